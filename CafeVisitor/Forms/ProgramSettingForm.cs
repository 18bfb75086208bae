using CafeVisitor.Info.NoObf;

using CommonLibrary.Lib.IO;

using WinFormsLibrary.Common.Log;

using static WinFormsLibrary.Lib.EnvironmentWinLib;
using static WinFormsLibrary.Lib.Forms;

namespace CafeVisitor.Forms
{
    public partial class ProgramSettingForm : Form
    {
        public ProgramSettingForm()
        {
            InitializeComponent();

            InitForm(this);
            InitPosition();
            InitVariables();
        }

        private void mNetworkBtn_Click(object sender, EventArgs e)
        {
            new WinFormsLibrary.Common.Setting.NetworkModeForm
                (
                    Setting.NetworkMode, async networkMode =>
                    {
                        Setting.NetworkMode = networkMode; 
                        return Setting.Write();
                    }, Setting.Read
                )
                .ShowDialog();
        }

        private void InitVariables()
        {
			if (!Setting.Read())
			{
				MessageBox.Show("설정 불러오기 실패!");
				return;
			}

			mHasDetailVisitCheckBox.Checked = Setting.HasDetailVisit;
			mDelaySecondsTextBox.Text = Setting.DelaySeconds.ToString();
        }

        private void mSaveBtn_Click(object sender, EventArgs e)
        {
			if (!float.TryParse(mDelaySecondsTextBox.Text, out float delaySeconds))
			{
				MessageBox.Show("형식이 올바르지 않습니다.");
				return;
			}

			Setting.HasDetailVisit = mHasDetailVisitCheckBox.Checked;
			Setting.DelaySeconds = delaySeconds;

			if (Setting.Write())
			{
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
			mDelaySecondsLabel.Location = mDelaySecondsLabel.CalLabelPosForTextEdit(mDelaySecondsTextBox);
		}
    }
}
