/*
 * Chooses the network mode (none / tethering / proxy) and edits the proxy list, one host:port a
 * line. 저장 hands a new NetworkMode to the save callback.
 */
using CommonLibrary.Info.Common;

using static WinFormsLibrary.Lib.EnvironmentWinLib;
using static WinFormsLibrary.Lib.Forms;

// WinFormsLibrary.Lib also has a Document class.
using Document = CommonLibrary.Lib.Common.Document;

namespace WinFormsLibrary.Common.Setting
{
    public partial class NetworkModeForm : Form
    {
        private readonly Func<NetworkMode, Task<bool>> _save;
        private readonly Func<bool> _reload;

        public NetworkModeForm(NetworkMode networkMode, Func<NetworkMode, Task<bool>> save, Func<bool> reload)
        {
            InitializeComponent();

            InitForm(this);
            InitPosition();

            _save = save;
            _reload = reload;

            mNoneRadioBtn.Checked = networkMode.NetworkType == NetworkMode.ENetworkType.none;
            mTetheringRadioBtn.Checked = networkMode.NetworkType == NetworkMode.ENetworkType.tethering;
            mProxyRadioBtn.Checked = networkMode.NetworkType == NetworkMode.ENetworkType.proxy;
            mProxyTextBox.Text = string.Join(Environment.NewLine, networkMode.Proxies);
        }

        private async void mSaveBtn_Click(object sender, EventArgs e)
        {
            var networkType = mProxyRadioBtn.Checked ? NetworkMode.ENetworkType.proxy
                : mTetheringRadioBtn.Checked ? NetworkMode.ENetworkType.tethering
                : NetworkMode.ENetworkType.none;

            var networkMode = new NetworkMode
            {
                NetworkType = networkType,
                Proxies = Document.SplitNewLine(mProxyTextBox.Text).Select(p => p.Trim()).Where(p => p != string.Empty).ToList()
            };

            if (await _save(networkMode))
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
            mProxyLabel.Location = mProxyLabel.CalLabelYPosForBottomControl(mProxyTextBox);
        }
    }
}
