namespace WinFormsLibrary.Common.Setting
{
    partial class NetworkModeForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            mTitleLabel = new Label();
            mNetworkGroupBox = new GroupBox();
            mNoneRadioBtn = new RadioButton();
            mTetheringRadioBtn = new RadioButton();
            mProxyRadioBtn = new RadioButton();
            mProxyLabel = new Label();
            mProxyTextBox = new TextBox();
            mSaveBtn = new Button();
            mCloseBtn = new Button();
            mMarginPanel = new Panel();
            mNetworkGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // mTitleLabel
            // 
            mTitleLabel.AutoSize = true;
            mTitleLabel.Font = new Font("맑은 고딕", 14.1F, FontStyle.Regular, GraphicsUnit.Point);
            mTitleLabel.Location = new Point(75, 86);
            mTitleLabel.Name = "mTitleLabel";
            mTitleLabel.Size = new Size(326, 62);
            mTitleLabel.TabIndex = 0;
            mTitleLabel.Text = "네트워크 설정";
            // 
            // mNetworkGroupBox
            // 
            mNetworkGroupBox.Controls.Add(mNoneRadioBtn);
            mNetworkGroupBox.Controls.Add(mTetheringRadioBtn);
            mNetworkGroupBox.Controls.Add(mProxyRadioBtn);
            mNetworkGroupBox.Location = new Point(128, 200);
            mNetworkGroupBox.Name = "mNetworkGroupBox";
            mNetworkGroupBox.Size = new Size(1384, 160);
            mNetworkGroupBox.TabIndex = 1;
            mNetworkGroupBox.TabStop = false;
            mNetworkGroupBox.Text = "네트워크 모드";
            // 
            // mNoneRadioBtn
            // 
            mNoneRadioBtn.AutoSize = true;
            mNoneRadioBtn.Location = new Point(40, 80);
            mNoneRadioBtn.Name = "mNoneRadioBtn";
            mNoneRadioBtn.Size = new Size(166, 45);
            mNoneRadioBtn.TabIndex = 0;
            mNoneRadioBtn.TabStop = true;
            mNoneRadioBtn.Text = "사용안함";
            mNoneRadioBtn.UseVisualStyleBackColor = true;
            // 
            // mTetheringRadioBtn
            // 
            mTetheringRadioBtn.AutoSize = true;
            mTetheringRadioBtn.Location = new Point(500, 80);
            mTetheringRadioBtn.Name = "mTetheringRadioBtn";
            mTetheringRadioBtn.Size = new Size(136, 45);
            mTetheringRadioBtn.TabIndex = 1;
            mTetheringRadioBtn.TabStop = true;
            mTetheringRadioBtn.Text = "테더링";
            mTetheringRadioBtn.UseVisualStyleBackColor = true;
            // 
            // mProxyRadioBtn
            // 
            mProxyRadioBtn.AutoSize = true;
            mProxyRadioBtn.Location = new Point(960, 80);
            mProxyRadioBtn.Name = "mProxyRadioBtn";
            mProxyRadioBtn.Size = new Size(136, 45);
            mProxyRadioBtn.TabIndex = 2;
            mProxyRadioBtn.TabStop = true;
            mProxyRadioBtn.Text = "프록시";
            mProxyRadioBtn.UseVisualStyleBackColor = true;
            // 
            // mProxyLabel
            // 
            mProxyLabel.AutoSize = true;
            mProxyLabel.Location = new Point(128, 400);
            mProxyLabel.Name = "mProxyLabel";
            mProxyLabel.Size = new Size(520, 41);
            mProxyLabel.TabIndex = 2;
            mProxyLabel.Text = "프록시 목록 (host:port, 한 줄에 하나)";
            // 
            // mProxyTextBox
            // 
            mProxyTextBox.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point);
            mProxyTextBox.Location = new Point(128, 460);
            mProxyTextBox.Multiline = true;
            mProxyTextBox.Name = "mProxyTextBox";
            mProxyTextBox.ScrollBars = ScrollBars.Vertical;
            mProxyTextBox.Size = new Size(1384, 400);
            mProxyTextBox.TabIndex = 3;
            // 
            // mSaveBtn
            // 
            mSaveBtn.Location = new Point(128, 920);
            mSaveBtn.Name = "mSaveBtn";
            mSaveBtn.Size = new Size(652, 93);
            mSaveBtn.TabIndex = 4;
            mSaveBtn.Text = "저장";
            mSaveBtn.UseVisualStyleBackColor = true;
            mSaveBtn.Click += mSaveBtn_Click;
            // 
            // mCloseBtn
            // 
            mCloseBtn.Location = new Point(860, 920);
            mCloseBtn.Name = "mCloseBtn";
            mCloseBtn.Size = new Size(652, 93);
            mCloseBtn.TabIndex = 5;
            mCloseBtn.Text = "닫기";
            mCloseBtn.UseVisualStyleBackColor = true;
            mCloseBtn.Click += mCloseBtn_Click;
            // 
            // mMarginPanel
            // 
            mMarginPanel.Location = new Point(1428, 1019);
            mMarginPanel.Name = "mMarginPanel";
            mMarginPanel.Size = new Size(210, 87);
            mMarginPanel.TabIndex = 6;
            // 
            // NetworkModeForm
            // 
            AutoScaleDimensions = new SizeF(17F, 41F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1637, 1119);
            Controls.Add(mMarginPanel);
            Controls.Add(mCloseBtn);
            Controls.Add(mSaveBtn);
            Controls.Add(mProxyTextBox);
            Controls.Add(mProxyLabel);
            Controls.Add(mNetworkGroupBox);
            Controls.Add(mTitleLabel);
            Name = "NetworkModeForm";
            Text = "네트워크 설정";
            mNetworkGroupBox.ResumeLayout(false);
            mNetworkGroupBox.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label mTitleLabel;
        private GroupBox mNetworkGroupBox;
        private RadioButton mNoneRadioBtn;
        private RadioButton mTetheringRadioBtn;
        private RadioButton mProxyRadioBtn;
        private Label mProxyLabel;
        private TextBox mProxyTextBox;
        private Button mSaveBtn;
        private Button mCloseBtn;
        private Panel mMarginPanel;
    }
}
