using System.Net;
using System.Net.Sockets;
using System.Text;

using Newtonsoft.Json;

using WinFormsLibrary.Lib;
using WinFormsLibrary.NaverEdior2;
using WinFormsLibrary.NaverEdior2.Image;

using Xunit;

using Clipboard = WinFormsLibrary.Lib.Utility.Clipboard;

namespace Tests
{
    public class WinFormsLibraryTests
    {
        [Fact]
        public void SearchWord_ShowsMatchesByFirstPosition_WithOriginalIndexes()
        {
            using var listBox = new ListBox();
            var indexes = listBox.SearchWord(["바나나", "나무", "사과", "나무"], "나");

            Assert.Equal(["나무", "나무", "바나나"], listBox.Items.Cast<string>());
            Assert.Equal([1, 1, 0], indexes);
        }

        [Fact]
        public void InitListView_DetailsSingleFullRow()
        {
            using var listView = new ListView();
            listView.InitListView();
            Assert.Equal(View.Details, listView.View);
            Assert.True(listView.FullRowSelect);
            Assert.False(listView.MultiSelect);
        }

        [Fact]
        public void LayoutHelpers()
        {
            using var button = new Button { Location = new Point(100, 50), Size = new Size(80, 40) };
            using var label = new Label { Location = new Point(7, 7), Size = new Size(40, 10) };

            Assert.Equal(new Point(120, 65), label.CalCenterPosForButton(button));
            Assert.Equal(new Point(45, 65), label.CalLabelPosForTextEdit(button));
            Assert.Equal(new Point(7, 65), label.CalYPosForButton(button));
            Assert.Equal(new Point(100, 30), label.CalLabelYPosForBottomControl(button));
        }

        [Fact]
        public void GetJavaExeFullPath_FromJavaHome_OrFailsWithoutIt()
        {
            var saved = Environment.GetEnvironmentVariable("JAVA_HOME");
            try
            {
                Environment.SetEnvironmentVariable("JAVA_HOME", "/opt/jdk8");
                var found = EnvironmentWinLib.GetJavaExeFullPath();
                Assert.True(found.Item1);
                Assert.Equal(Path.Combine("/opt/jdk8", "bin\\java.exe"), found.Item2);

                Environment.SetEnvironmentVariable("JAVA_HOME", string.Empty);
                Assert.False(EnvironmentWinLib.GetJavaExeFullPath().Item1);
            }
            finally
            {
                Environment.SetEnvironmentVariable("JAVA_HOME", saved);
            }
        }

        [Fact]
        public void Editor_OkReturnsEditedHtml_CancelReturnsFalse()
        {
            Tuple<bool, string>? ok = null, cancel = null;
            Ui.Run(() =>
            {
                Ui.OnDialog<WriterNaverEditorAdvenced>(form =>
                {
                    Assert.Equal("<p>원래 글</p>", Ui.Get<TextBox>(form, "mHtmlTextBox").Text);
                    Ui.Get<TextBox>(form, "mHtmlTextBox").Text = "<p>고친 글</p>";
                    Ui.Raise(form, "mOkBtn_Click");
                });
                ok = Forms.OpenEdtiorFromDocJson(CommonLibrary.Info.DocJson.EType.cafe, "<p>원래 글</p>", ["태그"], "id", new CookieContainer(), false);

                Ui.OnDialog<WriterNaverEditorAdvenced>(form => Ui.Raise(form, "mCancelBtn_Click"));
                cancel = Forms.OpenEdtiorFromDocJson(CommonLibrary.Info.DocJson.EType.blog, "<p>원래 글</p>", [], "id", new CookieContainer(), false);
            });

            Assert.Equal(Tuple.Create(true, "<p>고친 글</p>"), ok);
            Assert.False(cancel!.Item1);
        }

        [Fact]
        public void Clipboard_SetText_AndSetHtmlOffsetsCountUtf8Bytes()
        {
            Ui.Run(() =>
            {
                Clipboard.SetText("복사할 글");
                Assert.Equal("복사할 글", System.Windows.Forms.Clipboard.GetText());

                const string fragment = "<b>굵은 글씨</b>";
                Clipboard.SetHtml(fragment);
                var bytes = Encoding.UTF8.GetBytes((string)System.Windows.Forms.Clipboard.GetData(DataFormats.Html));
                var text = Encoding.UTF8.GetString(bytes);
                int Offset(string name) => int.Parse(text.Substring(text.IndexOf(name + ":") + name.Length + 1, 10));

                Assert.Equal(105, Offset("StartHTML"));
                Assert.Equal(bytes.Length, Offset("EndHTML"));
                Assert.Equal(fragment, Encoding.UTF8.GetString(bytes, Offset("StartFragment"), Offset("EndFragment") - Offset("StartFragment")));
            });
        }

        [Fact]
        public void JoinCafeNaver_ReplyWithoutSections_GivesEmptyNotNull()
        {
            var reply = JsonConvert.DeserializeObject<JoinCafeNaver>("{ \"message\": { \"status\": \"200\", \"result\": { \"groups\": [ { \"group\": { \"groupName\": \"가입 카페\" } } ] } } }")!;

            Assert.Equal("가입 카페", reply.message.result.groups[0].group.groupName);
            Assert.Empty(reply.message.result.groups[0].cafes);
            Assert.Equal(string.Empty, reply.message.error.msg);
            Assert.False(reply.message.result.pageInfo.lastPage);
        }

        [Fact]
        public void UploadImageList_MissingOrBrokenFileRecreated_GoodFileRead()
        {
            Directory.CreateDirectory(Path.Combine(Ui.NewProgramDir(), "Setting"));
            var list = new UploadImageList();

            list.Read();
            Assert.Equal("{\"Images\":[]}", File.ReadAllText(list.Path));

            list.Images = ["a.png", "b.png"];
            list.Write();
            var read = new UploadImageList();
            read.Read();
            Assert.Equal(["a.png", "b.png"], read.Images);

            File.WriteAllText(list.Path, "{ broken");
            read.Read();
            Assert.Empty(read.Images);
            Assert.Equal("{\"Images\":[]}", File.ReadAllText(list.Path));
        }

        [Fact]
        public void ResponseAndGetResult_ReadsBodyAndCookies_AndErrorBodies_OfflineEmpty()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            var root = $"http://{IPAddress.Loopback}:{((IPEndPoint)port.LocalEndpoint).Port}/";
            port.Stop();
            using var server = new HttpListener();
            server.Prefixes.Add(root);
            server.Start();
            var serving = Task.Run(() =>
            {
                for (int i = 0; i < 3; i++)
                {
                    var context = server.GetContext();
                    var body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    context.Response.StatusCode = context.Request.Url.AbsolutePath == "/missing" ? 404 : 200;
                    context.Response.SetCookie(new Cookie("session", "abc"));
                    var reply = Encoding.UTF8.GetBytes($"{context.Request.HttpMethod} {body} 응답");
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                }
            });

            var get = (HttpWebRequest)WebRequest.Create(root + "page");
            get.CookieContainer = new CookieContainer();
            Assert.Equal("GET  응답", get.ResponseAndGetResult(Encoding.UTF8, out var cookies));
            Assert.Equal("session=abc", cookies.GetCookieHeader(new Uri(root + "page")));

            var post = (HttpWebRequest)WebRequest.Create(root + "page");
            post.Method = "POST";
            Assert.Equal("POST id=한글 응답", post.ResponseAndGetResult(Encoding.UTF8, out _, "id=한글"));

            var missing = (HttpWebRequest)WebRequest.Create(root + "missing");
            missing.CookieContainer = new CookieContainer();
            Assert.Equal("GET  응답", missing.ResponseAndGetResult(Encoding.UTF8, out cookies));
            Assert.Equal("session=abc", cookies.GetCookieHeader(new Uri(root + "missing")));
            serving.Wait();
            server.Stop();

            var offline = (HttpWebRequest)WebRequest.Create(root + "page");
            offline.Method = "POST";
            Assert.Equal(string.Empty, offline.ResponseAndGetResult(Encoding.UTF8, out cookies, "id=1"));
            Assert.Equal(0, cookies.Count);
        }
    }
}
