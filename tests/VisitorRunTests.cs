using System.Net;
using System.Net.Sockets;

using CommonLibrary.Info.NoObf;

using NaverStandIn;

using Newtonsoft.Json.Linq;

using Xunit;

namespace Tests
{
    public class VisitorRunTests
    {
        [Fact]
        public void Run_VisitsCafesOfGoodAccount_LogsFailedLogin_StopsOnConfirm()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var root = $"http://{IPAddress.Loopback}:{((IPEndPoint)listener.LocalEndpoint).Port}";
            listener.Stop();
            var server = new StandInServer(new Uri(root).Port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "standin.json"));
            server.Start();
            RootBase.NaverLoginUrl = root + "/nidlogin.login";
            RootBase.JoinCafeListUrl = root + "/cafes/join";
            RootBase.CafeBaseUrl = root + "/cafe/";
            // Tethering mode, with the phone's adb stand-in on PATH.
            var adbLog = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("ADB_STUB_LOG", adbLog);
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs")) + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            try
            {
                string[] log = [];
                Ui.Run(() =>
                {
                    using var main = CafeVisitorTests.OpenMainForm(
                        "{ \"NaverAccounts\": [ { \"ID\": \"bad\", \"PW\": \"wrong\" }, { \"ID\": \"good\", \"PW\": \"right\" } ], \"DelaySeconds\": 0.1, \"HasDetailVisit\": true, \"NetworkMode\": { \"NetworkType\": 1 } }");
                    using var boxes = new MessageBoxes { Answer = DialogResult.Yes };
                    var logList = Ui.Get<ListBox>(main, "mLogListBox");

                    Ui.Raise(main, "mStartBtn_Click");
                    Assert.False(Ui.Get<Control>(main, "mModifyAccountBtn").Enabled);
                    Ui.WaitUntil(() => logList.Items.Cast<string>().Any(line => line.Contains("한 바퀴 방문 완료")), 300);

                    Ui.Raise(main, "mStartBtn_Click");
                    Assert.Equal(["작업을 중지하시겠습니까?"], boxes.Texts);
                    Assert.True(Ui.Get<Control>(main, "mModifyAccountBtn").Enabled);
                    Assert.Equal("시작", Ui.Get<Control>(main, "mStartLabel").Text);
                    log = logList.Items.Cast<string>().ToArray();
                });

                Assert.Contains(log, line => line.EndsWith("bad : 로그인 실패"));
                Assert.Contains(log, line => line.EndsWith("good : 책 모임 방문"));
                Assert.Equal(4, File.ReadAllLines(adbLog).Length);
                Assert.EndsWith("adb shell svc data enable", File.ReadAllLines(adbLog)[3]);
                var counts = JObject.Parse(new WebClient().DownloadString(root + "/counts"));
                Assert.Null(counts["bad"]);
                Assert.Equal(1, (int)counts["good"]!["visits"]!["cookcafe"]!);
                Assert.Equal(1, (int)counts["good"]!["visits"]!["bookclub"]!);
                Assert.Equal(3, (int)counts["good"]!["reads"]!);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
