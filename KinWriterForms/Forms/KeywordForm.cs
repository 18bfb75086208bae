/*
 * Lets the user edit one group's keyword settings, using either the search set or the real set
 * chosen when the form is built. The constructor fills the two type combos and lists group names
 * in the same order as Setting.Groups, so the group combo's index is also the index into that
 * list. Picking a group loads its keywords, one per line, and its two detection types into the
 * controls. Saving does the reverse: it splits the boxes back into arrays, writes them into the
 * shared Setting object, then persists and reloads it.
 */
using CommonLibrary.Info.Naver.Kin;
using CommonLibrary.Lib.Common;
using WinFormsLibrary.Lib;
using Document = CommonLibrary.Lib.Common.Document;

namespace KinWriter.Forms
{
    public partial class KeywordForm : Form
    {
        /// <summary>
        /// Decides, for the whole life of the form, whether the handlers read and write a group's
        /// Search* fields or its Real* fields.
        /// </summary>
        bool mbIsSearchBase;

        public KeywordForm(bool bIsSearchBase)
        {
            InitializeComponent();

            this.StartPosition = FormStartPosition.CenterParent;

            // Runs after InitializeComponent, because it places each label relative to its paired
            // control, which must already exist.
            InitPosition();

            mbIsSearchBase = bIsSearchBase;

            // Entries match Group.KeywordDetectionType only by position: the combo index is cast
            // to the enum and back, so this order must line up with the enum's integer values.
            string[] Types = [
                "적용안함",
                "둘 다",
                "제목에만",
                "내용에만"
            ];

            mMustTypeComboBox.Items.AddRange(Types);
            mAvoidTypeComboBox.Items.AddRange(Types);

            // Names are added in list order, so a combo index of 2 always means Groups[2]. The
            // list must not be reordered while the form is open.
            foreach (Group group in KinWriter.Info.NoObf.Setting.Groups)
            {
                mGroupComboBox.Items.Add(group.Name);
            }
        }

        private void mGroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nGroupIndex = mGroupComboBox.SelectedIndex;

            // SelectedIndex is -1 when no item is selected, and then there is no group to load.
            if (nGroupIndex < 0)
                return;

            string[] Keywords;
            string[] MustKeywords;
            string[] AvoidKeywords;

            Group.KeywordDetectionType MustType;
            Group.KeywordDetectionType AvoidType;

            if (mbIsSearchBase)
            {
                Keywords = KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].SearchKeywords;
                MustKeywords = KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].SearchMustKeywords;
                AvoidKeywords = KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].SearchAvoidKeywords;

                MustType = KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].SearchMustType;
                AvoidType = KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].SearchAvoidType;
            }
            else
            {
                Keywords = KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].RealKeywords;
                MustKeywords = KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].RealMustKeywords;
                AvoidKeywords = KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].RealAvoidKeywords;

                MustType = KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].RealMustType;
                AvoidType = KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].RealAvoidType;
            }

            // Each array becomes one line per entry. This is the inverse of the SplitNewLine calls
            // in mSaveBtn_Click.
            mKeywordRichTextBox.Text = String.Join(Environment.NewLine, Keywords);
            mMustKeywordsRichTextBox.Text = String.Join(Environment.NewLine, MustKeywords);
            mAvoidKeywordRichTextBox.Text = String.Join(Environment.NewLine, AvoidKeywords);

            mMustTypeComboBox.SelectedIndex = (int)MustType;
            mAvoidTypeComboBox.SelectedIndex = (int)AvoidType;
        }

        private void mSaveBtn_Click(object sender, EventArgs e)
        {
            int nGroupIndex = mGroupComboBox.SelectedIndex;

            if (nGroupIndex < 0)
            {
                _ = MessageBox.Show("그룹을 선택하십시오.");
                return;
            }

            string str = mKeywordRichTextBox.Text;

            // Only the main keyword box is required. The required and excluded keyword boxes may
            // be left empty.
            if (str == string.Empty)
            {
                _ = MessageBox.Show("키워드를 입력하십시오.");
                return;
            }

            string[] Keywords = Document.SplitNewLine(str);

            // A group must be selected to reach this point, and selecting it set both type combos,
            // so neither index is -1 here.
            Group.KeywordDetectionType MustType = (Group.KeywordDetectionType)mMustTypeComboBox.SelectedIndex;
            Group.KeywordDetectionType AvoidType = (Group.KeywordDetectionType)mAvoidTypeComboBox.SelectedIndex;

            string[] MustKeywords = Document.SplitNewLine(mMustKeywordsRichTextBox.Text);
            string[] AvoidKeywords = Document.SplitNewLine(mAvoidKeywordRichTextBox.Text);

            if (mbIsSearchBase)
            {
                KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].SearchKeywords = Keywords;
                KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].SearchMustType = MustType;
                KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].SearchAvoidType = AvoidType;
                KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].SearchMustKeywords = MustKeywords;
                KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].SearchAvoidKeywords = AvoidKeywords;
            }
            else
            {
                KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].RealKeywords = Keywords;
                KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].RealMustType = MustType;
                KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].RealAvoidType = AvoidType;
                KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].RealMustKeywords = MustKeywords;
                KinWriter.Info.NoObf.Setting.Groups[nGroupIndex].RealAvoidKeywords = AvoidKeywords;
            }

            // The reload runs only after a successful write, and each outcome shows its own
            // message.
            if (KinWriter.Info.NoObf.Setting.Write())
            {
                if (KinWriter.Info.NoObf.Setting.Read())
                {
                    _ = MessageBox.Show("저장 완료");
                }
                else
                {
                    _ = MessageBox.Show("리로드 실패!");
                }
            }
            else
            {
                _ = MessageBox.Show("저장 실패!");
            }
        }

        private void mCloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitPosition()
        {
            mGroupLabel.Location = WinFormsLibrary.Lib.Forms.CalLabelPosForTextEdit(mGroupLabel, mGroupComboBox);
            mKeywordLabel.Location = WinFormsLibrary.Lib.Forms.CalLabelPosForTextEdit(mKeywordLabel, mKeywordRichTextBox);
        }
    }
}
