/*
 * Drives the main form's Build button end to end and checks the generated script set. Connected
 * seeds three users with grants, connects, checks two of them and moves APP_GIS ahead. The dialogs
 * that Build opens are answered in order through Tool.Click callbacks. The assertions then read
 * the files written into a fresh temporary folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SuperMap.RealEstate.ToolKits.OracleTransferBuilder.Tests
{
    public class BuildScriptTests
    {
        private static string NewFolder()
        {
            // A new GUID per call keeps each test's output apart. The folders are not deleted
            // afterwards.
            return Path.Combine(Path.GetTempPath(), "OracleTransferBuilder_" + Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// Reads with the system's default code page, which the asserted Chinese file names and
        /// contents rely on.
        /// </summary>
        private static string Read(string Folder, string FileName)
        {
            // The templates end lines with \r\n and WriteLine with the runtime's own.
            return File.ReadAllText(Path.Combine(Folder, FileName), Encoding.Default).Replace("\r\n", "\n");
        }

        /// <summary>
        /// Three users with grants, APP_DATA and APP_GIS checked, then APP_GIS moved up.
        /// </summary>
        private static frmMain Connected()
        {
            // User ids set the list order: APP_DATA 60, APP_GIS 61, REPORTS 70.
            Tool.Users("APP_DATA", 60, "OPEN", "APP_GIS", 61, "OPEN", "REPORTS", 70, "OPEN");
            // Parameters repeat across the rows: APP_DATA gets CONNECT and RESOURCE, APP_GIS gets
            // CONNECT only, and REPORTS gets no roles.
            Tool.Execute("insert into dba_role_privs (grantee, granted_role) values (@p0, @p1), (@p0, @p2), (@p3, @p1)", "APP_DATA", "CONNECT", "RESOURCE", "APP_GIS");
            // Only APP_DATA gets a system privilege, which lets the CreateUsers.sql assertions
            // compare a user with one against a user without.
            Tool.Execute("insert into dba_sys_privs (grantee, privilege) values (@p0, @p1)", "APP_DATA", "UNLIMITED TABLESPACE");
            frmMain form = Tool.Open();
            Tool.Click(form, "ButtonConnect");
            ListView listView = Tool.Find<ListView>(form, "listViewUserName");
            // Indexes 0 and 1 are APP_DATA and APP_GIS. REPORTS stays unchecked so the tests can
            // show that unchecked users are left out.
            listView.Items[0].Checked = true;
            listView.Items[1].Checked = true;
            listView.Items[1].Selected = true;
            // Moving the selected APP_GIS up gives APP_GIS, APP_DATA, REPORTS, the order the build
            // assertions expect.
            Tool.Click(form, "buttonUp");
            return form;
        }

        [Fact]
        public void BuildWritesTheScriptSetForTheCheckedUsersInListOrder()
        {
            string folder = NewFolder();
            using (frmMain form = Connected())
            {
                // A group count of 3 yields temporary tablespaces numbered up to 03 and no 04.
                Tool.Find<TextBox>(form, "textBoxTableSpaceGroupCount").Text = "3";
                // Leaving data out makes every exp/imp line use rows=n. The next test keeps the
                // default and gets rows=y.
                Tool.Find<CheckBox>(form, "checkBoxDataInlude").Checked = false;

                // Exactly two dialogs: the folder dialog, answered OK after its path is set, then
                // a question answered No, which leaves the folder unopened.
                Assert.Equal(2, Tool.Click(form, "buttonBuilder",
                    dialog => { Tool.FolderDialog(form).SelectedPath = folder; return DialogResult.OK; },
                    dialog => DialogResult.No));
            }

            string batch = Read(folder, "00_批处理脚本.bat");
            // Restore and backup entries are numbered 21, 22 and 41, 42 in list order, with
            // lowercased names.
            Assert.Contains("echo    (21):恢复用户_app_gis\necho    (22):恢复用户_app_data", batch);
            Assert.Contains("echo    (41):备份用户_app_gis\necho    (42):备份用户_app_data", batch);
            Assert.Contains("imp %OracleConnectString% file=datafile\\app_gis.dmp rows=n fromuser=(app_gis)", batch);
            Assert.Contains("exp %OracleConnectString% owner=(app_data) rows=n file=datafile\\app_data.dmp", batch);
            Assert.DoesNotContain("rows=y", batch);
            Assert.Contains("@ScriptFile\\CreateUsers.sql", Read(folder, "10_创建数据库.sql"));
            Assert.Contains("imp %1% file=datafile\\app_gis.dmp rows=n fromuser=(app_gis) touser=(app_gis)", Read(folder, "20_恢复数据库.bat"));
            Assert.Contains("@ScriptFile\\DropTableSpace_Temporary.sql", Read(folder, "30_删除数据库.sql"));
            Assert.Contains("exp %1% owner=(app_gis) rows=n file=datafile\\app_gis.dmp", Read(folder, "40_备份数据库.bat"));

            string tablespaces = Read(folder, "ScriptFile\\CreateTablespaces.sql");
            Assert.Contains("create tablespace app_gis datafile 'd:\\oradatafile\\datafile\\app_gis.dbf'", tablespaces);
            // Tablespaces are created in list order, and the unchecked REPORTS gets none.
            Assert.True(tablespaces.IndexOf("app_gis") < tablespaces.IndexOf("app_data"));
            Assert.DoesNotContain("reports", tablespaces);
            string temporary = Read(folder, "ScriptFile\\CreateTablespaces_Temporary.sql");
            Assert.Contains("create temporary tablespace realestate_tempspace03 tempfile 'd:\\oradatafile\\tempfile\\realestate_tempspace03.dbf'", temporary);
            Assert.DoesNotContain("realestate_tempspace04", temporary);
            Assert.Contains("drop tablespace realestate_tempspace03  including contents and datafiles;", Read(folder, "ScriptFile\\DropTableSpace_Temporary.sql"));
            Assert.DoesNotContain("realestate_tempspace04", Read(folder, "ScriptFile\\DropTableSpace_Temporary.sql"));

            string users = Read(folder, "ScriptFile\\CreateUsers.sql");
            // The password box's default value follows "identified by", and every user shares the
            // one temporary tablespace group.
            Assert.Contains("create user app_data identified by SuperMap default tablespace app_data temporary tablespace realestate_tempgroup profile default;", users);
            Assert.Contains("--授予角色权限\ngrant connect to app_data;\ngrant resource to app_data;\n--授予系统权限\ngrant unlimited tablespace to app_data;", users);
            // APP_GIS has no system privileges, so its block ends with a blank line instead of the
            // system-privilege header.
            Assert.Contains("create user app_gis identified by SuperMap default tablespace app_gis temporary tablespace realestate_tempgroup profile default;\n--授予角色权限\ngrant connect to app_gis;\n\n", users);
            Assert.Contains("execute app_gis.droptables_sequences_views();", Read(folder, "ScriptFile\\DropTables_Sequences_Views.sql"));
            // Exact match: a header line, one drop per checked user in list order, and a trailing
            // newline.
            Assert.Equal("--删除用户\ndrop user app_gis cascade;\ndrop user app_data cascade;\n", Read(folder, "ScriptFile\\DropUsers.sql"));
            Assert.Equal("--删除表空间\ndrop tablespace app_gis  including contents and datafiles;\ndrop tablespace app_data  including contents and datafiles;\n", Read(folder, "ScriptFile\\DropTableSpace.sql"));
        }

        [Fact]
        public void BuildOffersTheLastFolderAndOpensItInExplorer()
        {
            string first = NewFolder();
            string second = null;
            // A shell script set as ComSpec writes its joined arguments to <script>.args, so
            // ApplicationHelper.Run starts it in place of a command interpreter.
            string recorder = Path.Combine(Path.GetTempPath(), "OracleTransferBuilder_ComSpec_" + Guid.NewGuid().ToString("N"));
            File.WriteAllText(recorder, "#!/bin/sh\nprintf '%s' \"$*\" > \"$0.args\"\n");
            // The script needs the execute bit before Process.Start can run it.
            Process.Start("chmod", "+x " + recorder).WaitForExit();
            Environment.SetEnvironmentVariable("ComSpec", recorder);

            using (frmMain form = Connected())
            {
                Tool.Click(form, "buttonBuilder", dialog => { Tool.FolderDialog(form).SelectedPath = first; return DialogResult.OK; }, dialog => DialogResult.No);
                // The second build reads the path the folder dialog is preset to before answering
                // OK. Answering Yes asks for the folder to be opened.
                Tool.Click(form, "buttonBuilder", dialog => { second = Tool.FolderDialog(form).SelectedPath; return DialogResult.OK; }, dialog => DialogResult.Yes);
            }

            // The folder dialog keeps the last chosen path between builds.
            Assert.Equal(first, second);
            // The data checkbox is left at its default here, so the backup script exports rows.
            Assert.Contains("rows=y", Read(first, "40_备份数据库.bat"));
            // Run does not wait for the process, so this polls for up to 100 × 100 ms = 10 s.
            for (int i = 0; i < 100 && !File.Exists(recorder + ".args"); i++)
            {
                Thread.Sleep(100);
            }
            // Run doubles backslashes on Unix and the argument split undoes it, so the recorded
            // text has single backslashes. The folder gets a trailing one.
            Assert.Equal("/c explorer/n," + first + "\\", File.ReadAllText(recorder + ".args"));
        }

        [Fact]
        public void BuildWritesNothingWithoutACheckedUserOrADefaultPassword()
        {
            using (frmMain form = Connected())
            {
                // A whitespace-only password makes Build show one message and stop before the
                // folder dialog.
                Tool.Find<TextBox>(form, "textBoxPassword").Text = " ";
                Assert.Equal(1, Tool.Click(form, "buttonBuilder", dialog => DialogResult.OK));

                Tool.Find<TextBox>(form, "textBoxPassword").Text = "SuperMap";
                // Select All followed by unchecking every item leaves no user checked, which again
                // ends at a single message.
                Tool.Click(form, "buttonSelectAll");
                foreach (ListViewItem item in Tool.Find<ListView>(form, "listViewUserName").Items)
                {
                    item.Checked = false;
                }
                Assert.Equal(1, Tool.Click(form, "buttonBuilder", dialog => DialogResult.OK));
            }
        }

        [Fact]
        public void ChooseButtonsSetTheTablespaceFolders()
        {
            using (frmMain form = Tool.Open())
            {
                // The dialog's path has no trailing backslash, but for a drive's root.
                Tool.Click(form, "buttonTableSpace", dialog => { Tool.FolderDialog(form).SelectedPath = "E:\\Oracle\\DataFile"; return DialogResult.OK; });
                // A root path already ends in a backslash.
                Tool.Click(form, "buttonTempSpace", dialog => { Tool.FolderDialog(form).SelectedPath = "F:\\"; return DialogResult.OK; });

                // A backslash is added only when the path lacks one, so "F:\" is not doubled.
                Assert.Equal("E:\\Oracle\\DataFile\\", Tool.Find<TextBox>(form, "textBoxTableSpaceDir").Text);
                Assert.Equal("F:\\", Tool.Find<TextBox>(form, "textBoxTableSpaceGroupDir").Text);
            }
        }
    }
}
