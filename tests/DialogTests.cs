/*
 * Opens CafeVisitor's settings dialogs from their parent form's buttons and fills them in. Each
 * dialog is handled by a Ui.OnDialog timer that must be set up before the click that opens it. The
 * tests then check the message boxes, MainForm's list, Setting.json and IPManager's proxy order.
 */
using CafeVisitor.Forms;

using CommonLibrary.Info.Variable;
using CommonLibrary.Lib.Utility;

using WinFormsLibrary.Common.Setting;
using WinFormsLibrary.Naver;

using Xunit;

namespace Tests
{
    public class DialogTests
    {
        /// <summary>
        /// A property rather than a field, so each assert reads the file as it is after the latest
        /// save.
        /// </summary>
        private static string SettingJson => File.ReadAllText(Path.Combine(Constant.MAIN_PROGRAM_DIR_FULL_PATH, "Setting", "Setting.json"));

        [Fact]
        public void Accounts_AddTwoDeleteOne_Save_ListedInMainForm()
        {
            Ui.Run(() =>
            {
                using var main = CafeVisitorTests.OpenMainForm("{ \"NaverAccounts\": [] }");
                using var boxes = new MessageBoxes();
                // The timer's ticks fill in and close the dialog once the click below opens it.
                // The assertions after Raise run only after the dialog has closed.
                Ui.OnDialog<NaverAccountForm>(dialog =>
                {
                    foreach (var (id, pw) in new[] { ("one", "1"), ("two", "2") })
                    {
                        Ui.Get<TextBox>(dialog, "mIdTextBox").Text = id;
                        Ui.Get<TextBox>(dialog, "mPwTextBox").Text = pw;
                        Ui.Raise(dialog, "mAddBtn_Click");
                    }

                    // Index 0 is "one", so after the delete only "two" is left to save.
                    Ui.Get<ListBox>(dialog, "mAccountListBox").SelectedIndex = 0;
                    Ui.Raise(dialog, "mDeleteBtn_Click");
                    Ui.Raise(dialog, "mSaveBtn_Click");
                    dialog.Close();
                });
                Ui.Raise(main, "mModifyAccountBtn_Click");

                // Adding and deleting open no box, so the save's box is the only one collected.
                Assert.Equal(["저장 완료"], boxes.Texts);
                Assert.Equal(["two"], Ui.Get<ListBox>(main, "mAccountListBox").Items.Cast<string>());
                Assert.Contains("\"ID\": \"two\"", SettingJson);
                Assert.DoesNotContain("\"one\"", SettingJson);
            });
        }

        [Fact]
        public void NetworkMode_ProxiesSaved_ThenHandedOutInTurn()
        {
            Ui.Run(() =>
            {
                using var main = CafeVisitorTests.OpenMainForm("{}");
                using var boxes = new MessageBoxes();
                using var setting = new ProgramSettingForm();
                Ui.OnDialog<NetworkModeForm>(dialog =>
                {
                    Ui.Get<RadioButton>(dialog, "mProxyRadioBtn").Checked = true;
                    // The blank line between the two proxies does not become an entry: the two
                    // Next calls give just the two proxies, in order.
                    Ui.Get<TextBox>(dialog, "mProxyTextBox").Text = "proxy1:8080\r\n\r\nproxy2:3128";
                    Ui.Raise(dialog, "mSaveBtn_Click");
                    dialog.Close();
                });
                Ui.Raise(setting, "mNetworkBtn_Click");

                Assert.Equal(["저장 완료"], boxes.Texts);
                // 2 is the value the file holds when the proxy option is chosen.
                Assert.Contains("\"NetworkType\": 2", SettingJson);
                Assert.Equal("proxy1:8080", IPManager.Proxy.Next());
                Assert.Equal("proxy2:3128", IPManager.Proxy.Next());
            });
        }
    }
}
