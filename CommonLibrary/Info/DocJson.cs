namespace CommonLibrary.Info
{
    /// <summary>
    /// 글 한 편 (지식인, 블로그, 카페).
    /// </summary>
    public class DocJson
    {
        public enum EType
        {
            kin,
            blog,
            cafe
        }

        public EType Type { get; set; }

        public string Html { get; set; } = string.Empty;

        public string[] Tags { get; set; } = [];
    }
}
