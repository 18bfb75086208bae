/// <summary>
/// Sets process-wide WinForms startup options: visual styles, GDI+ text rendering and system-aware
/// DPI scaling.
/// </summary>
internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.SetHighDpiMode(HighDpiMode.SystemAware);
    }
}
