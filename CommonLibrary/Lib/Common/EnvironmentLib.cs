using log4net;

using Newtonsoft.Json;

namespace CommonLibrary.Lib.Common
{
    public static class EnvironmentLib
    {
        private static readonly ILog mLogger = LogManager.GetLogger(typeof(EnvironmentLib));

        public static bool CreateDirectory(string path)
        {
            try
            {
                Directory.CreateDirectory(path);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                mLogger.Error($"CreateDirectory.Error : {path}", ex);
                return false;
            }
        }

        /// <summary>
        /// 오류를 기록하고 (bIsShowMessage면 알린 뒤) 프로그램을 끝냅니다.
        /// </summary>
        public static void HandleFatalError(bool bIsShowMessage, int errorCode, string message)
        {
            mLogger.Fatal($"[{errorCode}] {message}");
            if (bIsShowMessage)
            {
                MessageBox.Show($"프로그램 오류가 발생하여 종료합니다. (오류 코드 : {errorCode})");
            }

            ExitProgram();
        }

        /// <summary>
        /// 열려 있는 브라우저를 닫고 프로세스를 끝냅니다 (작업 스레드도 함께 끝남).
        /// </summary>
        public static void ExitProgram()
        {
            Selenium.Selenium.QuitAll();
            Application.Exit();
            Environment.Exit(0);
        }

        public static T DeepClone<T>(T source)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source))!;
        }
    }
}
