/*
 * Entry point that applies the WinForms startup settings, then hands the command-line arguments,
 * the TYPE resource string, RootBase and the MainForm type to WinFormsLibrary's InitMain, which
 * takes over startup.
 */
using CafeVisitor.Properties;
using CommonLibrary.Info.NoObf;
using WinFormsLibrary.Lib;

namespace CafeVisitor
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();

            WinFormsLibrary.Lib.Program.InitMain(args, TYPE, typeof(RootBase), typeof(MainForm), true, false);
        }

        /// <summary>
        /// Read from the resource table once, when the class's statics are first used.
        /// </summary>
        public static readonly string TYPE = Resources.TYPE;
    }
}
