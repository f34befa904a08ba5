/*
 * Edits one contact group held in CommonData.tmpGroup, whose gpList stores member contact Ids
 * rather than Contact objects. The constructor creates a fresh group when none is pending. Every
 * membership change (adding a typed contact, picking from FrmConSelect, removing) ends with
 * freshGLlist, which drops duplicate Ids and rebinds the list box to the matching contacts. OK
 * stores the group into CommonData.conGroupList, saves it, and writes a one-line text export of
 * the members.
 */
namespace EvnoVex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Common;

    public class FrmConGNew : Form
    {
        private Button btnAdd;
        private Button btnAttr;
        private Button btnCancel;
        private Button btnDel;
        private Button btnNewPer;
        private Button btnOK;
        private Button btnSelect;
        private IContainer components;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Bound to the group's contacts by freshGLlist, so SelectedValue is a contact Id, which
        /// btnAttr_Click and btnDel_Click rely on.
        /// </summary>
        private ListBox listBox1;
        private PictureBox pictureBox1;
        private TextBox txtEmail;
        private TextBox txtGroupName;
        private TextBox txtName;

        public FrmConGNew()
        {
            this.InitializeComponent();
            this.txtName.Text = "";
            this.txtEmail.Text = "";
            // A group already placed in CommonData.tmpGroup is shown for editing; otherwise a new
            // empty group gets an Id from GetTimeRnd so btnOK_Click can tell it apart from stored
            // groups.
            if (CommonData.tmpGroup == null)
            {
                CommonData.tmpGroup = new ConGroup();
                CommonData.tmpGroup.Id = new StringOper().GetTimeRnd();
                CommonData.tmpGroup.gpName = "";
                CommonData.tmpGroup.gpList = new List<string>();
            }
            this.txtGroupName.Text = CommonData.tmpGroup.gpName;
            this.freshGLlist();
        }

        /// <summary>
        /// Validates the typed name and email and saves them as a contact. A pending
        /// CommonData.tmpPer entry with the same Id is replaced; otherwise the contact is appended
        /// with a new Id. The contact's Id is then added to the group.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.txtName.Text.Trim().Length < 1)
            {
                MessageBox.Show("请输入该联系人的显示名称。");
            }
            else if (!DataValidate.IsEmail(this.txtEmail.Text.Trim()))
            {
                MessageBox.Show("您输入的电子邮件地址不是有效的 Internet 电子邮件地址。");
            }
            else
            {
                Contact per = new Contact();
                per.conName = this.txtName.Text.Trim();
                per.conEmail = this.txtEmail.Text.Trim();
                if (CommonData.tmpPer == null)
                {
                    per.Id = new StringOper().GetTimeRnd();
                    CommonData.conPerList.Add(per);
                }
                else
                {
                    per.Id = CommonData.tmpPer.Id;
                    for (int i = 0; i < CommonData.conPerList.Count; i++)
                    {
                        if (CommonData.conPerList[i].Id == per.Id)
                        {
                            CommonData.conPerList[i] = per;
                            // Pushing i past Count ends the loop after the first match.
                            i = CommonData.conPerList.Count + 2;
                        }
                    }
                }
                new operCon().saveConPerList();
                // Cleared after saving so the next add creates a new contact instead of
                // overwriting the same one.
                CommonData.tmpPer = null;
                CommonData.tmpGroup.gpList.Add(per.Id);
                this.freshGLlist();
            }
        }

        private void btnAttr_Click(object sender, EventArgs e)
        {
            string id = StringOper.ObjectToString(this.listBox1.SelectedValue);
            operCon con = new operCon();
            Contact perById = con.getPerById(id);
            if (perById != null)
            {
                string text = "姓名：" + perById.conName + "\r\n电子邮件地址：" + perById.conEmail + "\r\n电话：" + perById.conPhone + "\r\n";
                MessageBox.Show(text, "属性");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Removes the selected Id from the group only; the contact itself stays in
        /// CommonData.conPerList. freshGLlist keeps Ids unique, so stopping at the first match
        /// removes it completely.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            string id = StringOper.ObjectToString(this.listBox1.SelectedValue);
            for (int i = 0; i < CommonData.tmpGroup.gpList.Count; i++)
            {
                if (id == CommonData.tmpGroup.gpList[i])
                {
                    CommonData.tmpGroup.gpList.RemoveAt(i);
                    i = CommonData.tmpGroup.gpList.Count + 2;
                }
            }
            this.freshGLlist();
        }

        private void btnNewPer_Click(object sender, EventArgs e)
        {
            // Clearing tmpPer makes FrmConPNew open blank and append a new contact; that dialog
            // does not change this group's member list.
            CommonData.tmpPer = null;
            new FrmConPNew().ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtGroupName.Text.Trim() == "")
            {
                MessageBox.Show("请输入该组名称。");
            }
            else
            {
                CommonData.tmpGroup.gpName = this.txtGroupName.Text.Trim();
                // Set when a stored group has the same Id; every match is replaced, and the group
                // is appended only when none matched.
                int num = 0;
                for (int i = 0; i < CommonData.conGroupList.Count; i++)
                {
                    if (CommonData.conGroupList[i].Id == CommonData.tmpGroup.Id)
                    {
                        num = 1;
                        CommonData.conGroupList[i] = CommonData.tmpGroup;
                    }
                }
                if (num == 0)
                {
                    CommonData.conGroupList.Add(CommonData.tmpGroup);
                }
                new operCon().saveGroupList();
                string text = CommonData.tmpGroup.gpName + "=";
                operCon con = new operCon();
                List<Contact> perListByGroup = con.getPerListByGroup(CommonData.tmpGroup);
                foreach (Contact per in perListByGroup)
                {
                    text = text + per.conName + "-" + per.conEmail + "|";
                }
                string path = CommonData.ksdataPath + "outksgp.txt";
                FileSystemOperation.WriteFile(path, text, "utf-8");
                base.Close();
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Reset before the modal dialog so only contacts chosen in this session are added;
            // repeats are removed by freshGLlist.
            CommonData.seledPList = new List<Contact>();
            new FrmConSelect().ShowDialog();
            foreach (Contact per in CommonData.seledPList)
            {
                CommonData.tmpGroup.gpList.Add(per.Id);
            }
            this.freshGLlist();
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
        /// Removes duplicate Ids from gpList in place, keeping the first occurrence, then binds
        /// listBox1 to the contacts getPerListByGroup returns for the group.
        /// </summary>
        private void freshGLlist()
        {
            if (CommonData.tmpGroup == null)
            {
                this.listBox1.Text = "";
            }
            else
            {
                List<string> gpList = CommonData.tmpGroup.gpList;
                for (int i = 0; i < gpList.Count; i++)
                {
                    // Scanning j downward means RemoveAt only shifts entries already checked; for
                    // [a,b,a,c,b], i=0 drops index 2 giving [a,b,c,b], then i=1 drops index 3
                    // giving [a,b,c].
                    for (int j = gpList.Count - 1; j > i; j--)
                    {
                        if (gpList[i] == gpList[j])
                        {
                            gpList.RemoveAt(j);
                        }
                    }
                }
                CommonData.tmpGroup.gpList = gpList;
                operCon con = new operCon();
                List<Contact> perListByGroup = con.getPerListByGroup(CommonData.tmpGroup);
                this.listBox1.DataSource = perListByGroup;
                this.listBox1.ValueMember = "Id";
                this.listBox1.DisplayMember = "conName";
            }
        }

        /// <summary>
        /// Builds and positions the controls and wires each button's Click to its handler; the
        /// picture and icon come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmConGNew));
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtGroupName = new TextBox();
            this.label3 = new Label();
            this.txtName = new TextBox();
            this.label4 = new Label();
            this.txtEmail = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.listBox1 = new ListBox();
            this.btnSelect = new Button();
            this.btnNewPer = new Button();
            this.btnDel = new Button();
            this.btnAttr = new Button();
            this.btnAdd = new Button();
            this.groupBox1 = new GroupBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.pictureBox1.Image = (Image) manager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0x16, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x2a, 0x28);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.label1.Location = new Point(0x62, 0x12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x10d, 0x22);
            this.label1.TabIndex = 1;
            this.label1.Text = "为您的组键入一个名称，然后添加成员。创建完组后，您可随时添加或删除项目。";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x22, 0x11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "组名(&G):";
            this.txtGroupName.Location = new Point(0x63, 14);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new Size(0xfd, 0x15);
            this.txtGroupName.TabIndex = 3;
            this.label3.Location = new Point(0x11, 50);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x174, 0x2d);
            this.label3.TabIndex = 4;
            this.label3.Text = "有三种方式可以在组中添加成员:从通讯簿中选择某人，为组和通讯簿添加新联系人，或者将某人添加到组中，但不添加到通讯簿中。";
            this.txtName.Location = new Point(0x6f, 0xeb);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(0xab, 0x15);
            this.txtName.TabIndex = 6;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x22, 0xee);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x35, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "姓名(&E):";
            this.txtEmail.Location = new Point(0x6f, 0x10b);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(0xab, 0x15);
            this.txtEmail.TabIndex = 8;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x22, 0x10e);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x4d, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "电子邮件(&M):";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x22, 0x5c);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x35, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "组员(&O):";
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new Point(0x25, 0x70);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(0xf5, 100);
            this.listBox1.TabIndex = 10;
            this.btnSelect.Location = new Point(0x12b, 0x62);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(0x6a, 0x18);
            this.btnSelect.TabIndex = 11;
            this.btnSelect.Text = "选择成员(&S)";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.btnNewPer.Location = new Point(0x12b, 0x80);
            this.btnNewPer.Name = "btnNewPer";
            this.btnNewPer.Size = new Size(0x6a, 0x18);
            this.btnNewPer.TabIndex = 12;
            this.btnNewPer.Text = "新建联系人(&N)";
            this.btnNewPer.UseVisualStyleBackColor = true;
            this.btnNewPer.Click += new EventHandler(this.btnNewPer_Click);
            this.btnDel.Location = new Point(0x12b, 0x9e);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(0x6a, 0x18);
            this.btnDel.TabIndex = 13;
            this.btnDel.Text = "删除(&V)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.btnAttr.Location = new Point(0x12b, 0xbc);
            this.btnAttr.Name = "btnAttr";
            this.btnAttr.Size = new Size(0x6a, 0x18);
            this.btnAttr.TabIndex = 14;
            this.btnAttr.Text = "属性(&B)";
            this.btnAttr.UseVisualStyleBackColor = true;
            this.btnAttr.Click += new EventHandler(this.btnAttr_Click);
            this.btnAdd.Location = new Point(0x12b, 0x108);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x6a, 0x18);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.txtGroupName);
            this.groupBox1.Controls.Add(this.btnAttr);
            this.groupBox1.Controls.Add(this.btnDel);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnNewPer);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.btnSelect);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.listBox1);
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new Point(5, 0x33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1a0, 0x135);
            this.groupBox1.TabIndex = 0x10;
            this.groupBox1.TabStop = false;
            this.btnOK.Location = new Point(0xd9, 0x171);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x55, 0x18);
            this.btnOK.TabIndex = 0x11;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(0x145, 0x171);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x55, 0x18);
            this.btnCancel.TabIndex = 0x12;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x1ad, 0x195);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.label1);
            this.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "FrmConGNew";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "属性-组";
            ((ISupportInitialize) this.pictureBox1).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
