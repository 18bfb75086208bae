/*
 * Main window that lets the user start and stop a Visitor run on a background thread, edit the
 * stored accounts, open program settings and quit. The constructor prepares directories and
 * Selenium while the buttons stay disabled. Load then reads the settings, fills the account list
 * and enables the buttons. A run reads its accounts, delay and modes from Setting when it starts,
 * and reports progress through InsertLog and ChangeLog, which marshal onto the UI thread.
 * _isStarted toggles on each Start click and decides between launching a run and confirming a
 * stop.
 */
using CafeVisitor.Forms;
using CafeVisitor.Info.NoObf;
using CafeVisitor.Lib;
using CommonLibrary.Lib.Common;
using CommonLibrary.Lib.Naver.Cafe;
using CommonLibrary.Lib.Selenium;
using CommonLibrary.Info.Naver;
using CommonLibrary.Info.Variable;
using log4net;
using MaterialSkin;
using MaterialSkin.Controls;
using WinFormsLibrary.Lib;
using WinFormsLibrary.Naver;
using Constant = CommonLibrary.Info.Variable.Constant;

namespace CafeVisitor
{
    public partial class MainForm
        : MaterialForm
    {
        private static readonly ILog mLogger = LogManager.GetLogger(typeof(MainForm));

        /// <summary>
        /// Flipped at the top of every Start click before the handler decides what that click
        /// means.
        /// </summary>
        private bool _isStarted;
        /// <summary>
        /// Starts as an empty placeholder thread so the field is never null; each launched run
        /// replaces it.
        /// </summary>
        private Thread _visitThread = new(() => { });
        /// <summary>
        /// Null until the first run's worker thread creates it, which is why the stop path uses the
        /// null-conditional call.
        /// </summary>
        private Visitor? _visitor;

        public MainForm()
        {
            InitializeComponent();

            var materialSkinManager = MaterialSkinManager.Instance;
            materialSkinManager.AddFormToManage(this);
            materialSkinManager.Theme = MaterialSkinManager.Themes.DARK;
            Icon = new System.Drawing.Icon("./icon.ico");

            InitPosition();
            // The buttons stay disabled until MainForm_Load has read the settings; the Start
            // handler also uses the account button's Enabled state to tell whether a run may
            // launch.
            DisableControls();

            CafeVisitor.Info.LocalVariable.Constant.Init();
            // A failure to create the working directories is routed to
            // EnvironmentLib.HandleFatalError.
            if (!CafeVisitor.Lib.Environment.CreateDirectories())
            {
                EnvironmentLib.HandleFatalError(
                    true,
                    8712,
                    "Init CreateDirectories or Read Setting.Error at MainForm"
                );
            }
            // Selenium helpers get a callback that shows their messages in a message box.
            CommonLibrary.Lib.Selenium.Selenium.Init(
                (msg) =>
                {
                    MessageBox.Show(msg);
                }
            );
        }

        private void mStartBtn_Click(object sender, EventArgs e)
        {
            // The flag is toggled first, so true here means this click asks for a start and false
            // means it asks for a stop.
            _isStarted = !_isStarted;
            if (_isStarted)
            {
                // A new run launches only while the account button is enabled, meaning the
                // settings have loaded and no run is active; otherwise only the label changes.
                if (mModifyAccountBtn.Enabled)
                {
                    DisableControls();
                    // Visitor is built and started on the worker thread, so the run stays off the
                    // UI thread; its log callbacks therefore have to marshal back.
                    _visitThread = new Thread(() =>
                    {
                        _visitor = new Visitor(
                            Setting.NaverAccounts,
                            Setting.DelaySeconds,
                            Setting.NetworkMode.NetworkType,
                            Setting.HasDetailVisit,
                            10,
                            InsertLog,
                            ChangeLog,
                            (msg) =>
                            {
                                MessageBox.Show(msg);
                            }
                        );
                        _visitor.Start(null, null);
                    });
                    // Apartment state must be set before Start, because .NET rejects changing it
                    // once the thread is running.
                    _visitThread.SetApartmentState(ApartmentState.STA);    
                    _visitThread.Start();
                }
                mStartLabel.Text = "중지";
            }
            else
            {
                // A confirmed stop only calls StopIntervalTimer; the worker thread is not joined
                // or aborted here.
                var result = MessageBox.Show("작업을 중지하시겠습니까?", "정지", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    InsertLog("중지하는 중...");
                    _visitor?.StopIntervalTimer();
                    mStartLabel.Text = "시작";
                    EnableControls();
                    _isStarted = false;
                }
                else
                {
                    // The run goes on, so the next click asks for a stop again.
                    _isStarted = true;
                }
            }
        }

        private void mWarningBtn_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
                "1. 시작하면 등록된 계정마다 로그인하여 가입한 카페를 차례로 방문합니다.\n" +
                "2. 방문 간격을 너무 짧게 하거나 한 회선에서 많은 계정을 쓰면 계정이 제한될 수 있습니다. 이때는 테더링 / 프록시 설정을 사용하십시오.\n" +
                "3. 작업 중에는 프로그램을 끄지 마십시오.",
                "주의사항");
        }

        private void mModifyAccountBtn_Click(object sender, EventArgs e)
        {
            // The dialog receives the current accounts, a save callback that replaces
            // Setting.NaverAccounts and writes it, and ReloadSetting to refresh this form's list.
            new NaverAccountForm(
                Setting.NaverAccounts,
                async (accounts) =>
                {
                    Setting.NaverAccounts = accounts;

                    return Setting.Write();
                },
                ReloadSetting
            ).ShowDialog();
        }

        private void mProgramSettingBtn_Click(object sender, EventArgs e)
        {
            new ProgramSettingForm().ShowDialog();
        }

        private void mQuitBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("종료하시겠습니까?", "알림", MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
            {
                EnvironmentLib.ExitProgram();
            }
        }

        /// <summary>
        /// Called from the worker thread; Invoke blocks it until the UI thread has inserted the
        /// line. Newest entries go to index 0, so the list reads from latest to oldest. The
        /// timestamp is taken on the calling thread, before marshalling.
        /// </summary>
        private void InsertLog(string text)
        {
            var currTime = DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss]");
            Invoke(new MethodInvoker(() => { mLogListBox.Items.Insert(0, currTime + " " + text); }));
        }

        /// <summary>
        /// Overwrites the newest entry at index 0 instead of adding one, so progress can update in
        /// place. The list must already hold at least one entry.
        /// </summary>
        private void ChangeLog(string text)
        {
            var currTime = DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss]");
            Invoke(
                new MethodInvoker(
                    () => { mLogListBox.Items[0] = currTime + " " + text; }
                )
            );
        }

        private void EnableControls()
        {
            SwitchControlsEnabled(true);
        }

        private void DisableControls()
        {
            SwitchControlsEnabled(false);
        }

        /// <summary>
        /// Only the account and settings buttons are toggled; Start and Quit stay usable during a
        /// run.
        /// </summary>
        private void SwitchControlsEnabled(bool isEnabled)
        {
            mModifyAccountBtn.Enabled = isEnabled;
            mProgramSettingBtn.Enabled = isEnabled;
        }

        /// <summary>
        /// Centres each caption label on its button and places each list caption relative to the
        /// list below it, replacing the designer positions.
        /// </summary>
        private void InitPosition()
        {
            mStartLabel.Location = WinFormsLibrary.Lib.Forms.CalCenterPosForButton(
                mStartLabel,
                mStartBtn
            );
            mWarningLabel.Location = WinFormsLibrary.Lib.Forms.CalCenterPosForButton(
                mWarningLabel,
                mWarningBtn
            );
            mQuitLabel.Location = WinFormsLibrary.Lib.Forms.CalCenterPosForButton(
                mQuitLabel,
                mQuitBtn
            );
            mModifyAccountLabel.Location = WinFormsLibrary.Lib.Forms.CalCenterPosForButton(
                mModifyAccountLabel,
                mModifyAccountBtn
            );
            mProgramSettingLabel.Location = WinFormsLibrary.Lib.Forms.CalCenterPosForButton(
                mProgramSettingLabel,
                mProgramSettingBtn
            );
            mAccountListBoxLabel.Location = WinFormsLibrary.Lib.Forms.CalLabelYPosForBottomControl(
                mAccountListBoxLabel,
                mAccountListBox
            );
            mLogLabel.Location = WinFormsLibrary.Lib.Forms.CalLabelYPosForBottomControl(
                mLogLabel,
                mLogListBox
            );
        }

        /// <summary>
        /// Reads the settings from storage and, on success, rebuilds the account list from the
        /// account IDs; on failure the list keeps its old contents. Also passed to NaverAccountForm
        /// as its reload callback.
        /// </summary>
        private bool ReloadSetting()
        {
            bool isSuccess = Setting.Read();

            if (isSuccess)
            {
                // N사
                mAccountListBox.Items.Clear();
                List<string> accountNames = [];
                foreach (var naverAccount in Setting.NaverAccounts)
                {
                    accountNames.Add(naverAccount.ID);
                }

                mAccountListBox.Items.AddRange(accountNames.ToArray());
            }

            return isSuccess;
        }

        /// <summary>
        /// Runs after the constructor. It loads the settings and shows the product name and
        /// ServerInfo.ExpiryDate in the title.
        /// </summary>
        private async void MainForm_Load(object sender, EventArgs e)
        {
            mLogListBox.HorizontalScrollbar = true;

            if (!ReloadSetting())
            {
                MessageBox.Show("셋팅 리로드 실패!");
            }

            // Enabled whatever the reload result, so the user can still edit accounts or settings
            // after a failed read.
            EnableControls();

            this.Text = $"{Constant.PRODUCT_NAME} ({ServerInfo.ExpiryDate})";
        }
    }
}
