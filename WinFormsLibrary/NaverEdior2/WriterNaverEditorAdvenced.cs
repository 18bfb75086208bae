/*
 * Edits the HTML of a post as plain text. 확인 keeps the edited text in Html and closes with OK;
 * 취소 closes with Cancel.
 */
using System.Net;

using static WinFormsLibrary.Lib.EnvironmentWinLib;
using static WinFormsLibrary.Lib.Forms;

namespace WinFormsLibrary.NaverEdior2
{
    public partial class WriterNaverEditorAdvenced : Form
    {
        public enum EType
        {
            kin,
            blog,
            cafe
        }

        public string Html { get; private set; }

        public WriterNaverEditorAdvenced(EType type, string html, string[] tags, CookieContainer cookieContainer, string naverID, bool bIsProxy)
        {
            InitializeComponent();

            InitForm(this);
            InitPosition();

            Html = html;

            Text = $"글 편집 - {type} ({naverID})";
            mHtmlTextBox.Text = html;
            mTagsTextBox.Text = string.Join(", ", tags);
        }

        private void mOkBtn_Click(object sender, EventArgs e)
        {
            Html = mHtmlTextBox.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void mCancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitPosition()
        {
            mTagsLabel.Location = mTagsLabel.CalLabelPosForTextEdit(mTagsTextBox);
        }
    }
}
