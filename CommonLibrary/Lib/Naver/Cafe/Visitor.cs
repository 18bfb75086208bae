/*
 * One visiting run: each round signs every account in, visits each of its joined cafes
 * delaySeconds apart (reading a few articles when hasDetailVisit is set), closes the browser, then
 * starts the interval timer for the next round. StopIntervalTimer stops the timer and ends a round
 * in progress at its next step.
 */
using System.Timers;

using CommonLibrary.Info.Common;
using CommonLibrary.Info.Naver;
using CommonLibrary.Info.NoObf;
using CommonLibrary.Lib.Utility;

using log4net;

using Newtonsoft.Json.Linq;

using OpenQA.Selenium;

using Timer = System.Timers.Timer;

namespace CommonLibrary.Lib.Naver.Cafe
{
    public class Visitor
    {
        private static readonly ILog mLogger = LogManager.GetLogger(typeof(Visitor));

        private const int MAX_ARTICLE_COUNT = 3;

        private readonly List<NaverAccount> _accounts;
        private readonly float _delaySeconds;
        private readonly NetworkMode.ENetworkType _networkType;
        private readonly bool _hasDetailVisit;
        private readonly int _intervalMinutes;
        private readonly Action<string> _insertLog;
        private readonly Action<string> _changeLog;
        private readonly Action<string> _showMessage;
        private readonly Random _random = new();
        private readonly object _lock = new();
        private volatile bool _isStopped;
        private Timer? _timer;

        public Visitor(List<NaverAccount> accounts, float delaySeconds, NetworkMode.ENetworkType networkType, bool hasDetailVisit,
            int intervalMinutes, Action<string> insertLog, Action<string> changeLog, Action<string> showMessage)
        {
            _accounts = accounts;
            _delaySeconds = delaySeconds;
            _networkType = networkType;
            _hasDetailVisit = hasDetailVisit;
            _intervalMinutes = intervalMinutes;
            _insertLog = insertLog;
            _changeLog = changeLog;
            _showMessage = showMessage;
        }

        /// <summary>
        /// 한 바퀴 (모든 계정) 방문합니다. 타이머의 Elapsed 처리기이기도 합니다.
        /// </summary>
        public void Start(object? sender, ElapsedEventArgs? e)
        {
            _insertLog("방문을 시작합니다.");
            foreach (var account in _accounts)
            {
                if (_isStopped)
                {
                    break;
                }

                if (!VisitAccount(account))
                {
                    return;
                }
            }

            lock (_lock)
            {
                if (_isStopped)
                {
                    _insertLog("중지되었습니다.");
                    return;
                }

                _insertLog($"한 바퀴 방문 완료. {_intervalMinutes}분 뒤 다시 시작합니다.");
                _timer = new Timer(_intervalMinutes * 60 * 1000) { AutoReset = false };
                _timer.Elapsed += Start;
                _timer.Start();
            }
        }

        public void StopIntervalTimer()
        {
            lock (_lock)
            {
                _isStopped = true;
                _timer?.Stop();
            }
        }

        /// <summary>
        /// 브라우저를 열 수 없으면 알리고 false (이번 작업 끝).
        /// </summary>
        private bool VisitAccount(NaverAccount account)
        {
            string? proxy = null;
            if (_networkType == NetworkMode.ENetworkType.proxy)
            {
                proxy = IPManager.Proxy.Next();
                _insertLog($"{account.ID} : 프록시 {proxy ?? "없음"}");
            }
            else if (_networkType == NetworkMode.ENetworkType.tethering)
            {
                _insertLog($"{account.ID} : 모바일 데이터 재연결 중...");
                _insertLog(IPManager.RenewMobileData() ? $"{account.ID} : 모바일 데이터 재연결 완료" : $"{account.ID} : 모바일 데이터 재연결 실패");
            }

            IWebDriver driver;
            try
            {
                driver = Selenium.Selenium.CreateDriver(proxy);
            }
            catch (Exception ex) when (ex is WebDriverException || ex is InvalidOperationException)
            {
                mLogger.Error("CreateDriver.Error", ex);
                _insertLog("브라우저를 열 수 없습니다.");
                _showMessage($"브라우저를 열 수 없습니다. {ex.Message}");
                return false;
            }

            try
            {
                if (!Login(driver, account))
                {
                    _insertLog($"{account.ID} : 로그인 실패");
                    return true;
                }

                _insertLog($"{account.ID} : 로그인 성공");
                foreach (var (cafeUrl, cafeName) in ReadJoinedCafes(driver))
                {
                    if (_isStopped)
                    {
                        break;
                    }

                    VisitCafe(driver, account, cafeUrl, cafeName);
                }
            }
            catch (WebDriverException ex)
            {
                mLogger.Error($"Visit.Error : {account.ID}", ex);
                _insertLog($"{account.ID} : 방문 중 오류 ({ex.Message})");
            }
            finally
            {
                Selenium.Selenium.Quit(driver);
            }

            return true;
        }

        private static bool Login(IWebDriver driver, NaverAccount account)
        {
            driver.Navigate().GoToUrl(RootBase.NaverLoginUrl);
            driver.FindElement(By.Id("id")).SendKeys(account.ID);
            var pw = driver.FindElement(By.Id("pw"));
            pw.SendKeys(account.PW);
            pw.Submit();
            Selenium.Selenium.WaitForNextPage(driver, pw);

            // 로그인 폼이 다시 나오면 실패.
            return driver.FindElements(By.Id("pw")).Count == 0;
        }

        /// <summary>
        /// 가입한 카페 목록 (JoinCafeNaver 형식의 응답)에서 cafeUrl과 cafeName.
        /// </summary>
        private static List<(string CafeUrl, string CafeName)> ReadJoinedCafes(IWebDriver driver)
        {
            driver.Navigate().GoToUrl(RootBase.JoinCafeListUrl);
            var reply = JObject.Parse(driver.FindElement(By.TagName("pre")).Text);

            return reply.SelectTokens("message.result.groups[*].cafes[*]")
                .Select(cafe => ((string?)cafe["cafeUrl"] ?? string.Empty, (string?)cafe["cafeName"] ?? string.Empty))
                .ToList();
        }

        private void VisitCafe(IWebDriver driver, NaverAccount account, string cafeUrl, string cafeName)
        {
            driver.Navigate().GoToUrl(RootBase.CafeBaseUrl + cafeUrl);
            _insertLog($"{account.ID} : {cafeName} 방문");

            if (_hasDetailVisit)
            {
                var articleUrls = driver.FindElements(By.CssSelector("a[href*='ArticleRead']"))
                    .Select(link => link.GetAttribute("href")!)
                    .OrderBy(_ => _random.Next())
                    .Take(MAX_ARTICLE_COUNT)
                    .ToList();

                foreach (var articleUrl in articleUrls)
                {
                    Wait();
                    if (_isStopped)
                    {
                        return;
                    }

                    driver.Navigate().GoToUrl(articleUrl);
                    _insertLog($"{account.ID} : {cafeName} 게시글 읽기 ({driver.Title})");
                }
            }

            Wait();
        }

        /// <summary>
        /// delaySeconds 동안 남은 시간을 같은 줄에 보여 주며 기다립니다.
        /// </summary>
        private void Wait()
        {
            var end = DateTime.Now.AddSeconds(_delaySeconds);
            _insertLog($"{_delaySeconds}초 대기");
            while (!_isStopped && DateTime.Now < end)
            {
                _changeLog($"{Math.Ceiling((end - DateTime.Now).TotalSeconds)}초 대기");
                Thread.Sleep(200);
            }
        }
    }
}
