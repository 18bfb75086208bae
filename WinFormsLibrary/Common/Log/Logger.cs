/*
 * Sets up log4net: a file log under the program folder (Log/<type>.log) and, when asked, a
 * console log.
 */
using CommonLibrary.Info.Variable;

using log4net.Appender;
using log4net.Config;
using log4net.Layout;

namespace WinFormsLibrary.Common.Log
{
    public static class Logger
    {
        public static void Init(string type, bool bIsFileLog, bool bIsConsoleLog)
        {
            var layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline%exception");
            layout.ActivateOptions();

            var appenders = new List<IAppender>();
            if (bIsFileLog)
            {
                var fileAppender = new RollingFileAppender
                {
                    File = Path.Combine(Constant.MAIN_PROGRAM_DIR_FULL_PATH, "Log", type + ".log"),
                    AppendToFile = true,
                    RollingStyle = RollingFileAppender.RollingMode.Size,
                    MaxSizeRollBackups = 5,
                    MaximumFileSize = "10MB",
                    Encoding = System.Text.Encoding.UTF8,
                    Layout = layout,
                };
                fileAppender.ActivateOptions();
                appenders.Add(fileAppender);
            }

            if (bIsConsoleLog)
            {
                var consoleAppender = new ConsoleAppender { Layout = layout };
                consoleAppender.ActivateOptions();
                appenders.Add(consoleAppender);
            }

            if (appenders.Count > 0)
            {
                BasicConfigurator.Configure([.. appenders]);
            }
        }
    }
}
