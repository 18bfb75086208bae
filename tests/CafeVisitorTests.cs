/*
 * Drives CafeVisitor's WinForms screens in the test process. OpenMainForm writes a Setting.json
 * under a new program folder and opens MainForm on it. Each test then calls designer handlers
 * through Ui.Raise and reads the text of every message box through MessageBoxes. The Start test
 * instead runs the whole startup through InitMain, with a timer that inspects MainForm and closes
 * it once it has loaded.
 */
using CafeVisitor;
using CafeVisitor.Forms;
using CafeVisitor.Info.NoObf;

using CommonLibrary.Info.NoObf;
using CommonLibrary.Info.Variable;

using Xunit;

namespace Tests
{
    public class CafeVisitorTests
    {
        /// <summary>
        /// Writes Setting/Setting.json under a fresh program folder and opens MainForm on it.
        /// </summary>
        internal static MainForm OpenMainForm(string settingJson)
        {
            // Ui.NewProgramDir points Constant.MAIN_PROGRAM_DIR_FULL_PATH at a new temp folder, so
            // the Setting.json written below sits where the form is pointed before MainForm is
            // constructed.
            var dir = Ui.NewProgramDir();
            Directory.CreateDirectory(Path.Combine(dir, "Setting"));
            File.WriteAllText(Path.Combine(dir, "Setting", "Setting.json"), settingJson);
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            var form = new MainForm();
            form.Show();
            // The account button becoming enabled is the sign that loading has finished. WaitUntil
            // pumps messages while it polls, and it fails the test after 120 seconds.
            Ui.WaitUntil(() => Ui.Get<Control>(form, "mModifyAccountBtn").Enabled);
            return form;
        }

        [Fact]
        public void Start_InitMain_OpensMainForm_WithAccountsAndProductName()
        {
            // This test uses the Setting folder of the test output folder, not a temp folder. It
            // deletes that folder first, so the RootBase.json checked at the end must come from
            // this run.
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            Environment.CurrentDirectory = dir;
            var settingDir = Path.Combine(dir, "Setting");
            if (Directory.Exists(settingDir))
            {
                Directory.Delete(settingDir, true);
            }

            Directory.CreateDirectory(settingDir);
            File.WriteAllText(Path.Combine(settingDir, "Setting.json"), "{ \"NaverAccounts\": [ { \"ID\": \"first\", \"PW\": \"1\" }, { \"ID\": \"second\", \"PW\": \"2\" } ] }");

            string title = string.Empty;
            string[] accounts = [];
            Ui.Run(() =>
            {
                using var boxes = new MessageBoxes();
                // The timer is created before InitMain because InitMain runs the message loop and
                // blocks. Every 200 ms it checks whether MainForm has loaded, then copies its
                // title and accounts and closes it. The asserts after Ui.Run depend on InitMain
                // returning after that close.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (_, _) =>
                {
                    var form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                    if (form != null && Ui.Get<Control>(form, "mModifyAccountBtn").Enabled)
                    {
                        timer.Stop();
                        title = form.Text;
                        accounts = Ui.Get<ListBox>(form, "mAccountListBox").Items.Cast<string>().ToArray();
                        form.Close();
                    }
                };
                timer.Start();
                WinFormsLibrary.Lib.Program.InitMain([], "cafevisitor", typeof(RootBase), typeof(MainForm), false, false);
            });

            // The title is the program name given to InitMain followed by " ()".
            Assert.Equal("cafevisitor ()", title);
            Assert.Equal(["first", "second"], accounts);
            Assert.True(File.Exists(Path.Combine(settingDir, "RootBase.json")));
        }

        [Fact]
        public void ProgramSetting_SavesNumber_RefusesNonNumber()
        {
            Ui.Run(() =>
            {
                using var main = OpenMainForm("{}");
                using var boxes = new MessageBoxes();
                using var form = new ProgramSettingForm();
                // The check box is cleared so the saved file must show HasDetailVisit as false.
                Ui.Get<CheckBox>(form, "mHasDetailVisitCheckBox").Checked = false;
                Ui.Get<TextBox>(form, "mDelaySecondsTextBox").Text = "1.5";
                Ui.Raise(form, "mSaveBtn_Click");
                // Each save opens one box, so waiting on the count keeps the two saves apart.
                Ui.WaitUntil(() => boxes.Texts.Count == 1);

                // Non-numeric text is refused. The file is read after this refusal and still holds
                // 1.5, which shows that a refused save leaves the stored value as it was.
                Ui.Get<TextBox>(form, "mDelaySecondsTextBox").Text = "빠르게";
                Ui.Raise(form, "mSaveBtn_Click");
                Ui.WaitUntil(() => boxes.Texts.Count == 2);

                Assert.Equal(["저장 완료", "형식이 올바르지 않습니다."], boxes.Texts);
                var json = File.ReadAllText(Path.Combine(Constant.MAIN_PROGRAM_DIR_FULL_PATH, "Setting", "Setting.json"));
                Assert.Contains("\"DelaySeconds\": 1.5", json);
                Assert.Contains("\"HasDetailVisit\": false", json);
            });
        }

        [Fact]
        public void Warning_ShowsPrecautions()
        {
            Ui.Run(() =>
            {
                using var main = OpenMainForm("{}");
                using var boxes = new MessageBoxes();
                Ui.Raise(main, "mWarningBtn_Click");
                Ui.WaitUntil(() => boxes.Texts.Count == 1);
                Assert.Contains("테더링", boxes.Texts[0]);
            });
        }
    }
}
