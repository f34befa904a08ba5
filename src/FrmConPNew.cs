/*
 * Edits a single contact. When CommonData.tmpPer is set, its name, email and first phone are
 * loaded, and on OK the entry with the same Id in CommonData.conPerList is replaced. Otherwise OK
 * appends a new contact with an Id from GetTimeRnd. Phone 2, fax, postal code and company are
 * shown but always start blank and are never saved. A successful OK saves the list, clears tmpPer
 * and closes; Cancel closes without changing anything.
 */
namespace EvnoVex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmConPNew : Form
    {
        private Button button1;
        private Button button2;
        private IContainer components;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private PictureBox pictureBox1;
        private TextBox txtCom;
        private TextBox txtEmail;
        private TextBox txtFax;
        private TextBox txtName;
        private TextBox txtPCode;
        private TextBox txtPhone1;
        private TextBox txtPhone2;

        public FrmConPNew()
        {
            this.InitializeComponent();
            this.txtPhone2.Text = "";
            this.txtFax.Text = "";
            this.txtPCode.Text = "";
            this.txtCom.Text = "";
            if (CommonData.tmpPer == null)
            {
                this.txtName.Text = "";
                this.txtEmail.Text = "";
                this.txtPhone1.Text = "";
            }
            else
            {
                this.txtName.Text = CommonData.tmpPer.conName;
                this.txtEmail.Text = CommonData.tmpPer.conEmail;
                this.txtPhone1.Text = CommonData.tmpPer.conPhone;
            }
        }

        /// <summary>
        /// Requires a non-empty trimmed name and an email that DataValidate.IsEmail accepts; either
        /// failure shows a message and keeps the form open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.txtName.Text.Trim().Length < 1)
            {
                MessageBox.Show("请输入该联系人的显示名称。");
            }
            else if (!Common.DataValidate.IsEmail(this.txtEmail.Text.Trim()))
            {
                MessageBox.Show("您输入的电子邮件地址不是有效的 Internet 电子邮件地址。");
            }
            else
            {
                Contact per = new Contact();
                per.conName = this.txtName.Text.Trim();
                per.conEmail = this.txtEmail.Text.Trim();
                per.conPhone = this.txtPhone1.Text.Trim();
                if (CommonData.tmpPer == null)
                {
                    per.Id = new Common.StringOper().GetTimeRnd();
                    CommonData.conPerList.Add(per);
                }
                else
                {
                    per.Id = CommonData.tmpPer.Id;
                    // Only the first contact with the matching Id is replaced; setting i past
                    // Count stops the loop. If none matches, nothing is added.
                    for (int i = 0; i < CommonData.conPerList.Count; i++)
                    {
                        if (CommonData.conPerList[i].Id == per.Id)
                        {
                            CommonData.conPerList[i] = per;
                            i = CommonData.conPerList.Count + 2;
                        }
                    }
                }
                new operCon().saveConPerList();
                // Cleared so a later open of this form, or an add in FrmConGNew, starts a new
                // contact rather than editing this one.
                CommonData.tmpPer = null;
                base.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attached to Load but does nothing; all fields are filled in the constructor.
        /// </summary>
        private void FrmConPNew_Load(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmConPNew));
            this.groupBox1 = new GroupBox();
            this.txtCom = new TextBox();
            this.label8 = new Label();
            this.txtPCode = new TextBox();
            this.label7 = new Label();
            this.txtFax = new TextBox();
            this.label6 = new Label();
            this.txtPhone2 = new TextBox();
            this.label5 = new Label();
            this.txtPhone1 = new TextBox();
            this.label4 = new Label();
            this.txtEmail = new TextBox();
            this.label3 = new Label();
            this.txtName = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.txtCom);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtPCode);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtFax);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtPhone2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtPhone1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(0x15, 0x40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x142, 0x128);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.txtCom.Location = new Point(0x69, 0xf8);
            this.txtCom.Name = "txtCom";
            this.txtCom.Size = new Size(0xb2, 0x15);
            this.txtCom.TabIndex = 13;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0x31, 0xfc);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x29, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "公司：";
            this.txtPCode.Location = new Point(0x69, 0xd3);
            this.txtPCode.Name = "txtPCode";
            this.txtPCode.Size = new Size(0xb2, 0x15);
            this.txtPCode.TabIndex = 11;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x31, 0xd7);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x29, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "邮编：";
            this.txtFax.Location = new Point(0x69, 0xae);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new Size(0xb2, 0x15);
            this.txtFax.TabIndex = 9;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x31, 0xb2);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x29, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "传真：";
            this.txtPhone2.Location = new Point(0x69, 0x89);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new Size(0xb2, 0x15);
            this.txtPhone2.TabIndex = 7;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x19, 0x8d);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x41, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "业务电话：";
            this.txtPhone1.Location = new Point(0x69, 0x64);
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.Size = new Size(0xb2, 0x15);
            this.txtPhone1.TabIndex = 5;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x19, 0x68);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x41, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "住宅电话：";
            this.txtEmail.Location = new Point(0x69, 0x3f);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(0xb2, 0x15);
            this.txtEmail.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x19, 0x43);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "电子邮箱：";
            this.txtName.Location = new Point(0x69, 0x1a);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(0xb2, 0x15);
            this.txtName.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x31, 30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x29, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "姓名：";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(90, 0x20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xdd, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "在此输入该联系人的姓名和电子邮件信息";
            this.pictureBox1.Image = (Image) manager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0x15, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x22, 0x1f);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.button1.Location = new Point(0x8f, 0x174);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x55, 0x1a);
            this.button1.TabIndex = 3;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(0x102, 0x174);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x55, 0x1a);
            this.button2.TabIndex = 4;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(370, 410);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.groupBox1);
            this.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "FrmConPNew";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "属性-联系人";
            base.Load += new EventHandler(this.FrmConPNew_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
