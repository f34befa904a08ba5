namespace EvnoVex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 在单独的窗口中打开一封邮件
    /// </summary>
    public class FrmOpen : Form
    {
        private Label lblCC;
        private Label lblFj;
        private Label lblFjr;
        private Label lblSjr;
        private Label lblSubject;
        private Label lblTime;
        private RichTextBox richTextBox1;

        public FrmOpen(FrmOutMain frmMain, MailInfo myMail)
        {
            this.InitializeComponent();
            this.Text = myMail.mailSubject;
            this.lblSubject.Text = myMail.mailSubject;
            this.lblFjr.Text = "发件人: " + myMail.mailFjr;
            this.lblSjr.Text = "收件人: " + myMail.mailSjr;
            this.lblCC.Text = "抄送: " + myMail.mailCC;
            this.lblTime.Text = "时间: " + myMail.mailSjTime;
            this.richTextBox1.Text = myMail.mailContent;
            // 没有附件时不显示附件行
            this.lblFj.Visible = !string.IsNullOrEmpty(myMail.mailFjShowName) && !string.IsNullOrEmpty(myMail.mailFjFile);
            this.lblFj.Text = "附件: " + myMail.mailFjShowName;
            this.lblFj.Tag = myMail.mailFjFile;
        }

        private void lblFj_DoubleClick(object sender, EventArgs e)
        {
            (new MailInfo()).openFile(this.lblFj.Tag.ToString());
        }

        private void InitializeComponent()
        {
            this.lblSubject = new Label();
            this.lblFjr = new Label();
            this.lblSjr = new Label();
            this.lblCC = new Label();
            this.lblTime = new Label();
            this.lblFj = new Label();
            this.richTextBox1 = new RichTextBox();
            base.SuspendLayout();
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new Font(this.Font.FontFamily, 11f, FontStyle.Bold);
            this.lblSubject.Location = new Point(12, 10);
            this.lblSubject.Name = "lblSubject";
            this.lblFjr.AutoSize = true;
            this.lblFjr.Location = new Point(12, 36);
            this.lblFjr.Name = "lblFjr";
            this.lblSjr.AutoSize = true;
            this.lblSjr.Location = new Point(12, 56);
            this.lblSjr.Name = "lblSjr";
            this.lblCC.AutoSize = true;
            this.lblCC.Location = new Point(12, 76);
            this.lblCC.Name = "lblCC";
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new Point(12, 96);
            this.lblTime.Name = "lblTime";
            this.lblFj.AutoSize = true;
            this.lblFj.Location = new Point(12, 116);
            this.lblFj.Name = "lblFj";
            this.lblFj.DoubleClick += new EventHandler(this.lblFj_DoubleClick);
            this.richTextBox1.Location = new Point(12, 138);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new Size(568, 290);
            this.richTextBox1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(592, 440);
            base.Controls.Add(this.lblSubject);
            base.Controls.Add(this.lblFjr);
            base.Controls.Add(this.lblSjr);
            base.Controls.Add(this.lblCC);
            base.Controls.Add(this.lblTime);
            base.Controls.Add(this.lblFj);
            base.Controls.Add(this.richTextBox1);
            base.Name = "FrmOpen";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
