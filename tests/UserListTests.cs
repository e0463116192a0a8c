/*
 * Checks how Connect fills the user list and how the list buttons act on it. Each test reseeds
 * dba_users through Tool.Users, then opens the form, connects, and reads the item texts back in
 * display order through Listed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SuperMap.RealEstate.ToolKits.OracleTransferBuilder.Tests
{
    public class UserListTests
    {
        private static string[] Listed(frmMain form)
        {
            return Tool.Find<ListView>(form, "listViewUserName").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        [Fact]
        public void ConnectListsTheOpenUsersInUserIdOrder()
        {
            // Built-in accounts (SYS, SYSTEM, SYSMAN, DBSNMP, MGMT_VIEW, SCOTT) and the LOCKED
            // OLD_USER must be dropped. The rest sort by user_id as 60, 61, 90.
            Tool.Users("APP_GIS", 61, "OPEN", "SYS", 0, "OPEN", "SYSTEM", 5, "OPEN", "OLD_USER", 55, "LOCKED", "APP_DATA", 60, "OPEN",
                "SYSMAN", 72, "OPEN", "DBSNMP", 24, "OPEN", "MGMT_VIEW", 74, "OPEN", "SCOTT", 84, "OPEN", "测试用户", 90, "OPEN");
            using (frmMain form = Tool.Open())
            {
                Tool.Click(form, "ButtonConnect");

                Assert.Equal(new[] { "APP_DATA", "APP_GIS", "测试用户" }, Listed(form));
                // The column header is compared without regard to case.
                Assert.Equal("UserName", Tool.Find<ListView>(form, "listViewUserName").Columns[0].Text, StringComparer.OrdinalIgnoreCase);
                Assert.True(Tool.Find<GroupBox>(form, "groupBoxTool").Enabled);
            }
        }

        [Fact]
        public void WrongPasswordLetsTheErrorOutAndKeepsTheGroupDisabled()
        {
            Tool.Users("APP_DATA", 60, "OPEN");
            using (frmMain form = Tool.Open())
            {
                Tool.Find<TextBox>(form, "textBoxLoginPass").Text = "wrong";

                // A failed login raises out of the click handler rather than showing a message,
                // and leaves the list empty and the group disabled.
                Assert.ThrowsAny<Exception>(() => Tool.Click(form, "ButtonConnect"));
                Assert.False(Tool.Find<GroupBox>(form, "groupBoxTool").Enabled);
                Assert.Empty(Listed(form));
            }
        }

        [Fact]
        public void ListUserListsAgain()
        {
            Tool.Users("APP_DATA", 60, "OPEN");
            using (frmMain form = Tool.Open())
            {
                Tool.Click(form, "ButtonConnect");
                // A user added after connecting shows up only once the list is queried again.
                Tool.Execute("insert into dba_users (username, user_id, account_status) values (@p0, @p1, @p2)", "APP_GIS", 61, "OPEN");

                Tool.Click(form, "buttonListUser");

                Assert.Equal(new[] { "APP_DATA", "APP_GIS" }, Listed(form));
            }
        }

        [Fact]
        public void SelectAllChecksEveryUser()
        {
            Tool.Users("APP_DATA", 60, "OPEN", "APP_GIS", 61, "OPEN", "REPORTS", 70, "OPEN");
            using (frmMain form = Tool.Open())
            {
                Tool.Click(form, "ButtonConnect");

                Tool.Click(form, "buttonSelectAll");

                Assert.All(Tool.Find<ListView>(form, "listViewUserName").Items.Cast<ListViewItem>(), item => Assert.True(item.Checked));
            }
        }

        [Fact]
        public void UpAndDownMoveSeveralSelectedUsersTogether()
        {
            Tool.Users("A", 1, "OPEN", "B", 2, "OPEN", "C", 3, "OPEN", "D", 4, "OPEN");
            using (frmMain form = Tool.Open())
            {
                Tool.Click(form, "ButtonConnect");
                ListView listView = Tool.Find<ListView>(form, "listViewUserName");
                listView.Items[1].Selected = true;
                // B and C are selected together to check that they move as a block.
                listView.Items[2].Selected = true;

                // Up moves the block one step: A B C D becomes B C A D.
                Tool.Click(form, "buttonUp");
                Assert.Equal(new[] { "B", "C", "A", "D" }, Listed(form));

                Tool.Click(form, "buttonDown");
                // Two steps down: B C A D becomes A B C D, then A D B C.
                Tool.Click(form, "buttonDown");
                Assert.Equal(new[] { "A", "D", "B", "C" }, Listed(form));

                // Nothing moves past either end.
                Tool.Click(form, "buttonDown");
                Assert.Equal(new[] { "A", "D", "B", "C" }, Listed(form));
            }
        }
    }
}
