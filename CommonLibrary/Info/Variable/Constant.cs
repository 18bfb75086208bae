/*
 * Values that every program shares: its folder and product name, which InitMain sets at start.
 */
namespace CommonLibrary.Info.Variable
{
    public static class Constant
    {
        public static string MAIN_PROGRAM_DIR_FULL_PATH { get; set; } = AppDomain.CurrentDomain.BaseDirectory;

        public static string PRODUCT_NAME { get; set; } = string.Empty;
    }

    public static class ServerInfo
    {
        public static string ExpiryDate { get; set; } = string.Empty;
    }
}
