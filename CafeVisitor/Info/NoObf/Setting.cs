using CafeVisitor.Lib;

using CommonLibrary.Info.Common;
using CommonLibrary.Info.Naver;
using CommonLibrary.Lib.Common;
using CommonLibrary.Lib.Common.Attributes;
using CommonLibrary.Lib.Utility;

using log4net;


using static CafeVisitor.Info.LocalVariable.Constant;

namespace CafeVisitor.Info.NoObf
{
    /// <summary>
    /// 난독화 불가 설정 클래스.
    /// </summary>
    [NonObfuscated]
    public static class Setting
    {
        public static bool Read()
        {
            var result = StaticSetting.Read(SETTING_FILE_FULL_PATH, typeof(Setting));
            if (result)
            {
                IPManager.Proxy.Init(NetworkMode.Proxies);
            }

            return result;
        }

        public static bool Write()
        {
            return StaticSetting.Write(SETTING_FILE_FULL_PATH, typeof(Setting));
        }

		/// <summary>
		/// 네이버 계정(카페 방문 계정).
		/// </summary>
		public static List<NaverAccount> NaverAccounts { get; set; } = [];

        /// <summary>
        /// 카페 방문 별로 반복 하는 사이 시간 시간.
        /// </summary>
        public static float DelaySeconds { get; set; } = 3.0f;

        /// <summary>
        /// 자연스럽게 방문하기 여부.
        /// </summary>
        public static bool HasDetailVisit { get; set; } = true;

        /// <summary>
        /// 네트워크 모드
        /// </summary>
        public static NetworkMode NetworkMode { get; set; } = new NetworkMode();
    }
}
