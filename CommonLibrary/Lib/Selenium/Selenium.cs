/*
 * Finds Chrome's driver (beside the program or on PATH, never downloaded) and the browser, makes
 * drivers for a run, and quits the ones a run left open when the program ends.
 */
using CommonLibrary.Info.Variable;

using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.UI;

namespace CommonLibrary.Lib.Selenium
{
    public static class Selenium
    {
        private static readonly List<IWebDriver> mDrivers = [];

        private static string? mDriverPath;

        private static string? mBrowserPath;

        public static void Init(Action<string> showMessage)
        {
            mDriverPath = Find("chromedriver.exe", "chromedriver");
            mBrowserPath = Find("chrome.exe", "chromium", "google-chrome", "chromium-browser");

            if (mDriverPath == null)
            {
                showMessage("크롬 드라이버(chromedriver)를 찾을 수 없습니다. 프로그램 폴더나 PATH에 넣어 주십시오.");
            }
            else if (mBrowserPath == null)
            {
                showMessage("크롬 브라우저를 찾을 수 없습니다. 크롬을 설치해 주십시오.");
            }
        }

        private static string? Find(params string[] names)
        {
            string[] dirs = [
                Constant.MAIN_PROGRAM_DIR_FULL_PATH,
                .. (Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(Path.PathSeparator),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Google\Chrome\Application"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), @"Google\Chrome\Application"),
            ];

            return dirs.SelectMany(dir => names.Select(name => Path.Combine(dir, name))).FirstOrDefault(File.Exists);
        }

        /// <summary>
        /// proxy(host:port)가 있으면 그 프록시를 거치는 브라우저를 엽니다.
        /// </summary>
        public static IWebDriver CreateDriver(string? proxy)
        {
            if (mDriverPath == null)
            {
                throw new InvalidOperationException("크롬 드라이버(chromedriver)를 찾을 수 없습니다.");
            }

            var service = ChromeDriverService.CreateDefaultService(Path.GetDirectoryName(mDriverPath), Path.GetFileName(mDriverPath));
            service.HideCommandPromptWindow = true;

            var options = new ChromeOptions();
            if (mBrowserPath != null)
            {
                options.BinaryLocation = mBrowserPath;
            }

            if (proxy != null)
            {
                options.AddArgument($"--proxy-server={proxy}");
            }

            var driver = new ChromeDriver(service, options);
            lock (mDrivers)
            {
                mDrivers.Add(driver);
            }

            return driver;
        }

        /// <summary>
        /// oldElement가 있던 페이지가 바뀌고 새 페이지가 다 열릴 때까지 기다립니다.
        /// </summary>
        public static void WaitForNextPage(IWebDriver driver, IWebElement oldElement)
        {
            var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(30));
            wait.Until(d =>
            {
                try
                {
                    _ = oldElement.Enabled;
                    return false;
                }
                catch (StaleElementReferenceException)
                {
                    return true;
                }
            });
            wait.Until(d => ((IJavaScriptExecutor)d).ExecuteScript("return document.readyState")?.ToString() == "complete");
        }

        public static void Quit(IWebDriver driver)
        {
            lock (mDrivers)
            {
                mDrivers.Remove(driver);
            }

            driver.Quit();
        }

        public static void QuitAll()
        {
            IWebDriver[] drivers;
            lock (mDrivers)
            {
                drivers = [.. mDrivers];
            }

            foreach (var driver in drivers)
            {
                Quit(driver);
            }
        }
    }
}
