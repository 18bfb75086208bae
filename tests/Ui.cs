/*
 * Test helpers: run a piece on its own UI thread, reach a form's controls and handlers as the
 * designer wired them, pump the UI while waiting, and close the message boxes the code opens.
 */
using System.Reflection;

using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    internal static class Ui
    {
        private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static void Run(Action action)
        {
            Exception? error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members)!.GetValue(form);
        }

        /// <summary>
        /// Calls the handler the designer wired to the control's event, as a click would.
        /// </summary>
        public static void Raise(object form, string handler, EventArgs? e = null)
        {
            form.GetType().GetMethod(handler, Members)!.Invoke(form, [form, e ?? EventArgs.Empty]);
        }

        /// <summary>
        /// Once a dialog of type T opens on this thread, runs act on it (act closes it).
        /// </summary>
        public static void OnDialog<T>(Action<T> act) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (_, _) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    timer.Dispose();
                    act(dialog);
                }
            };
            timer.Start();
        }

        public static void WaitUntil(Func<bool> condition, int seconds = 120)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        public static string NewProgramDir()
        {
            var dir = Path.Combine(Path.GetTempPath(), "cafevisitor-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            CommonLibrary.Info.Variable.Constant.MAIN_PROGRAM_DIR_FULL_PATH = dir;
            return dir;
        }
    }

    /// <summary>
    /// Answers each message box opened on this thread (Mono's MessageBoxForm) and keeps its text.
    /// </summary>
    internal sealed class MessageBoxes : IDisposable
    {
        private readonly System.Windows.Forms.Timer _timer = new() { Interval = 100 };

        public List<string> Texts { get; } = [];

        public DialogResult Answer { get; set; } = DialogResult.OK;

        public MessageBoxes()
        {
            _timer.Tick += (_, _) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(box));
                    box.DialogResult = Answer;
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
