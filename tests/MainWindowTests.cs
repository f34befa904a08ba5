/*
 * These xUnit tests check the mail window FrmOutMain against a fresh data folder that the
 * constructor seeds with two mails in mailinit.txt before each test. Each test calls Start to
 * build and show the form, then reaches its controls and menu items by name through TestData and
 * asserts on list rows, tree nodes, labels and written files. Dispose closes the form after each
 * test. Some tests add a from.eml file before or after Start and then trigger a send/receive
 * command to check how a received mail is listed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EvnoVex;
using Xunit;

namespace EvnoVex.Tests
{
    public class MainWindowTests : IDisposable
    {
        private readonly string data;
        /// <summary>
        /// Set only by Start, so it stays null in tests that never open the form, such as
        /// AttachmentIcon_FollowsTheExtension.
        /// </summary>
        private FrmOutMain main;

        public MainWindowTests()
        {
            // xUnit builds a new instance for every test, so each test gets its own folder and
            // CommonData.ksdataPath is reset before the form reads it.
            data = TestData.NewDataFolder();
            TestData.Write(data, "mailinit.txt",
                "a@x.example¤周报¤正文一¤me@x.example¤none¤周报¤hello¤a.txt¤09:12",
                "b@x.example¤会议¤正文二¤me@x.example¤c@x.example¤¤¤¤10:30");
        }

        public void Dispose()
        {
            // Closing the shown form keeps one test's window from staying open into the next test.
            if (main != null) main.Close();
        }

        private FrmOutMain Start()
        {
            main = new FrmOutMain();
            main.Show();
            return main;
        }

        private ListView List { get { return TestData.Find<ListView>(main, "listView1"); } }
        private TreeView Tree(string name) { return TestData.Find<TreeView>(main, name); }
        private string Text(string name) { return TestData.Find<Control>(main, name).Text; }
        private bool Visible(string name) { return TestData.Find<Control>(main, name).Visible; }

        private void ClickRow(int index)
        {
            // The row is marked both focused and selected, as a mouse click would leave it, so
            // handlers that read either state see this row.
            List.Items[index].Focused = true;
            List.Items[index].Selected = true;
        }

        [Fact]
        public void Start_FillsInboxNewestFirstAndWritesTxtAttachment()
        {
            Start();
            Assert.Equal(2, List.Items.Count);
            // The 10:30 mail is in row 0 and the 09:12 mail in row 1, so rows are newest first.
            Assert.StartsWith("b@x.example\r\n会议", List.Items[0].SubItems[1].Text);
            Assert.Equal("1", List.Items[0].SubItems[3].Text);
            // The attachment named in the first seeded line is expected on disk in the data
            // folder, holding the text given for it in that line.
            Assert.Equal("hello", TestData.Read(data, "a.txt"));
            Assert.Equal(new[] { "收件箱", "未读邮件", "已发送邮件" },
                new[] { Tree("treeView1").Nodes[0].Text, Tree("treeView1").Nodes[1].Text, Tree("treeView1").Nodes[3].Text });
            TreeNode root = Tree("treeView2").Nodes[0];
            Assert.Equal("收件箱", root.Nodes[3].Text);
            Assert.Equal("已发送邮件", root.Nodes[4].Text);
            Assert.True(root.IsExpanded);
        }

        [Fact]
        public void Start_DrawsPanelBordersInBlue()
        {
            Start();
            Control panel = TestData.Find<SplitContainer>(main, "splitContainer2").Panel1;
            using (Bitmap bmp = new Bitmap(panel.Width, panel.Height))
            {
                panel.DrawToBitmap(bmp, new Rectangle(0, 0, panel.Width, panel.Height));
                // The pixel at the left edge, halfway down Panel1, must be RGB(0, 45, 150).
                Assert.Equal(Color.FromArgb(0, 45, 150).ToArgb(), bmp.GetPixel(0, panel.Height / 2).ToArgb());
            }
        }

        [Fact]
        public void ClickingARow_FillsTheReadingPane()
        {
            Start();
            ClickRow(1);
            Assert.Equal("周报", Text("lblD_subject"));
            Assert.Equal("a@x.example", Text("lblD_fjr"));
            Assert.Equal("me@x.example", Text("lblD_Sjr"));
            Assert.Equal("正文一", Text("richTextBox1"));
            Assert.True(Visible("lblD_Fj") && Visible("picFileStyle"));
            // The size is the byte length of the saved a.txt: "hello" is 5 bytes in GB2312, giving
            // "(5 B)".
            Assert.Equal("a.txt (5 B)", Text("lblD_Fj"));

            ClickRow(0);
            // The second mail has a cc address, so it is appended to the recipient label after a
            // run of spaces.
            Assert.Equal("me@x.example            抄送:c@x.example", Text("lblD_Sjr"));
            Assert.False(Visible("lblD_Fj") || Visible("label8"));
        }

        [Fact]
        public void AttachmentIcon_FollowsTheExtension()
        {
            MailInfo mail = new MailInfo();
            // Leading and trailing spaces and the upper-case extension must still map to 1.
            Assert.Equal(1, mail.getImgByFile(" Notes.TXT "));
            Assert.Equal(2, mail.getImgByFile("a.b.docx"));
            Assert.Equal(5, mail.getImgByFile("x.rar"));
            // A name with no dot, or with nothing after its last dot, has no extension and maps to
            // 0.
            Assert.Equal(0, mail.getImgByFile("txt"));
            Assert.Equal(0, mail.getImgByFile("a."));
        }

        [Fact]
        public void SendReceive_AddsTheNewMailBoldWithItsSubject()
        {
            // The from.eml lines are a flag of "1", the subject, the body, the sender and an
            // attachment line; the tests show the "*" dropped when the name appears in lblD_Fj.
            TestData.Write(data, "from.eml", "1", "新主题", "新正文", "d@x.example", "*b.txt");
            Start();
            ((ToolStripSplitButton)TestData.Item(main, "toolStripSplitButton1")).PerformButtonClick();

            Assert.Equal(3, List.Items.Count);
            Assert.StartsWith("d@x.example\r\n新主题", List.Items[0].SubItems[1].Text);
            Assert.True(List.Items[0].Font.Bold);
            // The unread count goes in brackets after the folder name, followed by a trailing
            // space.
            Assert.Equal("收件箱(1) ", Tree("treeView1").Nodes[0].Text);
            Assert.Equal("未读邮件(1) ", Tree("treeView1").Nodes[1].Text);
            ClickRow(0);
            Assert.Equal("新正文", Text("richTextBox1"));
            Assert.Equal("b.txt", Text("lblD_Fj"));
        }

        [Fact]
        public void SendReceive_FlagZeroOrNoFileAddsNothing()
        {
            Start();
            // The first send/receive runs while no from.eml exists, and the second reads a file
            // whose flag is "0"; neither may add a row.
            TestData.Item(main, "全部发送接收AToolStripMenuItem").PerformClick();
            TestData.Write(data, "from.eml", "0", "新主题", "新正文", "d@x.example");
            TestData.Item(main, "toolStripMenuItem70").PerformClick();
            Assert.Equal(2, List.Items.Count);
            Assert.Equal("收件箱", Tree("treeView1").Nodes[0].Text);
        }

        [Fact]
        public void UnreadFolder_ListsTheNewMailUntilItIsRead()
        {
            TestData.Write(data, "from.eml", "1", "新主题", "新正文", "d@x.example");
            Start();
            TreeView tree = Tree("treeView1");
            tree.SelectedNode = tree.Nodes[1];
            Assert.Empty(List.Items);

            TestData.Item(main, "toolStripMenuItem70").PerformClick();
            // Setting SelectedNode to the node that is already selected raises no AfterSelect, so
            // the tests select the inbox first and then the unread folder again to refresh the
            // list.
            tree.SelectedNode = tree.Nodes[0];
            tree.SelectedNode = tree.Nodes[1];
            Assert.Single(List.Items);
            ClickRow(0);
            Assert.Equal("未读邮件", tree.Nodes[1].Text);
            Assert.False(List.Items[0].Font.Bold);

            tree.SelectedNode = tree.Nodes[0];
            tree.SelectedNode = tree.Nodes[1];
            Assert.Empty(List.Items);
        }

        [Fact]
        public void OtherFolders_HideThePanes()
        {
            Start();
            TreeView tree = Tree("treeView2");
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            Assert.Equal("草稿", Text("lblTopic"));
            Assert.False(Visible("splitConShouJian") || Visible("splitConMainDetail") || Visible("panYifa"));

            tree.SelectedNode = tree.Nodes[0].Nodes[3];
            Assert.True(Visible("splitConShouJian"));
            Assert.Equal(2, List.Items.Count);

            // nothing sent yet: the sent folder hides the panes too
            tree.SelectedNode = tree.Nodes[0].Nodes[4];
            Assert.False(Visible("splitConShouJian") || Visible("panYifa"));
        }
    }
}
