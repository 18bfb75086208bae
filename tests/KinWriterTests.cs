/*
 * Drives KinWriter's keyword and keyword-order forms on a copy of a sample settings file. The copy
 * is placed in a fresh program folder and read before any form opens. The tests then parse the
 * saved Setting.json to check what each form wrote.
 */
using KinWriter.Forms;
using KinWriter.Info.NoObf;

using Newtonsoft.Json.Linq;

using Xunit;

namespace Tests
{
    public class KinWriterTests
    {
        private static string SettingPath => Path.Combine(CommonLibrary.Info.Variable.Constant.MAIN_PROGRAM_DIR_FULL_PATH, "Setting", "Setting.json");

        /// <summary>
        /// The caller's part: the sample settings in a fresh program folder, read.
        /// </summary>
        private static void ReadSampleSetting()
        {
            Directory.CreateDirectory(Path.Combine(Ui.NewProgramDir(), "Setting"));
            // The copy goes under the program folder that NewProgramDir has just set, and
            // Setting.Read must accept it.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "kinwriter-setting.json"), SettingPath);
            Assert.True(Setting.Read());
        }

        [Theory]
        [InlineData(true, "Search")]
        [InlineData(false, "Real")]
        public void KeywordForm_SavesSelectedGroup_RefusesNoGroupOrNoKeywords(bool bIsSearchBase, string prefix)
        {
            ReadSampleSetting();
            Ui.Run(() =>
            {
                using var boxes = new MessageBoxes();
                using var form = new KeywordForm(bIsSearchBase);
                // No group is selected yet, so this save is refused with the first message.
                Ui.Raise(form, "mSaveBtn_Click");
                // Selecting a group loads its keywords. The search-based form shows two keywords
                // and the other form one, so the prefix in the file follows bIsSearchBase.
                Ui.Get<ComboBox>(form, "mGroupComboBox").SelectedIndex = 1;
                var loaded = CommonLibrary.Lib.Common.Document.SplitNewLine(Ui.Get<RichTextBox>(form, "mKeywordRichTextBox").Text);
                Assert.Equal(bIsSearchBase ? new[] { "제주도 여행", "부산 맛집" } : ["여행 코스"], loaded);

                Ui.Get<RichTextBox>(form, "mKeywordRichTextBox").Text = "강릉 여행\n\n속초 여행";
                Ui.Get<RichTextBox>(form, "mMustKeywordsRichTextBox").Text = "바다";
                // The selected indexes 2 and 3 are saved as plain integers under MustType and
                // AvoidType.
                Ui.Get<ComboBox>(form, "mMustTypeComboBox").SelectedIndex = 2;
                Ui.Get<ComboBox>(form, "mAvoidTypeComboBox").SelectedIndex = 3;
                Ui.Raise(form, "mSaveBtn_Click");

                // Saving with no keywords is refused. The file read after Ui.Run therefore still
                // holds the previous save.
                Ui.Get<RichTextBox>(form, "mKeywordRichTextBox").Text = string.Empty;
                Ui.Raise(form, "mSaveBtn_Click");
                Assert.Equal(["그룹을 선택하십시오.", "저장 완료", "키워드를 입력하십시오."], boxes.Texts);
            });

            // The group chosen at combo index 1 is read back as Groups[1].
            var group = JObject.Parse(File.ReadAllText(SettingPath))["Groups"]![1]!;
            Assert.Equal(["강릉 여행", "속초 여행"], group[prefix + "Keywords"]!.ToObject<string[]>());
            Assert.Equal(["바다"], group[prefix + "MustKeywords"]!.ToObject<string[]>());
            Assert.Equal(2, (int)group[prefix + "MustType"]!);
            Assert.Equal(3, (int)group[prefix + "AvoidType"]!);
        }

        [Fact]
        public void KeywordOrderForm_DropFirstGroupOnLast_MovesGroupAndPost()
        {
            ReadSampleSetting();
            Ui.Run(() =>
            {
                using var form = new KeywordOrderForm();
                form.Show();
                var groups = Ui.Get<ListBox>(form, "mGroupOrderListBox");
                groups.SelectedIndex = 0;
                // The drop point is 5 px inside the left edge and at the vertical middle of item
                // 2. It is converted to screen coordinates because DragEventArgs carries screen
                // coordinates.
                var last = groups.GetItemRectangle(2);
                var drop = groups.PointToScreen(new Point(last.X + 5, last.Y + last.Height / 2));
                Ui.Raise(form, "mGroupOrderListBox_DragDrop", new DragEventArgs(new DataObject(groups.SelectedItem), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));

                // The first group lands last, and the keyword list follows the new group order.
                Assert.Equal(["여행", "육아", "다이어트"], groups.Items.Cast<string>());
                Assert.Equal(["제주도 여행", "부산 맛집", "이유식 만들기", "다이어트 식단", "뱃살 빼기"], Ui.Get<ListBox>(form, "mKeywordOrderListBox").Items.Cast<string>());
            });

            var saved = JObject.Parse(File.ReadAllText(SettingPath));
            Assert.Equal(["여행", "육아", "다이어트"], saved["Groups"]!.Select(g => (string)g["Name"]!));
            // Posts move together with their groups and are already saved to the file, with no
            // save click.
            Assert.Equal(["<p>여행 글</p>", "<p>육아 글</p>", "<p>다이어트 글</p>"], saved["Posts"]!.Select(p => (string)p["Html"]!));
        }
    }
}
