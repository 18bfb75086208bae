/*
 * Changes the address a run goes out from: the next proxy of the list for each account, or a new
 * mobile data connection of the tethered phone (adb: data off, then on).
 */
using System.Diagnostics;
using System.Net.NetworkInformation;

using log4net;

namespace CommonLibrary.Lib.Utility
{
    public static class IPManager
    {
        private static readonly ILog mLogger = LogManager.GetLogger(typeof(IPManager));

        public static class Proxy
        {
            private static readonly object mLock = new();

            private static List<string> mProxies = [];

            private static int mNextIndex;

            public static void Init(List<string> proxies)
            {
                lock (mLock)
                {
                    mProxies = [.. proxies];
                    mNextIndex = 0;
                }
            }

            /// <summary>
            /// 목록의 다음 프록시 (끝나면 처음부터). 목록이 비었으면 null.
            /// </summary>
            public static string? Next()
            {
                lock (mLock)
                {
                    if (mProxies.Count == 0)
                    {
                        return null;
                    }

                    var proxy = mProxies[mNextIndex % mProxies.Count];
                    mNextIndex = (mNextIndex + 1) % mProxies.Count;
                    return proxy;
                }
            }
        }

        /// <summary>
        /// 테더링한 휴대폰의 모바일 데이터를 껐다 켜고, 연결될 때까지 기다립니다.
        /// </summary>
        public static bool RenewMobileData()
        {
            if (!RunAdb("shell svc data disable"))
            {
                return false;
            }

            Thread.Sleep(3000);
            if (!RunAdb("shell svc data enable"))
            {
                return false;
            }

            for (int i = 0; i < 30 && !NetworkInterface.GetIsNetworkAvailable(); i++)
            {
                Thread.Sleep(1000);
            }

            return NetworkInterface.GetIsNetworkAvailable();
        }

        private static bool RunAdb(string arguments)
        {
            try
            {
                using var process = Process.Start(new ProcessStartInfo("adb", arguments)
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                });
                process!.WaitForExit();
                return process.ExitCode == 0;
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                mLogger.Error("adb 실행 실패", ex);
                return false;
            }
        }
    }
}
