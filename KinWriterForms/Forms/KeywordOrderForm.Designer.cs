namespace KinWriter.Forms
{
    partial class KeywordOrderForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            mKeywordLabel = new Label();
            mSaveBtn = new Button();
            mCloseBtn = new Button();
            panel1 = new Panel();
            mKeywordOrderListBox = new ListBox();
            groupBox1 = new GroupBox();
            mGroupOrderListBox = new ListBox();
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("맑은 고딕", 14.1f, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(22, 10);
            label1.Name = "label1";
            label1.Size = new Size(279, 62);
            label1.TabIndex = 0;
            label1.Text = "키워드 수정";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(71, 147);
            label2.Name = "label2";
            label2.Size = new Size(751, 41);
            label2.TabIndex = 1;
            label2.Text = "셋팅에서 추가한 그룹에 키워드를 추가할 수 있습니다.";
            // 
            // mKeywordLabel
            // 
            mKeywordLabel.AutoSize = true;
            mKeywordLabel.Location = new Point(82, 279);
            mKeywordLabel.Name = "mKeywordLabel";
            mKeywordLabel.Size = new Size(108, 41);
            mKeywordLabel.TabIndex = 5;
            mKeywordLabel.Text = "키워드";
            // 
            // mSaveBtn
            // 
            mSaveBtn.Location = new Point(215, 1048);
            mSaveBtn.Name = "mSaveBtn";
            mSaveBtn.Size = new Size(616, 101);
            mSaveBtn.TabIndex = 6;
            mSaveBtn.Text = "저장";
            mSaveBtn.UseVisualStyleBackColor = true;
            mSaveBtn.Click += mSaveBtn_Click;
            // 
            // mCloseBtn
            // 
            mCloseBtn.Location = new Point(925, 1048);
            mCloseBtn.Name = "mCloseBtn";
            mCloseBtn.Size = new Size(608, 101);
            mCloseBtn.TabIndex = 7;
            mCloseBtn.Text = "닫기";
            mCloseBtn.UseVisualStyleBackColor = true;
            mCloseBtn.Click += mCloseBtn_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(mKeywordOrderListBox);
            panel1.Controls.Add(mKeywordLabel);
            panel1.Controls.Add(mSaveBtn);
            panel1.Controls.Add(mCloseBtn);
            panel1.Controls.Add(groupBox1);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(label2);
            panel1.Location = new Point(25, 48);
            panel1.Name = "panel1";
            panel1.Size = new Size(1765, 1255);
            panel1.TabIndex = 8;
            // 
            // mKeywordOrderListBox
            // 
            mKeywordOrderListBox.FormattingEnabled = true;
            mKeywordOrderListBox.ItemHeight = 41;
            mKeywordOrderListBox.Location = new Point(215, 272);
            mKeywordOrderListBox.Name = "mKeywordOrderListBox";
            mKeywordOrderListBox.Size = new Size(650, 660);
            mKeywordOrderListBox.TabIndex = 14;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(mGroupOrderListBox);
            groupBox1.Location = new Point(898, 279);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(685, 679);
            groupBox1.TabIndex = 13;
            groupBox1.TabStop = false;
            groupBox1.Text = "글 그룹 순서 변경";
            // 
            // mGroupOrderListBox
            // 
            mGroupOrderListBox.FormattingEnabled = true;
            mGroupOrderListBox.ItemHeight = 41;
            mGroupOrderListBox.Location = new Point(27, 76);
            mGroupOrderListBox.Name = "mGroupOrderListBox";
            mGroupOrderListBox.Size = new Size(608, 578);
            mGroupOrderListBox.TabIndex = 0;
            // 
            // KeywordOrderForm
            // 
            AutoScaleDimensions = new SizeF(17F, 41F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowOnly;
            ClientSize = new Size(1812, 1315);
            Controls.Add(panel1);
            Name = "KeywordOrderForm";
            Text = "KeywordForm";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Label label1;
        private Label label2;
        private Label mKeywordLabel;
        private Button mSaveBtn;
        private Button mCloseBtn;
        private Panel panel1;
        private GroupBox groupBox1;
        private ListBox mGroupOrderListBox;
        private ListBox mKeywordOrderListBox;
    }
}
