/*
 * Drives mail composing through the main window with a real UI. Each test writes one ¤-separated
 * mail record to a fresh data folder, then shows FrmOutMain. The test clicks a toolbar button or
 * menu item and fetches the FrmNew or FrmOpen window it opened. It then checks that window's
 * fields, or checks main.YiFaMail and the sent-folder panel after sending. Dispose closes every
 * open form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvnoVex;
using Xunit;

namespace EvnoVex.Tests
{
    public class ComposeTests : IDisposable
    {
        private readonly FrmOutMain main;

        public ComposeTests()
        {
            // The record is written before FrmOutMain is constructed, so it is already on disk
            // when the form loads its list of mails.
            string data = TestData.NewDataFolder();
            TestData.Write(data, "mailinit.txt",
                "a@x.example¤周报¤正文一¤me@x.example¤none¤周报¤hello¤a.txt¤09:12");
            main = new FrmOutMain();
            main.Show();
        }

        public void Dispose()
        {
            // Copies the open forms first, because closing a form removes it from
            // Application.OpenForms while the loop is running.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
        }

        private void SelectFirstMail()
        {
            ListView list = TestData.Find<ListView>(main, "listView1");
            // Makes the first row, the mail from mailinit.txt, both focused and selected before a
            // reply, forward or open action runs on it.
            list.Items[0].Focused = true;
            list.Items[0].Selected = true;
        }

        private static string Text(Control form, string name)
        {
            return TestData.Find<Control>(form, name).Text;
        }

        [Fact]
        public void NewMail_SentMailShowsInTheSentFolder()
        {
            ((ToolStripSplitButton)TestData.Item(main, "toolStripSplitButton2")).PerformButtonClick();
            FrmNew frm = TestData.OpenForm<FrmNew>();
            TestData.Find<TextBox>(frm, "txtSjr").Text = "to@x.example";
            TestData.Find<TextBox>(frm, "txtSubject").Text = "你好";
            TestData.Find<TextBox>(frm, "txtContent").Text = "正文";
            TestData.Find<Button>(frm, "btnSend").PerformClick();

            // A successful send disposes the compose window.
            Assert.True(frm.IsDisposed);
            // A mail written from scratch carries no attachment file.
            Assert.Equal("", main.YiFaMail.mailFjFile);
            TreeView tree = TestData.Find<TreeView>(main, "treeView1");
            // The fourth tree node is the sent folder; selecting it shows panYifa filled from
            // main.YiFaMail.
            tree.SelectedNode = tree.Nodes[3];
            Assert.True(TestData.Find<Panel>(main, "panYifa").Visible);
            // The recipient and the send time are joined with three spaces.
            Assert.Equal("to@x.example   " + main.YiFaMail.mailSjTime, Text(main, "lblF_sjrTime"));
            Assert.Equal("你好", Text(main, "lblF_subject"));
            Assert.Equal("正文", Text(main, "richTextBox1"));
            // The attachment label stays hidden when the mail has none.
            Assert.False(TestData.Find<Label>(main, "lblD_Fj").Visible);
        }

        [Fact]
        public void Reply_IsAddressedToTheSenderAndQuotesTheMail()
        {
            SelectFirstMail();
            ((ToolStripButton)TestData.Item(main, "toolStripButton4")).PerformClick();
            FrmNew frm = TestData.OpenForm<FrmNew>();
            // A reply is addressed to the original sender, with "答复: " before the subject and the
            // original body quoted.
            Assert.Equal("a@x.example", Text(frm, "txtSjr"));
            Assert.Equal("答复: 周报", Text(frm, "txtSubject"));
            Assert.Contains("正文一", Text(frm, "txtContent"));
        }

        [Fact]
        public void Forward_KeepsTheAttachmentAndLeavesTheRecipientEmpty()
        {
            SelectFirstMail();
            TestData.Item(main, "转发WToolStripMenuItem1").PerformClick();
            FrmNew frm = TestData.OpenForm<FrmNew>();
            // A forward leaves the recipient blank and puts "转发: " before the subject.
            Assert.Equal("", Text(frm, "txtSjr"));
            Assert.Equal("转发: 周报", Text(frm, "txtSubject"));
            Assert.Contains("正文一", Text(frm, "txtContent"));

            TestData.Find<TextBox>(frm, "txtSjr").Text = "to@x.example";
            TestData.Find<Button>(frm, "btnSend").PerformClick();
            // The original's attachment goes with the forwarded mail and is shown as its name
            // followed by its size in bytes.
            Assert.Equal("a.txt (5 B)", main.YiFaMail.mailFjShowName);
        }

        [Fact]
        public void Open_ShowsTheSelectedMailInItsOwnWindow()
        {
            SelectFirstMail();
            TestData.Item(main, "打开OToolStripMenuItem").PerformClick();
            // The open window shows the subject alone and puts fixed prefixes before the sender
            // and attachment labels.
            FrmOpen frm = TestData.OpenForm<FrmOpen>();
            Assert.Equal("周报", Text(frm, "lblSubject"));
            Assert.Equal("发件人: a@x.example", Text(frm, "lblFjr"));
            Assert.Equal("正文一", Text(frm, "richTextBox1"));
            Assert.Equal("附件: a.txt (5 B)", Text(frm, "lblFj"));
        }
    }
}
