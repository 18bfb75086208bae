/*
 * Checks CafeVisitor's quit button in a separate process, because a Yes answer ends the program.
 * Main runs when the test exe is started with "quit": it opens the program through InitMain and
 * answers the confirmation No and then Yes. The Fact reads that process's output and exit code.
 */
using System.Diagnostics;

using CafeVisitor;

using CommonLibrary.Info.NoObf;

using Xunit;

namespace Tests
{
    public class QuitTests
    {
        /// <summary>
        /// Started as "Tests.exe quit": runs CafeVisitor as InitMain does and presses 종료, first
        /// answering No, then Yes. Exit code 0 comes only from the program ending itself.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // The first answer is No. The Yes is set only after the first click has been checked.
            using var boxes = new MessageBoxes { Answer = DialogResult.No };
            var timer = new System.Windows.Forms.Timer { Interval = 500 };
            timer.Tick += (_, _) =>
            {
                var form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                if (form == null || !Ui.Get<Control>(form, "mModifyAccountBtn").Enabled)
                {
                    return;
                }

                timer.Stop();
                Ui.Raise(form, "mQuitBtn_Click");
                // Prints the last box's text and how many MainForms are still open. The test
                // expects "종료하시겠습니까? 1", so a No leaves the form open.
                Console.WriteLine($"after No: {boxes.Texts.Last()} {Application.OpenForms.OfType<MainForm>().Count()}");
                boxes.Answer = DialogResult.Yes;
                Ui.Raise(form, "mQuitBtn_Click");
                // This line is printed only if the program is still running after the Yes click.
                Console.WriteLine("after Yes: still running");
            };
            timer.Start();
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            WinFormsLibrary.Lib.Program.InitMain(args, "cafevisitor", typeof(RootBase), typeof(MainForm), false, false);
            // Reached only if InitMain returns instead of the process exiting. The exit code 3
            // then tells this case apart from the expected 0.
            return 3;
        }

        [Fact]
        public void Quit_NoKeepsRunning_YesEndsProgram()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tests.exe");
            // Under Mono, the exe is started through the mono command with the path as its first
            // argument.
            var isMono = Type.GetType("Mono.Runtime") != null;
            using var process = Process.Start(new ProcessStartInfo(isMono ? "mono" : exe, isMono ? $"\"{exe}\" quit" : "quit")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            })!;
            // Output is read while the process runs, so a full output pipe cannot stall it before
            // WaitForExit.
            var output = process.StandardOutput.ReadToEndAsync();

            // Waits up to 120000 ms, that is two minutes.
            Assert.True(process.WaitForExit(120000));
            Assert.Contains("after No: 종료하시겠습니까? 1", output.Result);
            Assert.DoesNotContain("after Yes", output.Result);
            Assert.Equal(0, process.ExitCode);
        }
    }
}
