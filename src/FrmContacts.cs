namespace EvnoVex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 通讯簿：载入联系人和联系人组，新建或修改它们。
    /// </summary>
    public class FrmContacts : Form
    {
        private Button btnAttr;
        private Button btnNewGroup;
        private Button btnNewPer;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ListView listView1;

        public FrmContacts()
        {
            this.InitializeComponent();
            operCon con = new operCon();
            CommonData.conPerList = con.getConPerList();
            CommonData.conGroupList = con.getGroupList();
            // 读取失败时不允许新建或修改，以免保存时覆盖原文件
            if (CommonData.conPerList == null || CommonData.conGroupList == null)
            {
                MessageBox.Show("读取通讯簿文件失败。");
                this.btnNewPer.Enabled = false;
                this.btnNewGroup.Enabled = false;
                this.btnAttr.Enabled = false;
            }
            this.freshList();
        }

        /// <summary>
        /// 重新列出联系人和组；项的 Name 是编号，Tag 为 "P"（联系人）或 "G"（组）
        /// </summary>
        private void freshList()
        {
            this.listView1.Items.Clear();
            if (CommonData.conPerList != null)
            {
                foreach (Contact per in CommonData.conPerList)
                {
                    ListViewItem item = new ListViewItem(new string[] { per.conName, "联系人", per.conEmail, per.conPhone });
                    item.Name = per.Id;
                    item.Tag = "P";
                    this.listView1.Items.Add(item);
                }
            }
            if (CommonData.conGroupList != null)
            {
                foreach (ConGroup group in CommonData.conGroupList)
                {
                    ListViewItem item = new ListViewItem(new string[] { group.gpName, "组", "", "" });
                    item.Name = group.Id;
                    item.Tag = "G";
                    this.listView1.Items.Add(item);
                }
            }
        }

        private void openPer(Contact per)
        {
            CommonData.tmpPer = per;
            new FrmConPNew().ShowDialog();
            this.freshList();
        }

        private void openGroup(ConGroup group)
        {
            // FrmConGNew 的"添加"在 tmpPer 不为空时会替换该联系人
            CommonData.tmpPer = null;
            CommonData.tmpGroup = group;
            new FrmConGNew().ShowDialog();
            this.freshList();
        }

        private void btnNewPer_Click(object sender, EventArgs e)
        {
            this.openPer(null);
        }

        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            this.openGroup(null);
        }

        private void btnAttr_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count < 1)
                return;
            ListViewItem item = this.listView1.SelectedItems[0];
            operCon con = new operCon();
            if ((string) item.Tag == "G")
            {
                this.openGroup(con.getGroupById(item.Name));
            }
            else
            {
                this.openPer(con.getPerById(item.Name));
            }
        }

        private void InitializeComponent()
        {
            this.listView1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.btnNewPer = new Button();
            this.btnNewGroup = new Button();
            this.btnAttr = new Button();
            base.SuspendLayout();
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4 });
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new Point(12, 44);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(536, 300);
            this.listView1.TabIndex = 3;
            this.listView1.View = View.Details;
            this.columnHeader1.Text = "显示名称";
            this.columnHeader1.Width = 120;
            this.columnHeader2.Text = "类型";
            this.columnHeader2.Width = 60;
            this.columnHeader3.Text = "电子邮件";
            this.columnHeader3.Width = 200;
            this.columnHeader4.Text = "电话";
            this.columnHeader4.Width = 120;
            this.btnNewPer.Location = new Point(12, 12);
            this.btnNewPer.Name = "btnNewPer";
            this.btnNewPer.Size = new Size(106, 24);
            this.btnNewPer.TabIndex = 0;
            this.btnNewPer.Text = "新建联系人(&N)";
            this.btnNewPer.UseVisualStyleBackColor = true;
            this.btnNewPer.Click += new EventHandler(this.btnNewPer_Click);
            this.btnNewGroup.Location = new Point(124, 12);
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.Size = new Size(106, 24);
            this.btnNewGroup.TabIndex = 1;
            this.btnNewGroup.Text = "新建组(&G)";
            this.btnNewGroup.UseVisualStyleBackColor = true;
            this.btnNewGroup.Click += new EventHandler(this.btnNewGroup_Click);
            this.btnAttr.Location = new Point(236, 12);
            this.btnAttr.Name = "btnAttr";
            this.btnAttr.Size = new Size(106, 24);
            this.btnAttr.TabIndex = 2;
            this.btnAttr.Text = "属性(&B)";
            this.btnAttr.UseVisualStyleBackColor = true;
            this.btnAttr.Click += new EventHandler(this.btnAttr_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 356);
            base.Controls.Add(this.btnNewPer);
            base.Controls.Add(this.btnNewGroup);
            base.Controls.Add(this.btnAttr);
            base.Controls.Add(this.listView1);
            base.Name = "FrmContacts";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "通讯簿";
            base.ResumeLayout(false);
        }
    }
}
