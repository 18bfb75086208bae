/// <summary>
/// Sets process-wide WinForms startup options: visual styles and GDI+ text rendering.
/// </summary>
internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
