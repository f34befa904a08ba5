/*
 * Simulates a mail client's main window: the inbox, the unread view, a sent-mail view and the
 * actions on a selected mail. While the form is constructed, the data folder is resolved and the
 * inbox is loaded from mailinit.txt, one '¤'-separated line per mail. Send/receive then reads
 * from.eml and appends at most one new mail, which becomes the single unread mail. The list view
 * shows sjMailList newest first, and each row keeps that mail's index into the list. Selecting a
 * row puts a copy in curMail, and the open, reply and forward actions work from curMail.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvnoVex
{
    public partial class FrmOutMain : Form
    {
        /// <summary>
        /// Public; ShowFaJian displays it in the sent-mail pane when it is non-null and otherwise
        /// hides every pane.
        /// </summary>
        public MailInfo YiFaMail = null;
        /// <summary>
        /// Mail in the detail pane and the source for open, reply and forward. A list selection
        /// stores a copy, while ShowFaJian stores YiFaMail itself.
        /// </summary>
        private MailInfo curMail = null;
        /// <summary>
        /// Inbox in arrival order, so its last entry is the newest; the list view shows it
        /// reversed.
        /// </summary>
        private List<MailInfo> sjMailList = null;
        /// <summary>
        /// A single flag, so at most one mail (the newest) counts as unread and the tree shows
        /// "(1)". Set by GetShouJian and cleared when a bold row is selected.
        /// </summary>
        private bool isUnread = false;
        // The text of from.eml at the last send/receive that found new mail.
        private string lastFromEml = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// preGetSjEmail runs here, before the Load event, so it resolves CommonData.ksdataPath
        /// itself instead of relying on FrmOutMain_Load.
        /// </summary>
        public FrmOutMain()
        {
            InitializeComponent();
            treeView2.ExpandAll();
            preGetSjEmail();
        }
        private void FrmOutMain_Load(object sender, EventArgs e)
        {
            // Repeats the path resolution done in preGetSjEmail; both give the same result.
            string exePath = Application.StartupPath;
            string ksdataPath = Common.FileSystemOperation.ReadSingleFile(exePath + "\\ksappdatapath.ini", "GB2312");

            // A value of two characters or fewer, or a folder that does not exist, falls back to
            // AppData. Either way the path ends in a backslash, so file names are appended
            // directly.
            if (ksdataPath.Length > 2 && System.IO.Directory.Exists(ksdataPath))
            {
                CommonData.ksdataPath = ksdataPath + "\\zxrdsoft\\";
            }
            else
            {
                CommonData.ksdataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\zxrdsoft\\";
            }
        }
        private void preGetSjEmail()
        {
            string exePath = Application.StartupPath;
            string ksdataPath = Common.FileSystemOperation.ReadSingleFile(exePath + "\\ksappdatapath.ini", "GB2312");

            if (ksdataPath.Length > 2 && System.IO.Directory.Exists(ksdataPath))
            {
                CommonData.ksdataPath = ksdataPath + "\\zxrdsoft\\";
            }
            else
            {

                CommonData.ksdataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\zxrdsoft\\";
            }
            // Rebuilt from scratch, so any earlier inbox contents are dropped.
            sjMailList = new List<MailInfo>();
            string FileName = CommonData.ksdataPath + "mailinit.txt";
            List<string> list = FileSystemOperation.ReadMultiFileToList(FileName, "GB2312");
            foreach (string item in list)
            {
                // Fields used: 0 sender, 1 subject, 2 content, 3 recipient, 4 CC, 5 attachment
                // display name, 6 attachment content, 7 attachment file name, 8 time. Indices up
                // to 8 are read, so every line must yield nine entries.
                List<string> mylist = StringOper.StrToList(item, 9, '¤');
                int iconIndex = (new MailInfo()).getImgByFile(mylist[7]);
                string fjmc = mylist[5];
                // For icon index 1, field 6 is written out as the attachment file, and the display
                // name becomes the file name plus its size, e.g. "a.txt (120 B)".
                if(iconIndex==1)
                {
                    string tFile = CommonData.ksdataPath + mylist[7];
                    Common.FileSystemOperation.WriteFile(tFile,mylist[6], "GB2312");
                    FileInfo fileInfo = new FileInfo(tFile);
                    fjmc = mylist[7] + " (" + fileInfo.Length + " B)";
                }
                // Every seeded mail's time is prefixed with yesterday's weekday, e.g. "(星期一)"
                // followed by field 8.
                sjMailList.Add(new MailInfo
                {
                     mailFjr= mylist[0]
                                                 ,
                    mailSubject = mylist[1]
                                                 ,
                    mailContent = mylist[2]
                                                 ,
                    mailSjr = mylist[3]
                                                 ,
                    mailCC = mylist[4]
                                                 ,
                    mailFjShowName = fjmc
                                                 ,
                    mailFjContent = mylist[6]
                                                 ,
                    mailFjFile = CommonData.ksdataPath + mylist[7]
                                                 ,
                    mailSjTime = "(" + Week(DateTime.Now.Date.AddDays(-1)) + ")" + mylist[8],
                });
            }
            // Runs while isUnread is still false, so the top row starts in the regular font.
            sjMailToListView(sjMailList);
        }
        private string Week(DateTime dt)
        {
            string[] Day = new string[] { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
            // DayOfWeek runs from Sunday = 0 to Saturday = 6, which matches the order of the
            // array.
            string week = Day[Convert.ToInt32(dt.DayOfWeek)];
            return week;
        }

        /// <summary>
        /// Shared by the three send/receive handlers. At most one mail is added per call.
        /// </summary>
        private void GetShouJian()
        {
            //读取 "from.eml" 第一行 数据   1 表示有 新邮件
            string FileName = CommonData.ksdataPath + "from.eml";
            List<string> list = FileSystemOperation.ReadMultiFileToList(FileName, "GB2312");

            // The first line of from.eml is the flag. A missing, empty or "0" first line means no
            // new mail and leaves everything as it was; so does a file unchanged since the last
            // send/receive, whose mail is already in the inbox.
            string fromText = string.Join("\r\n", list);
            if (list.Count >= 1 && list[0] != "0" && fromText != lastFromEml)
            {
                // The flag and the snapshot are set before the line count is checked, so a file
                // with fewer than four lines still marks the inbox unread without adding a mail.
                isUnread = true;   //有新邮件
                lastFromEml = fromText;
            }
            else
            {
                return;    //无新邮件
            }
            MailInfo tempMail = new MailInfo();
            // Needs at least the flag, subject, content and sender lines. The arrival time is the
            // current clock time as HH:mm.
            if (list.Count >= 4)
            {
                tempMail.mailSubject = list[1];
                tempMail.mailSjTime = DateTime.Now.ToString("HH:mm");
                tempMail.mailContent = list[2];
                tempMail.mailFjr = list[3];
                tempMail.mailFjFile = "";
                tempMail.mailFjShowName = "";
                if (list.Count >= 5)
                {
                    // The optional fifth line names the attachment. After trimming, it must be at
                    // least three characters long; its first character is dropped and the rest is
                    // trimmed, so " xa.doc" gives "a.doc".
                    string list4 = list[4].Trim();
                    if (list4.Length >= 3)
                    {
                        string fjName = list4.Substring(1).Trim();
                        tempMail.mailFjFile = CommonData.ksdataPath + fjName;
                        tempMail.mailFjShowName = fjName;
                    }
                }
                // Every received mail gets this fixed recipient.
                tempMail.mailSjr = "itexam@gallaro.example";
                sjMailList.Add(tempMail);
                // Redraws with isUnread already true, so the new mail appears bold at the top.
                sjMailToListView(sjMailList);
            }

            AlreadRead();
        }

        /// <summary>
        /// The row font uses showMailList, but the index in column 3 is taken from sjMailList. Rows
        /// built from a filtered list therefore still point into the full inbox.
        /// </summary>
        private void sjMailToListView(List<MailInfo> showMailList)
        {
            listView1.Items.Clear();
            // A null or empty list leaves the view cleared; the unread view relies on this when
            // nothing is unread.
            if (showMailList == null || showMailList.Count < 1)
                return;

            // Walks backwards, so row 0 is the last-added (newest) mail.
            for (int i = showMailList.Count - 1; i >= 0; i--)
            {
                ListViewItem item = new ListViewItem();
                item.ImageIndex = 1;
                item.SubItems.Add(showMailList[i].mailFjr + "\r\n" + showMailList[i].mailSubject + " ");
                item.SubItems.Add(showMailList[i].mailSjTime + "\r\n  ");
                item.SubItems.Add(sjMailList.IndexOf(showMailList[i]).ToString());
                listView1.Items.Add(item);
            }
            // Only row 0 is styled, because only the newest mail can be unread.
            if (isUnread)
            {
                listView1.Items[0].Font = new Font(label2.Font, FontStyle.Bold);
            }
            else
            {
                listView1.Items[0].Font = new Font(label2.Font, FontStyle.Regular);
            }
        }
        /// <summary>
        /// Sets the first two tree nodes (inbox and unread) to bold with "(1)" or back to plain,
        /// following isUnread.
        /// </summary>
        private void AlreadRead()
        {
            if (this.isUnread)
            {
                treeView1.Nodes[0].Text = "收件箱(1) ";
                treeView1.Nodes[1].Text = "未读邮件(1) ";
                treeView1.Nodes[0].NodeFont = new Font(label2.Font, FontStyle.Bold);
                treeView1.Nodes[1].NodeFont = new Font(label2.Font, FontStyle.Bold);
            }
            else
            {
                treeView1.Nodes[0].Text = "收件箱";
                treeView1.Nodes[1].Text = "未读邮件";
                treeView1.Nodes[0].NodeFont = new Font(label2.Font, FontStyle.Regular);
                treeView1.Nodes[1].NodeFont = new Font(label2.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// All four panel Paint handlers draw the same solid border through FrmUIDesign.
        /// </summary>
        private void splitContainer2_Panel1_Paint(object sender, PaintEventArgs e)
        {
            (new FrmUIDesign()).SetPanelBorder((Panel)sender, e, 0, 45, 150, "A", ButtonBorderStyle.Solid);
        }
        private void splitContainer2_Panel2_Paint(object sender, PaintEventArgs e)
        {
            (new FrmUIDesign()).SetPanelBorder((Panel)sender, e, 0, 45, 150, "A", ButtonBorderStyle.Solid);
        }
        private void splitContainer3_Panel1_Paint(object sender, PaintEventArgs e)
        {
            (new FrmUIDesign()).SetPanelBorder((Panel)sender, e, 0, 45, 150, "A", ButtonBorderStyle.Solid);
        }
        private void splitContainer3_Panel2_Paint(object sender, PaintEventArgs e)
        {
            (new FrmUIDesign()).SetPanelBorder((Panel)sender, e, 0, 45, 150, "A", ButtonBorderStyle.Solid);
        }
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            lblTopic.Text = treeView1.SelectedNode.Text;
            // Tree node 0 is the inbox and node 1 the unread view. The detail pane stays hidden
            // until a row is selected.
            if (treeView1.SelectedNode.Index == 0)
            {
                panYifa.Visible = false;
                sjMailToListView(sjMailList);
                ShowShouJianDetail();
            }
            else if (treeView1.SelectedNode.Index == 1)
            {
                panYifa.Visible = false;
                if (isUnread)
                {
                    List<MailInfo> unReadList = new List<MailInfo>();
                    // The unread mail is always the last one in sjMailList.
                    unReadList.Add(sjMailList[sjMailList.Count - 1]);
                    sjMailToListView(unReadList);
                    ShowShouJianDetail();
                }
                else
                {
                    sjMailToListView(null);
                    ShowShouJianDetail();
                }
            }
            else if (treeView1.SelectedNode.Index == 3)
            {
                ShowFaJian();
            }
            else
            {
                ShowElse();
            }
        }
        private void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
        {
            lblTopic.Text = treeView2.SelectedNode.Text;

            // In this tree, node 3 opens the inbox and node 4 the sent mail.
            if (treeView2.SelectedNode.Index == 3)
            {
                panYifa.Visible = false;
                sjMailToListView(sjMailList);
                ShowShouJianDetail();
            }
            else if (treeView2.SelectedNode.Index == 4)
            {
                ShowFaJian();
            }
            else
            {
                ShowElse();
            }
        }
        private void ShowFaJian()
        {
            if (YiFaMail != null)
            {
                curMail = YiFaMail;
                lblF_sjrTime.Text = curMail.mailSjr + "   " + curMail.mailSjTime;
                lblF_subject.Text = curMail.mailSubject;
                richTextBox1.Text = curMail.mailContent;
                // Any index other than -1 fills the detail labels from curMail. It also makes
                // splitConShouJian visible, so hiding it has to come after this call.
                ShowShouJianDetail(10);
                panYifa.Visible = true;
                splitConShouJian.Visible = false;
            }
            else
            {
                ShowElse();
            }
        }
        private void ShowElse()
        {
            panYifa.Visible = false;
            splitConShouJian.Visible = false;
            splitConMainDetail.Visible = false;
        }
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.FocusedItem == null)
                return;

            // Only the top row can be bold. Selecting it clears the unread state and resets the
            // tree text the same way AlreadRead does with the flag false.
            if (listView1.FocusedItem.Font.Bold)
            {
                isUnread = false;
                listView1.Items[0].Font = new Font(label2.Font, FontStyle.Regular);
                treeView1.Nodes[0].Text = "收件箱";
                treeView1.Nodes[1].Text = "未读邮件";
                treeView1.Nodes[0].NodeFont = new Font(label2.Font, FontStyle.Regular);
                treeView1.Nodes[1].NodeFont = new Font(label2.Font, FontStyle.Regular);
            }
            int curIndex = Common.StringOper.ObjectToInt(listView1.FocusedItem.SubItems[3].Text);
            // An index that is out of range falls back to the first mail instead of throwing.
            if (curIndex >= sjMailList.Count || curIndex < 0)
            {
                curIndex = 0;
            }
            // A copy, so later edits to curMail do not change the inbox entry.
            curMail = sjMailList[curIndex].Copy();

            ShowShouJianDetail(curIndex);


        }
        /// <summary>
        /// With the default -1, the inbox pane is shown with its detail area hidden. Any other
        /// value shows the detail for curMail; the value is not used as an index.
        /// </summary>
        private void ShowShouJianDetail(int index = -1)
        {
            splitConShouJian.Visible = true;
            if (index == -1)
            {
                splitConMainDetail.Visible = false;
                return;
            }
            else
            {
                splitConMainDetail.Visible = true;
            }
            lblD_subject.Text = curMail.mailSubject;
            lblD_Sjr.Text = curMail.mailSjr;
            // CC is appended after the recipient unless it is null, blank or the literal "none".
            if (curMail.mailCC != null && curMail.mailCC != "none" && curMail.mailCC.Trim() != "")
            {
                lblD_Sjr.Text = curMail.mailSjr + "            抄送:" + curMail.mailCC.Trim();
            }

            lblD_fjr.Text = curMail.mailFjr;
            richTextBox1.Text = curMail.mailContent;
            // The attachment row shows only when both the file path and the display name are
            // non-empty.
            if (curMail.mailFjFile == "" || curMail.mailFjShowName == "")
            {
                label8.Visible = false;
                lblD_Fj.Visible = false;
                picFileStyle.Visible = false;
            }
            else
            {
                label8.Visible = true;
                lblD_Fj.Visible = true;
                picFileStyle.Visible = true;
                lblD_Fj.Text = curMail.mailFjShowName;
                // The Tag keeps the full attachment path for the double-click handlers below.
                lblD_Fj.Tag = curMail.mailFjFile;
                int iconIndex = (new MailInfo()).getImgByFile(curMail.mailFjFile);
                picFileStyle.Image = this.imageListFileStyle.Images[iconIndex];
            }
        }

        /// <summary>
        /// Opens the path that ShowShouJianDetail stored in lblD_Fj.Tag.
        /// </summary>
        private void picFileStyle_DoubleClick(object sender, EventArgs e)
        {
            (new MailInfo()).openFile(lblD_Fj.Tag.ToString());
        }

        private void lblD_Fj_DoubleClick(object sender, EventArgs e)
        {
            (new MailInfo()).openFile(lblD_Fj.Tag.ToString());
        }

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            GetShouJian();
        }

        private void toolStripMenuItem70_Click(object sender, EventArgs e)
        {
            GetShouJian();
        }

        private void 全部发送接收AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetShouJian();
        }
        /// <summary>
        /// Opens the viewer without blocking this window. It does nothing when no mail has been
        /// selected.
        /// </summary>
        private void openEmail()
        {
            if (curMail != null)
            {
                FrmOpen f2 = new FrmOpen(this, curMail);
                f2.Show();
            }
        }
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            openEmail();
        }

        private void 打开OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openEmail();
        }

        private void 已选定的项目SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openEmail();
        }

        private void panYifa_DoubleClick(object sender, EventArgs e)
        {
            openEmail();
        }

        private void lblF_sjrTime_DoubleClick(object sender, EventArgs e)
        {
            openEmail();
        }

        private void lblF_subject_DoubleClick(object sender, EventArgs e)
        {
            openEmail();
        }

        /// <summary>
        /// Opens the compose form without blocking; a null mail gives a blank new message.
        /// </summary>
        private void newEmail(MailInfo myMail = null)
        {
            FrmNew f = new FrmNew(this, myMail);
            f.Show();
        }
        private void dafuEmail()
        {
            // The marker text is put in the mailFjContent of a copy before the compose form opens,
            // so curMail and the mail it shows keep theirs; forwarding uses a different marker.
            if (curMail == null) return;
            MailInfo newmail = curMail.Copy();
            newmail.mailFjContent = "答复";
            newEmail(newmail);
        }
        private void zhuanfaEmail()
        {
            if (curMail == null) return;
            MailInfo newmail = curMail.Copy();
            newmail.mailFjContent = "转发";
            newEmail(newmail);
        }
        private void 邮件MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            newEmail();
        }

        private void toolStripSplitButton2_ButtonClick(object sender, EventArgs e)
        {
            newEmail();
        }

        private void toolStripMenuItem54_Click(object sender, EventArgs e)
        {
            newEmail();
        }
       
        private void 新邮件NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            newEmail();
        }

        /// <summary>
        /// The reply-to-sender and reply-all handlers both call dafuEmail, so both open the same
        /// reply form.
        /// </summary>
        private void 答复发件人RToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dafuEmail();
        }

        private void 全部答复LToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dafuEmail();
        }

        private void 转发WToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            zhuanfaEmail();
        }  


        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            dafuEmail();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            dafuEmail();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            zhuanfaEmail();
        }

        private void 答复发件人RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dafuEmail();
        }

        private void 全部答复LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dafuEmail();
        }

        private void 转发WToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zhuanfaEmail();
        }

        private void 关于MicrosoftOfficeOutlookAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("tornelin OutLook2.0", "关于", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows the contacts window as a modal dialog.
        /// </summary>
        private void 所有帐户组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmContacts f = new FrmContacts();
            f.ShowDialog();
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
