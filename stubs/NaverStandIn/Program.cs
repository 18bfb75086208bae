/*
 * Stand-in for the Naver sign-in page, the joined-cafe listing and the cafe pages, used to try and
 * test CafeVisitor on this machine. Usage: NaverStandIn.exe <port> <data file>; it serves on
 * http://127.0.0.1:<port>/ until the process is killed.
 */
namespace NaverStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: NaverStandIn.exe <port> <data file>");
                return 2;
            }
            Console.OutputEncoding = new System.Text.UTF8Encoding(false);
            new StandInServer(port, args[1]).Start();
            string root = $"http://127.0.0.1:{port}";
            Console.WriteLine($"NaverStandIn listening on {root}/\nRoot settings (Setting/RootBase.json):\n{{\n" +
                $"  \"NaverLoginUrl\": \"{root}/nidlogin.login\",\n" +
                $"  \"JoinCafeListUrl\": \"{root}/cafes/join?page=1&perPage=1000\",\n" +
                $"  \"CafeBaseUrl\": \"{root}/cafe/\"\n}}");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
