/*
 * Exercises CommonLibrary's helpers directly, without forms: StaticSetting reading and writing a
 * type's static properties as JSON, Document's sort and line split, DeepClone, IPManager's proxy
 * rotation, and Visitor when no chromedriver can be found.
 */
using CommonLibrary.Info.Common;
using CommonLibrary.Info.Naver;
using CommonLibrary.Lib.Naver.Cafe;
using CommonLibrary.Lib.Common;
using CommonLibrary.Lib.Utility;

using Xunit;

namespace Tests
{
    /// <summary>
    /// A plain static class used as the target of StaticSetting, which reads and writes these
    /// static properties by type.
    /// </summary>
    public static class SampleSetting
    {
        public static int Count { get; set; } = 1;

        public static List<NaverAccount> Accounts { get; set; } = [];
    }

    public class CommonLibraryTests
    {
        [Fact]
        public void StaticSetting_RoundTrip_MissingFile_BrokenFile()
        {
            // The Setting folder is not created here, so the first Read has to produce both the
            // folder and the file from the current values.
            var path = Path.Combine(Ui.NewProgramDir(), "Setting", "Sample.json");

            // A missing file is written from the current values.
            SampleSetting.Count = 1;
            Assert.True(StaticSetting.Read(path, typeof(SampleSetting)));
            Assert.Contains("\"Count\": 1", File.ReadAllText(path));

            SampleSetting.Count = 7;
            SampleSetting.Accounts = [new NaverAccount { ID = "아이디", PW = "pw" }];
            Assert.True(StaticSetting.Write(path, typeof(SampleSetting)));
            // The values are cleared so that only the Read below can bring back 7 and the account.
            SampleSetting.Count = 0;
            SampleSetting.Accounts = [];
            Assert.True(StaticSetting.Read(path, typeof(SampleSetting)));
            Assert.Equal(7, SampleSetting.Count);
            Assert.Equal("아이디", Assert.Single(SampleSetting.Accounts).ID);

            // A broken file, or a value of the wrong type, is refused and changes nothing.
            File.WriteAllText(path, "{ \"Count\": ");
            Assert.False(StaticSetting.Read(path, typeof(SampleSetting)));
            // Count 3 is valid but Accounts is not. Count still being 7 afterwards shows that a
            // refused read applies none of the values.
            File.WriteAllText(path, "{ \"Count\": 3, \"Accounts\": \"x\" }");
            Assert.False(StaticSetting.Read(path, typeof(SampleSetting)));
            Assert.Equal(7, SampleSetting.Count);
        }

        [Fact]
        public void Document_SortsByFirstMatch_AndSplitsLines()
        {
            // Only items containing "나" are kept, ordered by where the first match falls: 나무 and
            // 나비 at 0, then 바나나 at 1. 사과 and 파인애플 are dropped.
            List<string> list = ["바나나", "나무", "사과", "파인애플", "나비"];
            Assert.Equal(["나무", "나비", "바나나"], Document.Sort(list, "나"));
            Assert.Empty(Document.Sort(list, "포도"));

            // Both \r\n and \n split lines, and empty lines are dropped, including the one after
            // the trailing \n.
            Assert.Equal(["a", "b", "c"], Document.SplitNewLine("a\r\n\r\nb\nc\n"));
            Assert.Empty(Document.SplitNewLine(string.Empty));
        }

        [Fact]
        public void DeepClone_IsIndependent()
        {
            var account = new NaverAccount { ID = "a", PW = "b" };
            var clone = EnvironmentLib.DeepClone(account);
            clone.ID = "c";
            Assert.Equal("a", account.ID);
            Assert.Equal("b", clone.PW);
        }

        [Fact]
        public void Run_WithoutChromeDriver_IsReportedAndEnds()
        {
            // PATH is emptied so chromedriver cannot be found. The finally block restores it and
            // runs Init again so later tests see the normal PATH.
            var path = Environment.GetEnvironmentVariable("PATH");
            List<string> messages = [], log = [];
            try
            {
                Ui.NewProgramDir();
                Environment.SetEnvironmentVariable("PATH", string.Empty);
                CommonLibrary.Lib.Selenium.Selenium.Init(messages.Add);

                new Visitor([new NaverAccount { ID = "a", PW = "b" }], 0, NetworkMode.ENetworkType.none, false, 10, log.Add, log.Add, messages.Add).Start(null, null);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                CommonLibrary.Lib.Selenium.Selenium.Init(messages.Add);
            }

            Assert.StartsWith("크롬 드라이버(chromedriver)를 찾을 수 없습니다.", messages[0]);
            Assert.StartsWith("브라우저를 열 수 없습니다.", messages[1]);
            Assert.Equal(["방문을 시작합니다.", "브라우저를 열 수 없습니다."], log);
        }

        [Fact]
        public void Proxy_HandsOutInTurn_AndWrapsRound()
        {
            // With an empty list, Next gives null. With two entries, the third call wraps back to
            // the first.
            IPManager.Proxy.Init([]);
            Assert.Null(IPManager.Proxy.Next());

            IPManager.Proxy.Init(["proxy1:80", "proxy2:8080"]);
            Assert.Equal("proxy1:80", IPManager.Proxy.Next());
            Assert.Equal("proxy2:8080", IPManager.Proxy.Next());
            Assert.Equal("proxy1:80", IPManager.Proxy.Next());
        }
    }
}
