namespace WinFormsLibrary.NaverEdior2
{
    partial class WriterNaverEditorAdvenced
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
            mHtmlTextBox = new TextBox();
            mTagsLabel = new Label();
            mTagsTextBox = new TextBox();
            mOkBtn = new Button();
            mCancelBtn = new Button();
            mMarginPanel = new Panel();
            SuspendLayout();
            // 
            // mHtmlTextBox
            // 
            mHtmlTextBox.Location = new Point(128, 86);
            mHtmlTextBox.Multiline = true;
            mHtmlTextBox.Name = "mHtmlTextBox";
            mHtmlTextBox.ScrollBars = ScrollBars.Both;
            mHtmlTextBox.Size = new Size(1384, 700);
            mHtmlTextBox.TabIndex = 0;
            mHtmlTextBox.WordWrap = false;
            // 
            // mTagsLabel
            // 
            mTagsLabel.AutoSize = true;
            mTagsLabel.Location = new Point(170, 832);
            mTagsLabel.Name = "mTagsLabel";
            mTagsLabel.Size = new Size(65, 41);
            mTagsLabel.TabIndex = 1;
            mTagsLabel.Text = "태그";
            // 
            // mTagsTextBox
            // 
            mTagsTextBox.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point);
            mTagsTextBox.Location = new Point(250, 822);
            mTagsTextBox.Name = "mTagsTextBox";
            mTagsTextBox.Size = new Size(1262, 61);
            mTagsTextBox.TabIndex = 2;
            // 
            // mOkBtn
            // 
            mOkBtn.Location = new Point(128, 940);
            mOkBtn.Name = "mOkBtn";
            mOkBtn.Size = new Size(652, 93);
            mOkBtn.TabIndex = 3;
            mOkBtn.Text = "확인";
            mOkBtn.UseVisualStyleBackColor = true;
            mOkBtn.Click += mOkBtn_Click;
            // 
            // mCancelBtn
            // 
            mCancelBtn.Location = new Point(860, 940);
            mCancelBtn.Name = "mCancelBtn";
            mCancelBtn.Size = new Size(652, 93);
            mCancelBtn.TabIndex = 4;
            mCancelBtn.Text = "취소";
            mCancelBtn.UseVisualStyleBackColor = true;
            mCancelBtn.Click += mCancelBtn_Click;
            // 
            // mMarginPanel
            // 
            mMarginPanel.Location = new Point(1428, 1039);
            mMarginPanel.Name = "mMarginPanel";
            mMarginPanel.Size = new Size(210, 87);
            mMarginPanel.TabIndex = 5;
            // 
            // WriterNaverEditorAdvenced
            // 
            AutoScaleDimensions = new SizeF(17F, 41F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1637, 1139);
            Controls.Add(mMarginPanel);
            Controls.Add(mCancelBtn);
            Controls.Add(mOkBtn);
            Controls.Add(mTagsTextBox);
            Controls.Add(mTagsLabel);
            Controls.Add(mHtmlTextBox);
            Name = "WriterNaverEditorAdvenced";
            Text = "글 편집";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TextBox mHtmlTextBox;
        private Label mTagsLabel;
        private TextBox mTagsTextBox;
        private Button mOkBtn;
        private Button mCancelBtn;
        private Panel mMarginPanel;
    }
}
