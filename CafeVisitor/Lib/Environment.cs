using CommonLibrary.Lib.Common;

using static CafeVisitor.Info.LocalVariable.Constant;

namespace CafeVisitor.Lib
{
    public static class Environment
    {
        /// <summary>
        /// 사용되는 폴더를 모두 생성합니다.
        /// </summary>
        public static bool CreateDirectories()
        {
            if (EnvironmentLib.CreateDirectory(SETTING_DIR_FULL_PATH))
            {
                return true;
            }

            return false;
        }
    }
}
