namespace KinWriter.Forms
{
    partial class KeywordForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mGroupComboBox = new System.Windows.Forms.ComboBox();
            this.mGroupLabel = new System.Windows.Forms.Label();
            this.mKeywordRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mKeywordLabel = new System.Windows.Forms.Label();
            this.mSaveBtn = new System.Windows.Forms.Button();
            this.mCloseBtn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mAvoidKeywordRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mAvoidTypeComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mMustKeywordsRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mMustTypeComboBox = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 14.1F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(22, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(279, 62);
            this.label1.TabIndex = 0;
            this.label1.Text = "키워드 수정";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(71, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(751, 41);
            this.label2.TabIndex = 1;
            this.label2.Text = "셋팅에서 추가한 그룹에 키워드를 추가할 수 있습니다.";
            // 
            // mGroupComboBox
            // 
            this.mGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mGroupComboBox.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mGroupComboBox.FormattingEnabled = true;
            this.mGroupComboBox.Location = new System.Drawing.Point(287, 361);
            this.mGroupComboBox.Name = "mGroupComboBox";
            this.mGroupComboBox.Size = new System.Drawing.Size(1765, 62);
            this.mGroupComboBox.TabIndex = 2;
            this.mGroupComboBox.SelectedIndexChanged += new System.EventHandler(this.mGroupComboBox_SelectedIndexChanged);
            // 
            // mGroupLabel
            // 
            this.mGroupLabel.AutoSize = true;
            this.mGroupLabel.Location = new System.Drawing.Point(96, 355);
            this.mGroupLabel.Name = "mGroupLabel";
            this.mGroupLabel.Size = new System.Drawing.Size(108, 41);
            this.mGroupLabel.TabIndex = 3;
            this.mGroupLabel.Text = "그룹명";
            // 
            // mKeywordRichTextBox
            // 
            this.mKeywordRichTextBox.Location = new System.Drawing.Point(287, 482);
            this.mKeywordRichTextBox.Name = "mKeywordRichTextBox";
            this.mKeywordRichTextBox.Size = new System.Drawing.Size(577, 524);
            this.mKeywordRichTextBox.TabIndex = 4;
            this.mKeywordRichTextBox.Text = "";
            // 
            // mKeywordLabel
            // 
            this.mKeywordLabel.AutoSize = true;
            this.mKeywordLabel.Location = new System.Drawing.Point(99, 503);
            this.mKeywordLabel.Name = "mKeywordLabel";
            this.mKeywordLabel.Size = new System.Drawing.Size(108, 41);
            this.mKeywordLabel.TabIndex = 5;
            this.mKeywordLabel.Text = "키워드";
            // 
            // mSaveBtn
            // 
            this.mSaveBtn.Location = new System.Drawing.Point(262, 1048);
            this.mSaveBtn.Name = "mSaveBtn";
            this.mSaveBtn.Size = new System.Drawing.Size(751, 101);
            this.mSaveBtn.TabIndex = 6;
            this.mSaveBtn.Text = "저장";
            this.mSaveBtn.UseVisualStyleBackColor = true;
            this.mSaveBtn.Click += new System.EventHandler(this.mSaveBtn_Click);
            // 
            // mCloseBtn
            // 
            this.mCloseBtn.Location = new System.Drawing.Point(1198, 1048);
            this.mCloseBtn.Name = "mCloseBtn";
            this.mCloseBtn.Size = new System.Drawing.Size(751, 101);
            this.mCloseBtn.TabIndex = 7;
            this.mCloseBtn.Text = "닫기";
            this.mCloseBtn.UseVisualStyleBackColor = true;
            this.mCloseBtn.Click += new System.EventHandler(this.mCloseBtn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mSaveBtn);
            this.panel1.Controls.Add(this.mCloseBtn);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(25, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2145, 1255);
            this.panel1.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mAvoidKeywordRichTextBox);
            this.groupBox1.Controls.Add(this.mAvoidTypeComboBox);
            this.groupBox1.Location = new System.Drawing.Point(1505, 434);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(556, 524);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "제외키워드";
            // 
            // mAvoidKeywordRichTextBox
            // 
            this.mAvoidKeywordRichTextBox.Location = new System.Drawing.Point(31, 212);
            this.mAvoidKeywordRichTextBox.Name = "mAvoidKeywordRichTextBox";
            this.mAvoidKeywordRichTextBox.Size = new System.Drawing.Size(480, 282);
            this.mAvoidKeywordRichTextBox.TabIndex = 1;
            this.mAvoidKeywordRichTextBox.Text = "";
            // 
            // mAvoidTypeComboBox
            // 
            this.mAvoidTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mAvoidTypeComboBox.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mAvoidTypeComboBox.FormattingEnabled = true;
            this.mAvoidTypeComboBox.Location = new System.Drawing.Point(27, 99);
            this.mAvoidTypeComboBox.Name = "mAvoidTypeComboBox";
            this.mAvoidTypeComboBox.Size = new System.Drawing.Size(484, 62);
            this.mAvoidTypeComboBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mMustKeywordsRichTextBox);
            this.groupBox2.Controls.Add(this.mMustTypeComboBox);
            this.groupBox2.Location = new System.Drawing.Point(909, 434);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(556, 524);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "필수키워드";
            // 
            // mMustKeywordsRichTextBox
            // 
            this.mMustKeywordsRichTextBox.Location = new System.Drawing.Point(31, 212);
            this.mMustKeywordsRichTextBox.Name = "mMustKeywordsRichTextBox";
            this.mMustKeywordsRichTextBox.Size = new System.Drawing.Size(480, 282);
            this.mMustKeywordsRichTextBox.TabIndex = 1;
            this.mMustKeywordsRichTextBox.Text = "";
            // 
            // mMustTypeComboBox
            // 
            this.mMustTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mMustTypeComboBox.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mMustTypeComboBox.FormattingEnabled = true;
            this.mMustTypeComboBox.Location = new System.Drawing.Point(27, 99);
            this.mMustTypeComboBox.Name = "mMustTypeComboBox";
            this.mMustTypeComboBox.Size = new System.Drawing.Size(484, 62);
            this.mMustTypeComboBox.TabIndex = 0;
            // 
            // KeywordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(17F, 41F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(2176, 1315);
            this.Controls.Add(this.mKeywordLabel);
            this.Controls.Add(this.mKeywordRichTextBox);
            this.Controls.Add(this.mGroupLabel);
            this.Controls.Add(this.mGroupComboBox);
            this.Controls.Add(this.panel1);
            this.Name = "KeywordForm";
            this.Text = "KeywordForm";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox mGroupComboBox;
        private System.Windows.Forms.Label mGroupLabel;
        private System.Windows.Forms.RichTextBox mKeywordRichTextBox;
        private System.Windows.Forms.Label mKeywordLabel;
        private System.Windows.Forms.Button mSaveBtn;
        private System.Windows.Forms.Button mCloseBtn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RichTextBox mMustKeywordsRichTextBox;
        private System.Windows.Forms.ComboBox mMustTypeComboBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox mAvoidKeywordRichTextBox;
        private System.Windows.Forms.ComboBox mAvoidTypeComboBox;
    }
}
