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
            var result = Setting.Read();

			if (!result)
			{
				MessageBox.Show("설정 불러오기 실패!");
				return;
			}

			var hasDetailVisit = Setting.HasDetailVisit;
			var delaySeconds = Setting.DelaySeconds;

			mHasDetailVisitCheckBox.Checked = hasDetailVisit;
			_delaySecondsTextBox.Text = delaySeconds.ToString();
        }

        private void mSaveBtn_Click(object sender, EventArgs e)
        {
			var hasDetailVisit = mHasDetailVisitCheckBox.Checked;

			if (!float.TryParse(_delaySecondsTextBox.Text, out float delaySeconds))
			{
				MessageBox.Show("형식이 올바르지 않습니다.");
				return;
			}

			Setting.HasDetailVisit = hasDetailVisit;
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
			_delaySecondsLabel.Location = _delaySecondsLabel.CalLabelPosForTextEdit(_delaySecondsTextBox);
		}
    }
}
