namespace CafeVisitor
{
    partial class MainForm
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
            panel1 = new Panel();
            mProgramSettingLabel = new MaterialSkin.Controls.MaterialLabel();
            mModifyAccountLabel = new MaterialSkin.Controls.MaterialLabel();
            mQuitLabel = new MaterialSkin.Controls.MaterialLabel();
            mWarningLabel = new MaterialSkin.Controls.MaterialLabel();
            mStartLabel = new MaterialSkin.Controls.MaterialLabel();
            mQuitBtn = new MaterialSkin.Controls.MaterialButton();
            mProgramSettingBtn = new MaterialSkin.Controls.MaterialButton();
            mLogLabel = new MaterialSkin.Controls.MaterialLabel();
            mModifyAccountBtn = new MaterialSkin.Controls.MaterialButton();
            mAccountListBoxLabel = new MaterialSkin.Controls.MaterialLabel();
            mWarningBtn = new MaterialSkin.Controls.MaterialButton();
            mLogListBox = new ListBox();
            mAccountListBox = new ListBox();
            mStartBtn = new MaterialSkin.Controls.MaterialButton();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(mProgramSettingLabel);
            panel1.Controls.Add(mModifyAccountLabel);
            panel1.Controls.Add(mQuitLabel);
            panel1.Controls.Add(mWarningLabel);
            panel1.Controls.Add(mStartLabel);
            panel1.Controls.Add(mQuitBtn);
            panel1.Controls.Add(mProgramSettingBtn);
            panel1.Controls.Add(mLogLabel);
            panel1.Controls.Add(mModifyAccountBtn);
            panel1.Controls.Add(mAccountListBoxLabel);
            panel1.Controls.Add(mWarningBtn);
            panel1.Controls.Add(mLogListBox);
            panel1.Controls.Add(mAccountListBox);
            panel1.Controls.Add(mStartBtn);
            panel1.Location = new Point(76, 194);
            panel1.Name = "panel1";
            panel1.Size = new Size(2116, 1429);
            panel1.TabIndex = 7;
            // 
            // mProgramSettingLabel
            // 
            mProgramSettingLabel.AutoSize = true;
            mProgramSettingLabel.Depth = 0;
            mProgramSettingLabel.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            mProgramSettingLabel.Location = new Point(945, 1182);
            mProgramSettingLabel.MouseState = MaterialSkin.MouseState.HOVER;
            mProgramSettingLabel.Name = "mProgramSettingLabel";
            mProgramSettingLabel.Size = new Size(77, 19);
            mProgramSettingLabel.TabIndex = 34;
            mProgramSettingLabel.Text = "프로그램 셋팅";
            // 
            // mModifyAccountLabel
            // 
            mModifyAccountLabel.AutoSize = true;
            mModifyAccountLabel.Depth = 0;
            mModifyAccountLabel.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            mModifyAccountLabel.Location = new Point(216, 996);
            mModifyAccountLabel.MouseState = MaterialSkin.MouseState.HOVER;
            mModifyAccountLabel.Name = "mModifyAccountLabel";
            mModifyAccountLabel.Size = new Size(97, 19);
            mModifyAccountLabel.TabIndex = 29;
            mModifyAccountLabel.Text = "계정 추가 및 수정";
            // 
            // mQuitLabel
            // 
            mQuitLabel.AutoSize = true;
            mQuitLabel.Depth = 0;
            mQuitLabel.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            mQuitLabel.Location = new Point(1892, 118);
            mQuitLabel.MouseState = MaterialSkin.MouseState.HOVER;
            mQuitLabel.Name = "mQuitLabel";
            mQuitLabel.Size = new Size(25, 19);
            mQuitLabel.TabIndex = 28;
            mQuitLabel.Text = "종료";
            mQuitLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mWarningLabel
            // 
            mWarningLabel.AutoSize = true;
            mWarningLabel.Depth = 0;
            mWarningLabel.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            mWarningLabel.Location = new Point(1581, 117);
            mWarningLabel.MouseState = MaterialSkin.MouseState.HOVER;
            mWarningLabel.Name = "mWarningLabel";
            mWarningLabel.Size = new Size(49, 19);
            mWarningLabel.TabIndex = 27;
            mWarningLabel.Text = "주의사항";
            mWarningLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mStartLabel
            // 
            mStartLabel.AutoSize = true;
            mStartLabel.Depth = 0;
            mStartLabel.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            mStartLabel.Location = new Point(721, 117);
            mStartLabel.MouseState = MaterialSkin.MouseState.HOVER;
            mStartLabel.Name = "mStartLabel";
            mStartLabel.Size = new Size(25, 19);
            mStartLabel.TabIndex = 26;
            mStartLabel.Text = "시작";
            mStartLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mQuitBtn
            // 
            mQuitBtn.AutoSize = false;
            mQuitBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            mQuitBtn.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            mQuitBtn.Depth = 0;
            mQuitBtn.HighEmphasis = true;
            mQuitBtn.Icon = null;
            mQuitBtn.Location = new Point(1814, 78);
            mQuitBtn.Margin = new Padding(4, 6, 4, 6);
            mQuitBtn.MouseState = MaterialSkin.MouseState.HOVER;
            mQuitBtn.Name = "mQuitBtn";
            mQuitBtn.NoAccentTextColor = Color.Empty;
            mQuitBtn.Size = new Size(184, 106);
            mQuitBtn.TabIndex = 25;
            mQuitBtn.Text = "종료";
            mQuitBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            mQuitBtn.UseAccentColor = false;
            mQuitBtn.UseVisualStyleBackColor = true;
            mQuitBtn.Click += mQuitBtn_Click;
            // 
            // mProgramSettingBtn
            // 
            mProgramSettingBtn.AutoSize = false;
            mProgramSettingBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            mProgramSettingBtn.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            mProgramSettingBtn.Depth = 0;
            mProgramSettingBtn.HighEmphasis = true;
            mProgramSettingBtn.Icon = null;
            mProgramSettingBtn.Location = new Point(76, 1150);
            mProgramSettingBtn.Margin = new Padding(4, 6, 4, 6);
            mProgramSettingBtn.MouseState = MaterialSkin.MouseState.HOVER;
            mProgramSettingBtn.Name = "mProgramSettingBtn";
            mProgramSettingBtn.NoAccentTextColor = Color.Empty;
            mProgramSettingBtn.Size = new Size(1922, 121);
            mProgramSettingBtn.TabIndex = 24;
            mProgramSettingBtn.Text = "프로그램 셋팅";
            mProgramSettingBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            mProgramSettingBtn.UseAccentColor = false;
            mProgramSettingBtn.UseVisualStyleBackColor = true;
            mProgramSettingBtn.Click += mProgramSettingBtn_Click;
            // 
            // mLogLabel
            // 
            mLogLabel.AutoSize = true;
            mLogLabel.Depth = 0;
            mLogLabel.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            mLogLabel.Location = new Point(568, 260);
            mLogLabel.MouseState = MaterialSkin.MouseState.HOVER;
            mLogLabel.Name = "mLogLabel";
            mLogLabel.Size = new Size(53, 19);
            mLogLabel.TabIndex = 23;
            mLogLabel.Text = "작업 내역";
            // 
            // mModifyAccountBtn
            // 
            mModifyAccountBtn.AutoSize = false;
            mModifyAccountBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            mModifyAccountBtn.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            mModifyAccountBtn.Depth = 0;
            mModifyAccountBtn.HighEmphasis = true;
            mModifyAccountBtn.Icon = null;
            mModifyAccountBtn.Location = new Point(76, 988);
            mModifyAccountBtn.Margin = new Padding(4, 6, 4, 6);
            mModifyAccountBtn.MouseState = MaterialSkin.MouseState.HOVER;
            mModifyAccountBtn.Name = "mModifyAccountBtn";
            mModifyAccountBtn.NoAccentTextColor = Color.Empty;
            mModifyAccountBtn.Size = new Size(426, 90);
            mModifyAccountBtn.TabIndex = 19;
            mModifyAccountBtn.Text = "계정 추가 및 수정";
            mModifyAccountBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            mModifyAccountBtn.UseAccentColor = false;
            mModifyAccountBtn.UseVisualStyleBackColor = true;
            mModifyAccountBtn.Click += mModifyAccountBtn_Click;
            // 
            // mAccountListBoxLabel
            // 
            mAccountListBoxLabel.AutoSize = true;
            mAccountListBoxLabel.Depth = 0;
            mAccountListBoxLabel.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            mAccountListBoxLabel.Location = new Point(76, 249);
            mAccountListBoxLabel.MouseState = MaterialSkin.MouseState.HOVER;
            mAccountListBoxLabel.Name = "mAccountListBoxLabel";
            mAccountListBoxLabel.Size = new Size(52, 19);
            mAccountListBoxLabel.TabIndex = 16;
            mAccountListBoxLabel.Text = "N사 계정";
            // 
            // mWarningBtn
            // 
            mWarningBtn.AutoSize = false;
            mWarningBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            mWarningBtn.CharacterCasing = MaterialSkin.Controls.MaterialButton.CharacterCasingEnum.Title;
            mWarningBtn.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            mWarningBtn.Depth = 0;
            mWarningBtn.HighEmphasis = true;
            mWarningBtn.Icon = null;
            mWarningBtn.Location = new Point(1450, 78);
            mWarningBtn.Margin = new Padding(4, 6, 4, 6);
            mWarningBtn.MouseState = MaterialSkin.MouseState.HOVER;
            mWarningBtn.Name = "mWarningBtn";
            mWarningBtn.NoAccentTextColor = Color.Empty;
            mWarningBtn.Size = new Size(322, 106);
            mWarningBtn.TabIndex = 14;
            mWarningBtn.Text = "주의사항";
            mWarningBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            mWarningBtn.UseAccentColor = false;
            mWarningBtn.UseVisualStyleBackColor = true;
            mWarningBtn.Click += mWarningBtn_Click;
            // 
            // mLogListBox
            // 
            mLogListBox.FormattingEnabled = true;
            mLogListBox.ItemHeight = 41;
            mLogListBox.Location = new Point(568, 295);
            mLogListBox.Name = "mLogListBox";
            mLogListBox.Size = new Size(1430, 783);
            mLogListBox.TabIndex = 12;
            // 
            // mAccountListBox
            // 
            mAccountListBox.FormattingEnabled = true;
            mAccountListBox.ItemHeight = 41;
            mAccountListBox.Location = new Point(76, 295);
            mAccountListBox.Name = "mAccountListBox";
            mAccountListBox.Size = new Size(426, 660);
            mAccountListBox.TabIndex = 8;
            // 
            // mStartBtn
            // 
            mStartBtn.AutoSize = false;
            mStartBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            mStartBtn.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            mStartBtn.Depth = 0;
            mStartBtn.HighEmphasis = true;
            mStartBtn.Icon = null;
            mStartBtn.Location = new Point(76, 78);
            mStartBtn.Margin = new Padding(4, 6, 4, 6);
            mStartBtn.MouseState = MaterialSkin.MouseState.HOVER;
            mStartBtn.Name = "mStartBtn";
            mStartBtn.NoAccentTextColor = Color.Empty;
            mStartBtn.Size = new Size(1331, 106);
            mStartBtn.TabIndex = 7;
            mStartBtn.Text = "시작";
            mStartBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            mStartBtn.UseAccentColor = false;
            mStartBtn.UseVisualStyleBackColor = true;
            mStartBtn.Click += mStartBtn_Click;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new SizeF(17F, 41F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new Size(2213, 1664);
            Controls.Add(panel1);
            Name = "MainForm";
            Text = "메인";
            Load += MainForm_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private ListBox mLogListBox;
        private ListBox mAccountListBox;
        private MaterialSkin.Controls.MaterialButton mStartBtn;
        private MaterialSkin.Controls.MaterialLabel mAccountListBoxLabel;
        private MaterialSkin.Controls.MaterialButton mWarningBtn;
        private MaterialSkin.Controls.MaterialButton mModifyAccountBtn;
        private MaterialSkin.Controls.MaterialLabel mLogLabel;
        private MaterialSkin.Controls.MaterialButton mProgramSettingBtn;
        private MaterialSkin.Controls.MaterialButton mQuitBtn;
        private MaterialSkin.Controls.MaterialLabel mStartLabel;
        private MaterialSkin.Controls.MaterialLabel mWarningLabel;
        private MaterialSkin.Controls.MaterialLabel mQuitLabel;
        private MaterialSkin.Controls.MaterialLabel mModifyAccountLabel;
        private MaterialSkin.Controls.MaterialLabel mProgramSettingLabel;
    }
}
