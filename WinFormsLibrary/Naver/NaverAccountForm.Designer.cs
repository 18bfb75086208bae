namespace WinFormsLibrary.Naver
{
    partial class NaverAccountForm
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
            mAccountListBox = new ListBox();
            mIdLabel = new Label();
            mIdTextBox = new TextBox();
            mPwLabel = new Label();
            mPwTextBox = new TextBox();
            mAddBtn = new Button();
            mModifyBtn = new Button();
            mDeleteBtn = new Button();
            mSaveBtn = new Button();
            mCloseBtn = new Button();
            mMarginPanel = new Panel();
            SuspendLayout();
            // 
            // mTitleLabel
            // 
            mTitleLabel.AutoSize = true;
            mTitleLabel.Font = new Font("맑은 고딕", 14.1F, FontStyle.Regular, GraphicsUnit.Point);
            mTitleLabel.Location = new Point(75, 86);
            mTitleLabel.Name = "mTitleLabel";
            mTitleLabel.Size = new Size(233, 62);
            mTitleLabel.TabIndex = 0;
            mTitleLabel.Text = "계정 관리";
            // 
            // mAccountListBox
            // 
            mAccountListBox.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point);
            mAccountListBox.FormattingEnabled = true;
            mAccountListBox.IntegralHeight = false;
            mAccountListBox.Location = new Point(128, 220);
            mAccountListBox.Name = "mAccountListBox";
            mAccountListBox.Size = new Size(600, 580);
            mAccountListBox.TabIndex = 1;
            mAccountListBox.SelectedIndexChanged += mAccountListBox_SelectedIndexChanged;
            // 
            // mIdLabel
            // 
            mIdLabel.AutoSize = true;
            mIdLabel.Location = new Point(880, 240);
            mIdLabel.Name = "mIdLabel";
            mIdLabel.Size = new Size(103, 41);
            mIdLabel.TabIndex = 2;
            mIdLabel.Text = "아이디";
            // 
            // mIdTextBox
            // 
            mIdTextBox.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point);
            mIdTextBox.Location = new Point(1000, 230);
            mIdTextBox.Name = "mIdTextBox";
            mIdTextBox.Size = new Size(512, 61);
            mIdTextBox.TabIndex = 3;
            // 
            // mPwLabel
            // 
            mPwLabel.AutoSize = true;
            mPwLabel.Location = new Point(850, 350);
            mPwLabel.Name = "mPwLabel";
            mPwLabel.Size = new Size(133, 41);
            mPwLabel.TabIndex = 4;
            mPwLabel.Text = "비밀번호";
            // 
            // mPwTextBox
            // 
            mPwTextBox.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point);
            mPwTextBox.Location = new Point(1000, 340);
            mPwTextBox.Name = "mPwTextBox";
            mPwTextBox.Size = new Size(512, 61);
            mPwTextBox.TabIndex = 5;
            // 
            // mAddBtn
            // 
            mAddBtn.Location = new Point(840, 480);
            mAddBtn.Name = "mAddBtn";
            mAddBtn.Size = new Size(210, 92);
            mAddBtn.TabIndex = 6;
            mAddBtn.Text = "추가";
            mAddBtn.UseVisualStyleBackColor = true;
            mAddBtn.Click += mAddBtn_Click;
            // 
            // mModifyBtn
            // 
            mModifyBtn.Location = new Point(1071, 480);
            mModifyBtn.Name = "mModifyBtn";
            mModifyBtn.Size = new Size(210, 92);
            mModifyBtn.TabIndex = 7;
            mModifyBtn.Text = "수정";
            mModifyBtn.UseVisualStyleBackColor = true;
            mModifyBtn.Click += mModifyBtn_Click;
            // 
            // mDeleteBtn
            // 
            mDeleteBtn.Location = new Point(1302, 480);
            mDeleteBtn.Name = "mDeleteBtn";
            mDeleteBtn.Size = new Size(210, 92);
            mDeleteBtn.TabIndex = 8;
            mDeleteBtn.Text = "삭제";
            mDeleteBtn.UseVisualStyleBackColor = true;
            mDeleteBtn.Click += mDeleteBtn_Click;
            // 
            // mSaveBtn
            // 
            mSaveBtn.Location = new Point(128, 860);
            mSaveBtn.Name = "mSaveBtn";
            mSaveBtn.Size = new Size(652, 93);
            mSaveBtn.TabIndex = 9;
            mSaveBtn.Text = "저장";
            mSaveBtn.UseVisualStyleBackColor = true;
            mSaveBtn.Click += mSaveBtn_Click;
            // 
            // mCloseBtn
            // 
            mCloseBtn.Location = new Point(860, 860);
            mCloseBtn.Name = "mCloseBtn";
            mCloseBtn.Size = new Size(652, 93);
            mCloseBtn.TabIndex = 10;
            mCloseBtn.Text = "닫기";
            mCloseBtn.UseVisualStyleBackColor = true;
            mCloseBtn.Click += mCloseBtn_Click;
            // 
            // mMarginPanel
            // 
            mMarginPanel.Location = new Point(1428, 959);
            mMarginPanel.Name = "mMarginPanel";
            mMarginPanel.Size = new Size(210, 87);
            mMarginPanel.TabIndex = 11;
            // 
            // NaverAccountForm
            // 
            AutoScaleDimensions = new SizeF(17F, 41F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1637, 1059);
            Controls.Add(mMarginPanel);
            Controls.Add(mCloseBtn);
            Controls.Add(mSaveBtn);
            Controls.Add(mDeleteBtn);
            Controls.Add(mModifyBtn);
            Controls.Add(mAddBtn);
            Controls.Add(mPwTextBox);
            Controls.Add(mPwLabel);
            Controls.Add(mIdTextBox);
            Controls.Add(mIdLabel);
            Controls.Add(mAccountListBox);
            Controls.Add(mTitleLabel);
            Name = "NaverAccountForm";
            Text = "계정 관리";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label mTitleLabel;
        private ListBox mAccountListBox;
        private Label mIdLabel;
        private TextBox mIdTextBox;
        private Label mPwLabel;
        private TextBox mPwTextBox;
        private Button mAddBtn;
        private Button mModifyBtn;
        private Button mDeleteBtn;
        private Button mSaveBtn;
        private Button mCloseBtn;
        private Panel mMarginPanel;
    }
}
