// Shows what WinFormsLibrary does, one command-line word each, printing what each call returned.
// Run (Linux): xvfb-run -a mono bin/Debug/net48/WinFormsLibraryExample.exe search 식단 "다이어트 식단" "식단 추천"
// Words: search, listview, java, layout, editor, clipboard, clipboard-html, cafes, images, get, post.
using System.Net;
using System.Text;
using Newtonsoft.Json;
using WinFormsLibrary.Lib;
using WinFormsLibrary.NaverEdior2.Image;
using LibClipboard = WinFormsLibrary.Lib.Utility.Clipboard;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        Application.EnableVisualStyles();
        switch (args.FirstOrDefault())
        {
            case "search" when args.Length >= 2:
                var listBox = new ListBox();
                int[] indexes = listBox.SearchWord(args.Skip(2).ToList(), args[1]);
                Console.WriteLine("shown: " + string.Join(" | ", listBox.Items.Cast<string>()));
                Console.WriteLine("indexes: " + string.Join(", ", indexes));
                return 0;
            case "listview":
                var listView = new ListView();
                listView.InitListView();
                Console.WriteLine($"View={listView.View} FullRowSelect={listView.FullRowSelect} MultiSelect={listView.MultiSelect}");
                return 0;
            case "java":
                var java = EnvironmentWinLib.GetJavaExeFullPath();
                Console.WriteLine($"found={java.Item1} text={java.Item2}");
                return 0;
            case "layout":
                var button = new Button { Location = new Point(100, 50), Size = new Size(80, 30) };
                var label = new Label { Location = new Point(0, 0), Size = new Size(40, 20) };
                var textBox = new TextBox { Location = new Point(200, 120), Size = new Size(150, 24) };
                Console.WriteLine($"button {button.Bounds}, label {label.Bounds}, textBox {textBox.Bounds}");
                Console.WriteLine($"CalCenterPosForButton(label, button) = {label.CalCenterPosForButton(button)}");
                Console.WriteLine($"CalLabelPosForTextEdit(label, textBox) = {label.CalLabelPosForTextEdit(textBox)}");
                Console.WriteLine($"CalYPosForButton(textBox, button) = {textBox.CalYPosForButton(button)}");
                Console.WriteLine($"CalLabelYPosForBottomControl(label, textBox) = {label.CalLabelYPosForBottomControl(textBox)}");
                return 0;
            case "editor" when args.Length >= 2:
                var edited = Forms.OpenEdtiorFromDocJson(CommonLibrary.Info.DocJson.EType.kin, File.ReadAllText(args[1]),
                    ["태그"], "exampleid", new CookieContainer(), false);
                Console.WriteLine($"saved={edited.Item1}");
                Console.WriteLine(edited.Item2);
                return 0;
            case "clipboard" when args.Length >= 2:
                LibClipboard.SetText(args[1]);
                Console.WriteLine(System.Windows.Forms.Clipboard.GetText());
                return 0;
            case "clipboard-html" when args.Length >= 2:
                LibClipboard.SetHtml(args[1]);
                Console.WriteLine(System.Windows.Forms.Clipboard.GetData(DataFormats.Html));
                return 0;
            case "cafes" when args.Length >= 2:
                var reply = JsonConvert.DeserializeObject<JoinCafeNaver>(File.ReadAllText(args[1]))!;
                Console.WriteLine($"status={reply.message.status}");
                foreach (var g in reply.message.result.groups)
                {
                    Console.WriteLine($"{g.group.groupName}:");
                    foreach (var c in g.cafes)
                        Console.WriteLine($"  {c.cafeName} ({c.cafeUrl})");
                }
                return 0;
            case "images":
                var list = new UploadImageList();
                Directory.CreateDirectory(Path.GetDirectoryName(list.Path)!);
                list.Read();
                list.Images.AddRange(args.Skip(1));
                list.Write();
                Console.WriteLine(list.Path);
                Console.WriteLine(File.ReadAllText(list.Path));
                return 0;
            case "get" or "post" when args.Length >= 2:
                var req = (HttpWebRequest)WebRequest.Create(args[1]);
                // The reply's cookies are parsed only with a container, and the login cookie comes on the 302 itself.
                req.CookieContainer = new CookieContainer();
                req.AllowAutoRedirect = false;
                if (args[0] == "post")
                {
                    req.Method = "POST";
                    req.ContentType = "application/x-www-form-urlencoded";
                }
                string body = req.ResponseAndGetResult(Encoding.UTF8, out var cookies, args.ElementAtOrDefault(2) ?? "");
                Console.WriteLine(body);
                Console.WriteLine("cookies: " + cookies.GetCookieHeader(new Uri(args[1])));
                return 0;
            default:
                Console.WriteLine("usage: WinFormsLibraryExample.exe search WORD ITEM... | listview | java | layout | editor HTMLFILE");
                Console.WriteLine("       | clipboard TEXT | clipboard-html HTML | cafes JSONFILE | images [NAME...] | get URL | post URL DATA");
                return 2;
        }
    }
}
