namespace CafeVisitor.Info
{
	public static class LocalVariable
	{
		public static class Constant
		{
			private const string SETTING_DIR_NAME = "Setting";

			private const string SETTING_FILE_NAME = "Setting.json";

			public static string SETTING_DIR_FULL_PATH { get; private set; } = string.Empty;

			public static string SETTING_FILE_FULL_PATH { get; private set; } = string.Empty;

			public static void Init()
			{
				SETTING_DIR_FULL_PATH = Path.Combine(CommonLibrary.Info.Variable.Constant.MAIN_PROGRAM_DIR_FULL_PATH, SETTING_DIR_NAME);
				SETTING_FILE_FULL_PATH = Path.Combine(SETTING_DIR_FULL_PATH, SETTING_FILE_NAME);
			}
		}
	}
}
