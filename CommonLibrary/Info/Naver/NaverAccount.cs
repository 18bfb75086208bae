namespace CommonLibrary.Info.Naver
{
    public class NaverAccount
    {
        public string ID { get; set; } = string.Empty;

        public string PW { get; set; } = string.Empty;
    }
}
