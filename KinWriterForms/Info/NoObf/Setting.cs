using CommonLibrary.Info;
using CommonLibrary.Info.Naver.Kin;
using CommonLibrary.Lib.Common;
using CommonLibrary.Lib.Common.Attributes;

using static CommonLibrary.Info.Variable.Constant;

namespace KinWriter.Info.NoObf
{
    /// <summary>
    /// 난독화 불가 설정 클래스 (Setting/Setting.json).
    /// </summary>
    [NonObfuscated]
    public static class Setting
    {
        private static string SETTING_FILE_FULL_PATH => Path.Combine(MAIN_PROGRAM_DIR_FULL_PATH, "Setting", "Setting.json");

        public static bool Read()
        {
            return StaticSetting.Read(SETTING_FILE_FULL_PATH, typeof(Setting));
        }

        public static bool Write()
        {
            return StaticSetting.Write(SETTING_FILE_FULL_PATH, typeof(Setting));
        }

        /// <summary>
        /// 글 그룹.
        /// </summary>
        public static List<Group> Groups { get; set; } = [];

        /// <summary>
        /// 그룹별 글 (Groups와 같은 순서).
        /// </summary>
        public static List<DocJson> Posts { get; set; } = [];
    }
}
