namespace CommonLibrary.Lib.Common
{
    public static class Document
    {
        /// <summary>
        /// word를 포함한 항목만, 앞쪽에서 찾은 항목부터 (같으면 원래 순서대로).
        /// </summary>
        public static List<string> Sort(List<string> list, string word)
        {
            return list.Where(item => item.Contains(word)).OrderBy(item => item.IndexOf(word, StringComparison.Ordinal)).ToList();
        }

        /// <summary>
        /// 비어 있지 않은 줄.
        /// </summary>
        public static string[] SplitNewLine(string text)
        {
            return text.Split(["\r\n", "\r", "\n"], StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
