namespace CommonLibrary.Info.Naver.Kin
{
    public class Group
    {
        /// <summary>
        /// KeywordForm 콤보의 순서와 같음.
        /// </summary>
        public enum KeywordDetectionType
        {
            none,
            both,
            title,
            content
        }

        public string Name { get; set; } = string.Empty;

        public string[] SearchKeywords { get; set; } = [];
        public string[] SearchMustKeywords { get; set; } = [];
        public string[] SearchAvoidKeywords { get; set; } = [];
        public KeywordDetectionType SearchMustType { get; set; }
        public KeywordDetectionType SearchAvoidType { get; set; }

        public string[] RealKeywords { get; set; } = [];
        public string[] RealMustKeywords { get; set; } = [];
        public string[] RealAvoidKeywords { get; set; } = [];
        public KeywordDetectionType RealMustType { get; set; }
        public KeywordDetectionType RealAvoidType { get; set; }
    }
}
