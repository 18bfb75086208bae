namespace CafeVisitor.Forms
{
    partial class ProgramSettingForm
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
            mNetworkBtn = new Button();
            label1 = new Label();
            mHasDetailVisitCheckBox = new CheckBox();
            mDelaySecondsTextBox = new TextBox();
            mDelaySecondsLabel = new Label();
            mCloseBtn = new Button();
            mSaveBtn = new Button();
            panel1 = new Panel();
            SuspendLayout();
            // 
            // mNetworkBtn
            // 
            mNetworkBtn.Location = new Point(128, 505);
            mNetworkBtn.Name = "mNetworkBtn";
            mNetworkBtn.Size = new Size(652, 92);
            mNetworkBtn.TabIndex = 15;
            mNetworkBtn.Text = "테더링 / 프록시 설정";
            mNetworkBtn.UseVisualStyleBackColor = true;
            mNetworkBtn.Click += mNetworkBtn_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("맑은 고딕", 14.1F, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(75, 86);
            label1.Name = "label1";
            label1.Size = new Size(326, 62);
            label1.TabIndex = 16;
            label1.Text = "프로그램 설정";
            // 
            // mHasDetailVisitCheckBox
            // 
            mHasDetailVisitCheckBox.AutoSize = true;
            mHasDetailVisitCheckBox.Location = new Point(128, 261);
            mHasDetailVisitCheckBox.Name = "mHasDetailVisitCheckBox";
            mHasDetailVisitCheckBox.Size = new Size(337, 45);
            mHasDetailVisitCheckBox.TabIndex = 17;
            mHasDetailVisitCheckBox.Text = "자연스럽게 방문하기";
            mHasDetailVisitCheckBox.UseVisualStyleBackColor = true;
            // 
            // mDelaySecondsTextBox
            // 
            mDelaySecondsTextBox.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point);
            mDelaySecondsTextBox.Location = new Point(1125, 248);
            mDelaySecondsTextBox.Name = "mDelaySecondsTextBox";
            mDelaySecondsTextBox.Size = new Size(387, 61);
            mDelaySecondsTextBox.TabIndex = 23;
            // 
            // mDelaySecondsLabel
            // 
            mDelaySecondsLabel.AutoSize = true;
            mDelaySecondsLabel.Location = new Point(843, 262);
            mDelaySecondsLabel.Name = "mDelaySecondsLabel";
            mDelaySecondsLabel.Size = new Size(279, 41);
            mDelaySecondsLabel.TabIndex = 22;
            mDelaySecondsLabel.Text = "카페 방문 간격 (초)";
            // 
            // mCloseBtn
            // 
            mCloseBtn.Location = new Point(860, 698);
            mCloseBtn.Name = "mCloseBtn";
            mCloseBtn.Size = new Size(652, 93);
            mCloseBtn.TabIndex = 25;
            mCloseBtn.Text = "닫기";
            mCloseBtn.UseVisualStyleBackColor = true;
            mCloseBtn.Click += mCloseBtn_Click;
            // 
            // mSaveBtn
            // 
            mSaveBtn.Location = new Point(128, 698);
            mSaveBtn.Name = "mSaveBtn";
            mSaveBtn.Size = new Size(652, 93);
            mSaveBtn.TabIndex = 24;
            mSaveBtn.Text = "저장";
            mSaveBtn.UseVisualStyleBackColor = true;
            mSaveBtn.Click += mSaveBtn_Click;
            // 
            // panel1
            // 
            panel1.Location = new Point(1428, 797);
            panel1.Name = "panel1";
            panel1.Size = new Size(210, 87);
            panel1.TabIndex = 26;
            // 
            // ProgramSettingForm
            // 
            AutoScaleDimensions = new SizeF(17F, 41F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1637, 897);
            Controls.Add(panel1);
            Controls.Add(mCloseBtn);
            Controls.Add(mSaveBtn);
            Controls.Add(mDelaySecondsTextBox);
            Controls.Add(mDelaySecondsLabel);
            Controls.Add(mHasDetailVisitCheckBox);
            Controls.Add(label1);
            Controls.Add(mNetworkBtn);
            Name = "ProgramSettingForm";
            Text = "v";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button mNetworkBtn;
        private Label label1;
        private CheckBox mHasDetailVisitCheckBox;
        private TextBox mDelaySecondsTextBox;
        private Label mDelaySecondsLabel;
        private Button mCloseBtn;
        private Button mSaveBtn;
        private Panel panel1;
    }
}
