/*
 * Common start of a program: sets the program folder and product name, the log, reads the root
 * settings (Setting/<rootType>.json), then runs the main form.
 */
using CommonLibrary.Info.Variable;
using CommonLibrary.Lib.Common;

using WinFormsLibrary.Common.Log;

namespace WinFormsLibrary.Lib
{
    public static class Program
    {
        public static void InitMain(string[] args, string type, Type rootType, Type mainFormType, bool bIsFileLog, bool bIsConsoleLog)
        {
            Constant.MAIN_PROGRAM_DIR_FULL_PATH = AppDomain.CurrentDomain.BaseDirectory;
            Constant.PRODUCT_NAME = type;

            Logger.Init(type, bIsFileLog, bIsConsoleLog);

            var rootSettingPath = Path.Combine(Constant.MAIN_PROGRAM_DIR_FULL_PATH, "Setting", rootType.Name + ".json");
            if (!StaticSetting.Read(rootSettingPath, rootType))
            {
                EnvironmentLib.HandleFatalError(true, 8711, $"Read Root Setting.Error : {rootSettingPath}");
            }

            Application.Run((Form)Activator.CreateInstance(mainFormType));
        }
    }
}
