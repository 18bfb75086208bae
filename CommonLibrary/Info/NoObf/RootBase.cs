/*
 * Root settings of a program, read by InitMain from Setting/RootBase.json: the site addresses a
 * run opens.
 */
using CommonLibrary.Lib.Common.Attributes;

namespace CommonLibrary.Info.NoObf
{
    [NonObfuscated]
    public static class RootBase
    {
        /// <summary>
        /// 로그인 페이지.
        /// </summary>
        public static string NaverLoginUrl { get; set; } = "https://nid.naver.com/nidlogin.login";

        /// <summary>
        /// 가입한 카페 목록 (JoinCafeNaver 형식의 응답).
        /// </summary>
        public static string JoinCafeListUrl { get; set; } = "https://apis.naver.com/cafe-home-web/cafe-home/v1/cafes/join?page=1&perPage=1000";

        /// <summary>
        /// 카페 주소 앞부분 (뒤에 cafeUrl이 붙음).
        /// </summary>
        public static string CafeBaseUrl { get; set; } = "https://cafe.naver.com/";
    }
}
