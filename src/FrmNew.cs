namespace EvnoVex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 新邮件窗口。myMail 的 mailFjContent 为 "答复" 或 "转发" 时，按原邮件预先填好；发送后的邮件交给主窗口的 YiFaMail。
    /// </summary>
    public class FrmNew : Form
    {
        private Button btnSend;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label lblFj;
        private TextBox txtCC;
        private TextBox txtContent;
        private TextBox txtSjr;
        private TextBox txtSubject;
        private FrmOutMain frmMain;
        private string fjShowName = "";
        private string fjFile = "";

        public FrmNew(FrmOutMain frmMain, MailInfo myMail)
        {
            this.InitializeComponent();
            this.frmMain = frmMain;
            if (myMail == null)
                return;
            if (myMail.mailFjContent == "答复")
            {
                this.txtSjr.Text = myMail.mailFjr;
                this.txtSubject.Text = "答复: " + myMail.mailSubject;
            }
            else if (myMail.mailFjContent == "转发")
            {
                this.txtSubject.Text = "转发: " + myMail.mailSubject;
                // 转发时带上原邮件的附件
                this.fjShowName = myMail.mailFjShowName ?? "";
                this.fjFile = myMail.mailFjFile ?? "";
                this.lblFj.Text = "附件: " + this.fjShowName;
            }
            this.txtContent.Text = "\r\n\r\n----- 原始邮件 -----\r\n发件人: " + myMail.mailFjr + "\r\n发送时间: " + myMail.mailSjTime
                + "\r\n收件人: " + myMail.mailSjr + "\r\n主题: " + myMail.mailSubject + "\r\n\r\n" + myMail.mailContent;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (this.txtSjr.Text.Trim().Length < 1)
            {
                MessageBox.Show("请输入收件人。");
            }
            else
            {
                this.frmMain.YiFaMail = new MailInfo
                {
                    mailSjr = this.txtSjr.Text.Trim(),
                    mailCC = this.txtCC.Text.Trim(),
                    mailSubject = this.txtSubject.Text,
                    mailContent = this.txtContent.Text,
                    mailSjTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
                    mailFjShowName = this.fjShowName,
                    mailFjFile = this.fjFile,
                    mailFjContent = ""
                };
                base.Close();
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtSjr = new TextBox();
            this.label2 = new Label();
            this.txtCC = new TextBox();
            this.label3 = new Label();
            this.txtSubject = new TextBox();
            this.lblFj = new Label();
            this.txtContent = new TextBox();
            this.btnSend = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "收件人：";
            this.txtSjr.Location = new Point(70, 12);
            this.txtSjr.Name = "txtSjr";
            this.txtSjr.Size = new Size(510, 21);
            this.txtSjr.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "抄送：";
            this.txtCC.Location = new Point(70, 39);
            this.txtCC.Name = "txtCC";
            this.txtCC.Size = new Size(510, 21);
            this.txtCC.TabIndex = 1;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "主题：";
            this.txtSubject.Location = new Point(70, 66);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new Size(510, 21);
            this.txtSubject.TabIndex = 2;
            this.lblFj.AutoSize = true;
            this.lblFj.Location = new Point(12, 96);
            this.lblFj.Name = "lblFj";
            this.txtContent.Location = new Point(12, 116);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ScrollBars = ScrollBars.Vertical;
            this.txtContent.Size = new Size(568, 280);
            this.txtContent.TabIndex = 3;
            this.btnSend.Location = new Point(495, 405);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(85, 26);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "发送(&S)";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(592, 443);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtSjr);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtCC);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.txtSubject);
            base.Controls.Add(this.lblFj);
            base.Controls.Add(this.txtContent);
            base.Controls.Add(this.btnSend);
            base.Name = "FrmNew";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "邮件";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
