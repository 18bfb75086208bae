/*
 * Stand-in for the Naver sign-in page, the joined-cafe listing and the cafe pages, used to try and
 * test CafeVisitor on this machine. Every reply is computed from the request and the data file;
 * sign-ins, cafe visits and article reads are counted and can be read back from /counts.
 */
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NaverStandIn
{
    // The data file: cafes (url, name, articles) and accounts (id, pw, urls of joined cafes).
    public class StandInData { public List<StandInCafe> cafes { get; set; } = new(); public List<StandInAccount> accounts { get; set; } = new(); }
    public class StandInCafe { public string url { get; set; } = ""; public string name { get; set; } = ""; public List<StandInArticle> articles { get; set; } = new(); }
    public class StandInArticle { public string title { get; set; } = ""; public string body { get; set; } = ""; }
    public class StandInAccount { public string id { get; set; } = ""; public string pw { get; set; } = ""; public List<string> cafes { get; set; } = new(); }

    public class StandInServer
    {
        public const string SessionCookie = "NID_SES";

        readonly int port;
        readonly string dataFilePath;
        readonly object gate = new();
        readonly Dictionary<string, StandInAccount> sessions = new();
        readonly Dictionary<string, Dictionary<string, int>> visits = new();
        readonly Dictionary<string, int> reads = new();
        StandInData data = new();
        HttpListener? listener;

        public StandInServer(int port, string dataFilePath) { this.port = port; this.dataFilePath = dataFilePath; }

        public void Start()
        {
            data = JsonConvert.DeserializeObject<StandInData>(File.ReadAllText(dataFilePath, Encoding.UTF8)) ?? new StandInData();
            listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(Loop) { IsBackground = true, Name = "NaverStandIn" }.Start(listener);
        }

        public void Stop()
        {
            try { listener?.Close(); } catch (Exception) { }
            listener = null;
        }

        void Loop(object? state)
        {
            var l = (HttpListener)state!;
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = l.GetContext(); } catch (Exception) { return; } // the listener was stopped
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            try { Route(ctx); }
            catch (Exception ex) { Console.WriteLine("error " + ex.Message); try { Send(ctx, 500, Html, Page("500", Enc(ex.Message))); } catch (Exception) { } }
        }

        void Route(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            string method = req.HttpMethod.ToUpperInvariant();
            string path = HttpUtility.UrlDecode(req.Url.AbsolutePath).TrimEnd('/');
            string[] parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            StandInAccount? who = SignedIn(req);

            if (path == "/nidlogin.login" && method == "GET") Send(ctx, 200, Html, LoginPage("", false));
            else if (path == "/nidlogin.login" && method == "POST") Login(ctx);
            else if (path == "" && method == "GET")
                Send(ctx, 200, Html, Page("NaverStandIn", who == null
                    ? "<p id=\"login_status\">로그인하지 않았습니다.</p><a href=\"/nidlogin.login\">로그인</a>"
                    : $"<p id=\"login_status\">{Enc(who.id)} 님이 로그인했습니다.</p>"));
            else if (path == "/cafes/join" && method == "GET") JoinedCafes(ctx, who);
            else if (path == "/counts" && method == "GET") Send(ctx, 200, Json, Counts());
            else if (method == "GET" && parts.Length == 2 && parts[0] == "cafe")
                CafePage(ctx, who, parts[1]);
            else if (method == "GET" && parts.Length == 3 && parts[0] == "cafe" && parts[2] == "ArticleRead")
                ArticlePage(ctx, who, parts[1], req.QueryString["articleid"]);
            else NotFound(ctx);
        }

        void Login(HttpListenerContext ctx)
        {
            string body;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            var form = HttpUtility.ParseQueryString(body, Encoding.UTF8);
            string id = form["id"] ?? "", pw = form["pw"] ?? "";
            var account = data.accounts.FirstOrDefault(a => a.id == id && a.pw == pw);
            Console.WriteLine($"login {(account == null ? "failed" : "ok")} {id}");
            if (account == null) { Send(ctx, 200, Html, LoginPage(id, true)); return; }
            string sid = Guid.NewGuid().ToString("N");
            lock (gate) sessions[sid] = account;
            ctx.Response.AppendHeader("Set-Cookie", $"{SessionCookie}={sid}; Path=/");
            ctx.Response.AppendHeader("Location", "/");
            Send(ctx, 302, Html, Page("로그인", "<a href=\"/\">/</a>"));
        }

        void JoinedCafes(HttpListenerContext ctx, StandInAccount? who)
        {
            if (who == null)
            {
                var denied = new { message = new { status = "401", error = new { code = "401", msg = "로그인이 필요합니다." } } };
                Send(ctx, 401, Json, JsonConvert.SerializeObject(denied, Formatting.Indented));
                return;
            }
            var cafes = new List<object>();
            foreach (string url in who.cafes)
            {
                int index = data.cafes.FindIndex(c => Same(c.url, url));
                if (index < 0) continue;
                cafes.Add(new
                {
                    cafeId = index + 1, cafeName = data.cafes[index].name, cafeUrl = data.cafes[index].url,
                    realnameCafe = false, realnameMember = false, receiveMail = false, favoriteCafe = false,
                    dormantCafe = false, managingCafe = false, memberNickname = who.id, memberLevelname = "멤버",
                    memberLevelIconUrl = "", st = "", listOrder = cafes.Count + 1, groupId = 1,
                });
            }
            var group = new { groupId = 1, groupName = "가입한 카페", order = 1, cafeCount = cafes.Count };
            var result = new { groups = new[] { new { group, cafes } }, pageInfo = new { page = 1, perPage = 1000, totalCount = cafes.Count, lastPage = true } };
            var reply = new { message = new { status = "200", error = new { code = "", msg = "" }, result } };
            Send(ctx, 200, Json, JsonConvert.SerializeObject(reply, Formatting.Indented));
        }

        void CafePage(HttpListenerContext ctx, StandInAccount? who, string url)
        {
            var cafe = data.cafes.FirstOrDefault(c => Same(c.url, url));
            if (cafe == null) { NotFound(ctx); return; }
            if (who != null)
            {
                lock (gate) { var mine = Activity(who.id); mine.TryGetValue(cafe.url, out int n); mine[cafe.url] = n + 1; }
                Console.WriteLine($"visit {who.id} {cafe.url}");
            }
            var links = new StringBuilder("<ul id=\"articles\">");
            for (int i = 0; i < cafe.articles.Count; i++)
                links.Append($"<li><a href=\"/cafe/{Enc(cafe.url)}/ArticleRead?articleid={i + 1}\">{Enc(cafe.articles[i].title)}</a></li>");
            Send(ctx, 200, Html, Page(cafe.name, links.Append("</ul>").ToString()));
        }

        void ArticlePage(HttpListenerContext ctx, StandInAccount? who, string url, string? articleId)
        {
            var cafe = data.cafes.FirstOrDefault(c => Same(c.url, url));
            if (cafe == null || !int.TryParse(articleId, out int n) || n < 1 || n > cafe.articles.Count) { NotFound(ctx); return; }
            if (who != null)
            {
                lock (gate) { Activity(who.id); reads[who.id]++; }
                Console.WriteLine($"read {who.id} {cafe.url} {n}");
            }
            var article = cafe.articles[n - 1];
            Send(ctx, 200, Html, Page(article.title,
                $"<p id=\"cafe_name\"><a href=\"/cafe/{Enc(cafe.url)}\">{Enc(cafe.name)}</a></p><div id=\"article_body\">{Enc(article.body)}</div>"));
        }

        // Caller holds gate. Returns the visit table of the account, creating its entry on first use.
        Dictionary<string, int> Activity(string id)
        {
            if (!visits.TryGetValue(id, out var mine)) { visits[id] = mine = new Dictionary<string, int>(); reads[id] = 0; }
            return mine;
        }

        string Counts()
        {
            var root = new JObject();
            lock (gate)
                foreach (string id in visits.Keys)
                    root[id] = new JObject { ["visits"] = JObject.FromObject(visits[id]), ["reads"] = reads[id] };
            return root.ToString(Formatting.Indented);
        }

        StandInAccount? SignedIn(HttpListenerRequest req)
        {
            foreach (string pair in (req.Headers["Cookie"] ?? "").Split(';'))
            {
                int eq = pair.IndexOf('=');
                if (eq < 0 || pair.Substring(0, eq).Trim() != SessionCookie) continue;
                lock (gate)
                    if (sessions.TryGetValue(pair.Substring(eq + 1).Trim(), out var account)) return account;
            }
            return null;
        }

        const string Html = "text/html; charset=utf-8";
        const string Json = "application/json; charset=utf-8";

        static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        static string Enc(string s) => HttpUtility.HtmlEncode(s);

        static string Page(string title, string inner) =>
            $"<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>{Enc(title)}</title></head>\n<body><h1>{Enc(title)}</h1>\n{inner}\n</body></html>\n";

        static string LoginPage(string id, bool failed) => Page("로그인",
            "<form method=\"post\" action=\"/nidlogin.login\">" +
            $"<input id=\"id\" name=\"id\" value=\"{Enc(id)}\"> <input id=\"pw\" name=\"pw\" type=\"password\"> " +
            "<button id=\"log.login\" type=\"submit\">로그인</button></form>" +
            (failed ? "\n<div id=\"err_common\">아이디 또는 비밀번호를 잘못 입력했습니다.</div>" : ""));

        static void NotFound(HttpListenerContext ctx) =>
            Send(ctx, 404, Html, Page("404", "<p>찾을 수 없는 페이지입니다: " + Enc(ctx.Request.RawUrl) + "</p>"));

        static void Send(HttpListenerContext ctx, int status, string contentType, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
