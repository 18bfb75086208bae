/*
 * Edits the list of Naver accounts. Changes are made on a copy and only handed to the save
 * callback when 저장 is pressed.
 */
using CommonLibrary.Info.Naver;
using CommonLibrary.Lib.Common;

using static WinFormsLibrary.Lib.EnvironmentWinLib;
using static WinFormsLibrary.Lib.Forms;

namespace WinFormsLibrary.Naver
{
    public partial class NaverAccountForm : Form
    {
        private readonly List<NaverAccount> _accounts;
        private readonly Func<List<NaverAccount>, Task<bool>> _save;
        private readonly Func<bool> _reload;

        public NaverAccountForm(List<NaverAccount> accounts, Func<List<NaverAccount>, Task<bool>> save, Func<bool> reload)
        {
            InitializeComponent();

            InitForm(this);
            InitPosition();

            _accounts = EnvironmentLib.DeepClone(accounts);
            _save = save;
            _reload = reload;

            RefreshList();
        }

        private void RefreshList(int selectedIndex = -1)
        {
            mAccountListBox.Items.Clear();

            foreach (var account in _accounts)
            {
                mAccountListBox.Items.Add(account.ID);
            }

            mAccountListBox.SelectedIndex = selectedIndex;
        }

        private void mAccountListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var index = mAccountListBox.SelectedIndex;

            if (index < 0)
            {
                return;
            }

            mIdTextBox.Text = _accounts[index].ID;
            mPwTextBox.Text = _accounts[index].PW;
        }

        private void mAddBtn_Click(object sender, EventArgs e)
        {
            var id = mIdTextBox.Text.Trim();

            if (id == string.Empty)
            {
                MessageBox.Show("아이디를 입력하십시오.");
                return;
            }

            _accounts.Add(new NaverAccount { ID = id, PW = mPwTextBox.Text });
            RefreshList(_accounts.Count - 1);
        }

        private void mModifyBtn_Click(object sender, EventArgs e)
        {
            var index = mAccountListBox.SelectedIndex;

            if (index < 0)
            {
                MessageBox.Show("계정을 선택하십시오.");
                return;
            }

            var id = mIdTextBox.Text.Trim();

            if (id == string.Empty)
            {
                MessageBox.Show("아이디를 입력하십시오.");
                return;
            }

            _accounts[index].ID = id;
            _accounts[index].PW = mPwTextBox.Text;
            RefreshList(index);
        }

        private void mDeleteBtn_Click(object sender, EventArgs e)
        {
            var index = mAccountListBox.SelectedIndex;

            if (index < 0)
            {
                MessageBox.Show("계정을 선택하십시오.");
                return;
            }

            _accounts.RemoveAt(index);
            RefreshList();

            mIdTextBox.Text = string.Empty;
            mPwTextBox.Text = string.Empty;
        }

        private async void mSaveBtn_Click(object sender, EventArgs e)
        {
            // A fresh copy, so edits made after saving do not reach the caller until saved again.
            if (await _save(EnvironmentLib.DeepClone(_accounts)))
            {
                _reload();
                MessageBox.Show("저장 완료");
            }

            else
            {
                MessageBox.Show("저장 실패!");
            }
        }

        private void mCloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitPosition()
        {
            mIdLabel.Location = mIdLabel.CalLabelPosForTextEdit(mIdTextBox);
            mPwLabel.Location = mPwLabel.CalLabelPosForTextEdit(mPwTextBox);
        }
    }
}
