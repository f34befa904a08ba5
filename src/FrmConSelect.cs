namespace EvnoVex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 从通讯簿中选择组员：确定时把选中的联系人加入 CommonData.seledPList。
    /// </summary>
    public class FrmConSelect : Form
    {
        private Button btnCancel;
        private Button btnOK;
        private Label label1;
        private ListBox listBox1;

        public FrmConSelect()
        {
            this.InitializeComponent();
            this.listBox1.DataSource = CommonData.conPerList;
            this.listBox1.ValueMember = "Id";
            this.listBox1.DisplayMember = "conName";
            // 绑定数据后会默认选中第一项，先清除，只加入用户选中的联系人
            this.listBox1.ClearSelected();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (object item in this.listBox1.SelectedItems)
            {
                CommonData.seledPList.Add((Contact) item);
            }
            base.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.listBox1 = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "选择要加入组的联系人：";
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new Point(14, 32);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = SelectionMode.MultiExtended;
            this.listBox1.Size = new Size(260, 220);
            this.listBox1.TabIndex = 0;
            this.btnOK.Location = new Point(98, 262);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(189, 262);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(288, 298);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.listBox1);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Name = "FrmConSelect";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择成员";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
