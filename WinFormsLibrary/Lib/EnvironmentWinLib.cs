/*
 * Sets up dialogs and list views, and locates the Java runtime. JAVA_HOME is checked before the
 * registry, and every lookup returns a success flag with either a path or a message.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Windows.Forms;

namespace WinFormsLibrary.Lib;

public static class EnvironmentWinLib
{
    public static void InitForm(Form form)
    {
        form.StartPosition = FormStartPosition.CenterParent;
        form.AutoSize = true;
        form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        form.ControlBox = false;
    }


    public static void InitListView(this ListView listView)
    {
        listView.View = View.Details;
        listView.FullRowSelect = true;
        listView.MultiSelect = false;
    }


    public static Tuple<bool, string> GetJavaExeFullPath()
    {
        Tuple<bool, string> result = GetJavaInstallationPath();
        if (result.Item1)
        {
            // Only on success is the bin\java.exe suffix appended; a failure tuple passes through
            // with its message unchanged.
            return new Tuple<bool, string>(true, Path.Combine(result.Item2, "bin\\java.exe"));
        }
        return result;
    }

    private static Tuple<bool, string> GetJavaInstallationPath()
    {
        var javaHome = Environment.GetEnvironmentVariable("JAVA_HOME");
        // An empty JAVA_HOME counts as unset; a set value is returned without checking that the
        // folder exists.
        if (!string.IsNullOrEmpty(javaHome))
        {
            return new Tuple<bool, string>(true, javaHome);
        }

        string registryKey = @"SOFTWARE\JavaSoft\Java Runtime Environment\";
        try
        {
            using var key = Registry.LocalMachine.OpenSubKey(registryKey);
            // A missing key or value becomes null through the null-conditional chain, so it
            // reaches the message return instead of throwing.
            string? currentVersion = key?.GetValue("CurrentVersion")?.ToString();
            if (currentVersion == null)
            {
                return new Tuple<bool, string>(false, "currentVersion is null.");
            }
            using var subKey = key?.OpenSubKey(currentVersion);
            string? path = subKey?.GetValue("JavaHome")?.ToString();
            if (path == null)
            {
                return new Tuple<bool, string>(false, "path is null.");
            }
            return new Tuple<bool, string>(true, path);
        }
        catch (Exception ex)
        {
            // Any exception from the registry reads ends here, with its message and stack trace
            // appended to the text.
            string error = "Java Sdk 8이 설치되어 있지 않습니다. - " + ex.Message + ", " + ex.StackTrace;
            return new Tuple<bool, string>(false, error);
        }
    }
}
