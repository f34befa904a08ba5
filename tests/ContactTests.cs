/*
 * Tests contact and group storage and the contact windows, which all share the static lists and
 * temporary slots in CommonData. The constructor writes two contact lines and one group line,
 * clears tmpPer and tmpGroup, and reloads conPerList and conGroupList through operCon, so every
 * test starts from the same state. A contact line holds an id, a name, an email and two further
 * fields. A group line holds an id, a name, member ids joined by '-' and one more field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvnoVex;
using Xunit;

namespace EvnoVex.Tests
{
    public class ContactTests : IDisposable
    {
        private readonly string data;

        public ContactTests()
        {
            data = TestData.NewDataFolder();
            // These static slots tell the edit windows what to edit; when they are null,
            // FrmConPNew adds a new contact and FrmConGNew starts a new group.
            CommonData.tmpPer = null;
            CommonData.tmpGroup = null;
            TestData.Write(data, "outcon.txt", "1,张三,zs@x.example,010-1,", "2,李四,ls@x.example,,");
            TestData.Write(data, "outgroup.txt", "9,项目组,2-1,备注");
            CommonData.conPerList = new operCon().getConPerList();
            CommonData.conGroupList = new operCon().getGroupList();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
        }

        private static T Show<T>(T form) where T : Form
        {
            form.Show();
            return form;
        }

        [Fact]
        public void SavedContactsAndGroupsLoadBack()
        {
            // The memo contains a comma, and the test expects it back as "ab", so commas are
            // dropped from fields when the contact is saved.
            CommonData.conPerList.Add(new Contact { Id = "3", conName = "王五", conEmail = "ww@x.example", conMemo = "a,b" });
            new operCon().saveConPerList();
            new operCon().saveGroupList();
            // Appends a line with only an id and a name; it still loads, and its missing email
            // reads as empty.
            TestData.Write(data, "outcon.txt", TestData.Read(data, "outcon.txt").TrimEnd() + "\r\n4,赵六");

            operCon con = new operCon();
            List<Contact> pers = con.getConPerList();
            Assert.Equal(new[] { "张三", "李四", "王五", "赵六" }, pers.Select(p => p.conName));
            Assert.Equal("ab", pers[2].conMemo);
            Assert.Equal("", pers[3].conEmail);

            ConGroup group = con.getGroupList().Single();
            // Member ids keep their file order, so "2-1" gives 2 then 1.
            Assert.Equal(new[] { "2", "1" }, group.gpList);
            group.gpList.Add("7");
            // Id 7 matches no contact and is skipped; the returned contacts follow gpList order,
            // not file order.
            Assert.Equal(new[] { "李四", "张三" }, con.getPerListByGroup(group).Select(p => p.conName));
        }

        [Fact]
        public void ContactsWindow_ListsContactsAndGroups()
        {
            // With the list cleared, the window reloads contacts from the file, leaving two
            // entries.
            CommonData.conPerList = null;
            FrmContacts frm = Show(new FrmContacts());
            ListView list = TestData.Find<ListView>(frm, "listView1");
            // Contacts are listed before groups, and the third column holds the email.
            Assert.Equal(new[] { "张三", "李四", "项目组" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal("zs@x.example", list.Items[0].SubItems[2].Text);
            Assert.Equal(2, CommonData.conPerList.Count);
        }

        [Fact]
        public void NewContact_IsAddedAndEditingKeepsItsId()
        {
            FrmConPNew frm = Show(new FrmConPNew());
            TestData.Find<TextBox>(frm, "txtName").Text = "王五";
            TestData.Find<TextBox>(frm, "txtEmail").Text = "ww@x.example";
            TestData.Find<Button>(frm, "button1").PerformClick();
            Assert.Contains(",王五,ww@x.example,", TestData.Read(data, "outcon.txt"));

            // Pointing tmpPer at contact 1 makes the window edit it. The count stays at 3, id 1 is
            // kept, and its line is rewritten in place.
            CommonData.tmpPer = CommonData.conPerList[0];
            frm = Show(new FrmConPNew());
            TestData.Find<TextBox>(frm, "txtName").Text = "张三丰";
            TestData.Find<Button>(frm, "button1").PerformClick();
            Assert.Equal(3, CommonData.conPerList.Count);
            Assert.Equal("1", CommonData.conPerList.Single(p => p.conName == "张三丰").Id);
            Assert.StartsWith("1,张三丰,zs@x.example,010-1,", TestData.Read(data, "outcon.txt"));
        }

        [Fact]
        public void NewGroup_SavesMembersAndWritesTheGroupFile()
        {
            FrmConGNew frm = Show(new FrmConGNew());
            // Opening the window with no group selected creates one in tmpGroup, and its Id is
            // fixed before saving.
            string id = CommonData.tmpGroup.Id;
            TestData.Find<TextBox>(frm, "txtGroupName").Text = "新组";
            foreach (string name in new[] { "甲", "乙" })
            {
                TestData.Find<TextBox>(frm, "txtName").Text = name;
                TestData.Find<TextBox>(frm, "txtEmail").Text = name == "甲" ? "j@x.example" : "y@x.example";
                TestData.Find<Button>(frm, "btnAdd").PerformClick();
            }
            ListBox members = TestData.Find<ListBox>(frm, "listBox1");
            Assert.Equal(2, members.Items.Count);
            members.SelectedIndex = 0;
            // Removes 甲, so only 乙 is saved.
            TestData.Find<Button>(frm, "btnDel").PerformClick();
            TestData.Find<Button>(frm, "btnOK").PerformClick();

            // Members added in the group window are also saved as ordinary contacts.
            Assert.Contains(",乙,y@x.example,", TestData.Read(data, "outcon.txt"));
            Assert.Contains(id + ",新组,", TestData.Read(data, "outgroup.txt"));
            // outksgp.txt, read as UTF-8, holds "group=name-email|" for each member.
            Assert.Equal("新组=乙-y@x.example|", TestData.Read(data, "outksgp.txt", System.Text.Encoding.UTF8));
        }

        [Fact]
        public void EditingAGroup_KeepsItsId()
        {
            CommonData.tmpGroup = CommonData.conGroupList[0];
            FrmConGNew frm = Show(new FrmConGNew());
            TestData.Find<TextBox>(frm, "txtGroupName").Text = "改名组";
            TestData.Find<Button>(frm, "btnOK").PerformClick();
            // The group keeps its id, member ids and last field, and only its name changes.
            Assert.Equal("9,改名组,2-1,备注\r\n", TestData.Read(data, "outgroup.txt"));
            Assert.Equal("改名组=李四-ls@x.example|张三-zs@x.example|", TestData.Read(data, "outksgp.txt", System.Text.Encoding.UTF8));
        }

        [Fact]
        public void SelectMembers_OkAddsOnlyTheChosenContacts()
        {
            // FrmConSelect adds the chosen contacts to seledPList when OK is clicked.
            CommonData.seledPList = new List<Contact>();
            FrmConSelect frm = Show(new FrmConSelect());
            // Row 1 is 李四, whose id is 2.
            TestData.Find<ListBox>(frm, "listBox1").SetSelected(1, true);
            TestData.Find<Button>(frm, "btnOK").PerformClick();
            Assert.Equal(new[] { "2" }, CommonData.seledPList.Select(p => p.Id));

            frm = Show(new FrmConSelect());
            TestData.Find<ListBox>(frm, "listBox1").SetSelected(0, true);
            // Cancel leaves seledPList unchanged, so it still holds one contact.
            TestData.Find<Button>(frm, "btnCancel").PerformClick();
            Assert.Single(CommonData.seledPList);
        }
    }
}
