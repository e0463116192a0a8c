/*
 * Windows form that connects to an Oracle instance, lists its open accounts, and writes a folder
 * of batch and SQL*Plus scripts to create, restore, delete and back up the users the operator
 * checks. Connecting builds a DataBaseHelper from the address, port, instance and login boxes, and
 * the user-list group is enabled only after a successful user listing. The build button validates
 * the selection, asks for an output folder, and then calls five generators in turn. Each generator
 * reads the checked list items directly, so the list's order and check state at that moment decide
 * the script contents. The up and down buttons reorder the list, which changes the order of the
 * generated statements and the per-user menu numbers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.IO;

using SuperMap.RealEstate.Core;
using SuperMap.RealEstate.Data;
using SuperMap.RealEstate.Launcher_WinForm;
using SuperMap.RealEstate.Windows.Forms;
using SuperMap.RealEstate.Windows.Utility;

namespace SuperMap.RealEstate.ToolKits.OracleTransferBuilder
{
    public partial class frmMain : FormModule
    {
        /// <summary>
        /// 获取与设置_DataBaseHelper
        /// </summary>
        private DataBaseHelper _DataBaseHelper = null;

        #region [构造函数.frmMain]

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ModuleGuid"></param>
        /// <param name="UserName"></param>
        /// <param name="Password"></param>
        public frmMain(string ModuleGuid, string UserName = "", string Password = "")
            : base(ModuleGuid, UserName, Password)
        {
            // InitializeComponent creates every control and wires the Click and Load handlers, so
            // nothing else in the class can run before it.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ModuleGuid"></param>
        /// <param name="args"></param>
        public frmMain(string ModuleGuid, string[] args)
            : base(ModuleGuid, args)
        {
            // Same initialisation as the other constructor; the base class receives the argument
            // array instead of separate credentials.
            InitializeComponent();
        }

        #endregion

        #region [控件事件.frmMain]

        /// <summary>
        /// 连接数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonConnect_Click(object sender, EventArgs e)
        {
            // A new helper is created on each click, replacing any earlier one. The
            // ConnectionString it starts with is used as a format template whose slots {0} to {4}
            // take address, port, instance, login user and password, in that order.
            this._DataBaseHelper = new DataBaseHelper("OracleTransferBuilder");
            this._DataBaseHelper.ConnectionString = string.Format(
            this._DataBaseHelper.ConnectionString, this.textBoxIP.Text, this.textBoxPort.Text, this.textBoxServerName.Text, this.textBoxLoginUser.Text, this.textBoxLoginPass.Text);

            try
            {
                // The user listing doubles as the connection test. If the query throws, the catch
                // disables the user group again and rethrows, so the list tools stay enabled only
                // after a query that succeeded.
                this.List_User();
                this.groupBoxTool.Enabled = true;
            }
            catch (Exception ex)
            {
                this.groupBoxTool.Enabled = false;
                throw ex;
            }
        }

        /// <summary>
        /// 列出用户
        /// </summary>
        private void List_User()
        {
            // Only accounts with status OPEN are listed, ordered by User_ID and then name, so the
            // first list order, and with it the script order, follows User_ID until the operator
            // moves rows.
            string strSQL = "select UserName,User_ID from DBA_Users where Account_Status = 'OPEN' order by User_ID,UserName";

            DataSet dataSetReport = this._DataBaseHelper.ExecuteDataSet(strSQL);

            // The list is rebuilt from the query result. From here on, the generators treat each
            // item's Text as the Oracle user name.
            ListViewHelper.Initialize(this.listViewUserName, true, true);

            ListViewHelper.BuildCollumns(this.listViewUserName, dataSetReport.Tables[0], "UserName");
            ListViewHelper.BuildItems(this.listViewUserName, dataSetReport.Tables[0], string.Empty, string.Empty, true);
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            // Checks every item regardless of which rows are highlighted; the build reads only the
            // Checked state, never the selection.
            foreach (ListViewItem list in this.listViewUserName.Items)
            {
                list.Checked = true;
            }
        }

        /// <summary>
        /// 列出用户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonListUser_Click(object sender, EventArgs e)
        {
            // Re-queries through the current _DataBaseHelper. The button sits inside groupBoxTool,
            // which is enabled only after a connect succeeded.
            this.List_User();
        }

        /// <summary>
        /// 选择目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonTableSpace_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the current text so browsing starts from the configured
            // folder.
            this.folderBrowserDialog1.SelectedPath = textBoxTableSpaceDir.Text;
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // A trailing backslash is kept or added because the tablespace script joins file
                // names straight onto this text. For example, D:\Ora becomes D:\Ora\, while D:\
                // stays as it is.
                textBoxTableSpaceDir.Text = folderBrowserDialog1.SelectedPath.EndsWith("\\") ? folderBrowserDialog1.SelectedPath : folderBrowserDialog1.SelectedPath + "\\";
            }
        }

        /// <summary>
        /// 选择目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonTempSpace_Click(object sender, EventArgs e)
        {
            // Same pattern as buttonTableSpace_Click, for the folder that
            // CreateTablespaces_Temporary.sql joins onto each tempfile name.
            this.folderBrowserDialog1.SelectedPath = textBoxTableSpaceGroupDir.Text;
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxTableSpaceGroupDir.Text = folderBrowserDialog1.SelectedPath.EndsWith("\\") ? folderBrowserDialog1.SelectedPath : folderBrowserDialog1.SelectedPath + "\\";
            }
            
        }
        /// <summary>
        /// 生成脚本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonBuilder_Click(object sender, EventArgs e)
        {
            // Validation runs first, so when no user is checked or the default password is blank,
            // no folder dialog appears and nothing is written.
            if (!this.PreBuildScript())
            {
                return;
            }

            // The last output folder is read from, and later written back to, the
            // ToolKits.OracleTransferBuilder registry entry. It is saved as soon as the dialog is
            // confirmed, before any file is written.
            folderBrowserDialog1.SelectedPath = RegistryHelper.Read("ToolKits.OracleTransferBuilder", "SavePath");
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            RegistryHelper.Write("ToolKits.OracleTransferBuilder", "SavePath", folderBrowserDialog1.SelectedPath);

            // Creating the folder when it is absent keeps the StreamWriter calls in the generators
            // from failing on a missing directory.
            if (!Directory.Exists(folderBrowserDialog1.SelectedPath))
                Directory.CreateDirectory(folderBrowserDialog1.SelectedPath);

            string scriptFilePath = folderBrowserDialog1.SelectedPath;
            string scriptFileName = "ScriptFile";

            // Normalised to end in a backslash because every generator builds paths as
            // OutputDirectory plus a file name. For example, C:\Out becomes C:\Out\, and the menu
            // file lands at C:\Out\00_批处理脚本.bat.
            scriptFilePath = scriptFilePath.EndsWith("\\") ? scriptFilePath : scriptFilePath + "\\";

            // The ScriptFile subfolder must exist before the generators run, because three of them
            // write their detail scripts into it. The top-level batch and SQL files also call
            // those scripts through relative ScriptFile\ paths.
            if (!Directory.Exists(scriptFilePath + scriptFileName))
                Directory.CreateDirectory(scriptFilePath + scriptFileName);

            // Every writer opens with append set to false, so building again into the same folder
            // overwrites scripts of the same name. The generators do not read each other's output.
            // If one throws, the files written before it stay on disk and the success prompt is
            // skipped.
            this.BuildBatControlFile(scriptFilePath);
            this.BuildCreateDataBase(scriptFilePath);
            this.BuildRestoreDataBase(scriptFilePath);
            this.BuildDeleteDataBase(scriptFilePath);
            this.BuildBackupDataBase(scriptFilePath);

            // Reached only after all five generators have returned; answering Yes passes an
            // explorer command with the output folder to ApplicationHelper.Run.
            if (MessageBoxHelper.ShowInformation("创建成功,是否打开目标文件夹？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ApplicationHelper.Run("explorer" + "/n," + scriptFilePath);
            }
        }

        /// <summary>
        /// 预安装检测
        /// </summary>
        /// <returns></returns>
        private bool PreBuildScript()
        {
            // At least one checked user is required. Because items come only from List_User, this
            // also implies a connection exists for the privilege queries in BuildCreateDataBase.
            if (ListViewHelper.CheckCount(this.listViewUserName) == 0)
            {
                MessageBoxHelper.ShowWarning("您希望配置用户脚本，但是您未选择任何用户！", MessageBoxButtons.OK);
                return false;
            }

            // The default password is inserted into every create user statement, so an empty or
            // whitespace-only value is rejected here.
            if (textBoxPassword.Text.Trim() == string.Empty)
            {
                MessageBoxHelper.ShowWarning("您希望配置用户脚本，但是您未设置统一密码！", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }
        #endregion


        #region [Build.frmMain]

        /// <summary>
        /// Writes 00_批处理脚本.bat, the interactive menu that drives every other generated script. It
        /// is the only entry point that supplies the connect string to 20_恢复数据库.bat and
        /// 40_备份数据库.bat.
        /// </summary>
        private void BuildBatControlFile(string OutputDirectory)
        {
            StreamWriter writer = new StreamWriter(OutputDirectory + "00_批处理脚本.bat", false, Encoding.Default);

            // Slot {0} is the connect string handed to sqlplus, imp and exp, and {1} and {2} are
            // the data and temp folders that the create entries make with md. Choices 11 to 13 and
            // 31 to 33 write a throwaway temp.sql that runs one ScriptFile script and then quit,
            // so sqlplus returns to the menu. The goto lines for choices 2 and 4 end in {5} and
            // {6}. The per-user fragments start with a line break, so they become new if lines
            // after the main goto rather than extending it. {7} and {8} follow the main restore
            // and backup sections in the same way.
            string strTemplatePath = "@echo off\r\n" +
                "rem 相关参数设置\r\n" +
                "set OracleConnectString={0}\r\n" +
                "set DataFile={1}\r\n" +
                "set TempFile={2}\r\n\r\n" +
                ":menu_content\r\n" +
                "echo 批处理功能列表\r\n" +
                ":menu_select\r\n" +
                "echo ----------------------------------------\r\n" +
                "echo (1):创建数据库\r\n" +
                "echo    (11):创建表空间\r\n" +
                "echo    (12):创建临时表空间\r\n" +
                "echo    (13):创建用户\r\n" +
                "echo (2):恢复数据库{3}\r\n" +
                "echo (3):删除数据库\r\n" +
                "echo    (31):删除表空间\r\n" +
                "echo    (32):删除临时表空间\r\n" +
                "echo    (33):删除用户\r\n" +
                "echo (4):备份数据库{4}\r\n" +
                "echo (X):退出\r\n" +
                "echo ----------------------------------------\r\n" +
                "if exist temp.sql del /s/q temp.sql>nul\r\n" +
                "set select=\r\n" +
                "set /p select=请选择下列编号:\r\n" +
                "if /i \"%select%\" == \"1\" goto Event_CreateDataBase\r\n" +
                "if /i \"%select%\" == \"11\" goto Event_CreateDataBase11\r\n" +
                "if /i \"%select%\" == \"12\" goto Event_CreateDataBase12\r\n" +
                "if /i \"%select%\" == \"13\" goto Event_CreateDataBase13\r\n" +
                "if /i \"%select%\" == \"2\" goto Event_RestoreDataBase{5}\r\n" +
                "if /i \"%select%\" == \"3\" goto Event_DeleteDataBase\r\n" +
                "if /i \"%select%\" == \"31\" goto Event_DeleteDataBase31\r\n" +
                "if /i \"%select%\" == \"32\" goto Event_DeleteDataBase32\r\n" +
                "if /i \"%select%\" == \"33\" goto Event_DeleteDataBase33\r\n" +
                "if /i \"%select%\" == \"4\" goto Event_BackupDataBase{6}\r\n" +
                "if /i \"%select%\" == \"x\" goto end\r\n" +
                "cls\r\n" +
                "echo.\r\n" +
                "echo 请选择正确的菜单编号\r\n" +
                "goto menu_select\r\n\r\n" +
                ":Event_CreateDataBase\r\n" +
                "echo ----------------------------------------\r\n" +
                "echo 正在创建数据库...\r\n" +
                "if not exist %DataFile% md %DataFile%\r\n" +
                "if not exist %TempFile% md %TempFile%\r\n" +
                "sqlplus %OracleConnectString% @10_创建数据库.sql\r\n" +
                "goto menu_select\r\n\r\n" +
                ":Event_CreateDataBase11\r\n" +
                "echo ----------------------------------------\r\n" +
                "echo 正在创建表空间...\r\n" +
                "if not exist %DataFile% md %DataFile%\r\n" +
                "if not exist %TempFile% md %TempFile%\r\n" +
                "echo @ScriptFile\\CreateTablespaces.sql>temp.sql\r\n" +
                "echo quit>>temp.sql\r\n" +
                "sqlplus %OracleConnectString% @temp.sql\r\n" +
                "del temp.sql\r\n" +
                "goto menu_select\r\n\r\n" +
                ":Event_CreateDataBase12\r\n" +
                "echo ----------------------------------------\r\n" +
                "echo 正在创建临时表空间...\r\n" +
                "if not exist %DataFile% md %DataFile%\r\n" +
                "if not exist %TempFile% md %TempFile%\r\n" +
                "echo @ScriptFile\\CreateTablespaces_Temporary.sql>temp.sql\r\n" +
                "echo quit>>temp.sql\r\n" +
                "sqlplus %OracleConnectString% @temp.sql\r\n" +
                "del temp.sql\r\n" +
                "goto menu_select\r\n\r\n" +
                ":Event_CreateDataBase13\r\n" +
                "echo ----------------------------------------\r\n" +
                "echo 正在创建用户...\r\n" +
                "if not exist %DataFile% md %DataFile%\r\n" +
                "if not exist %TempFile% md %TempFile%\r\n" +
                "echo @ScriptFile\\CreateUsers.sql>temp.sql\r\n" +
                "echo quit>>temp.sql\r\n" +
                "sqlplus %OracleConnectString% @temp.sql\r\n" +
                "del temp.sql\r\n" +
                "goto menu_select\r\n\r\n" +
                ":Event_RestoreDataBase\r\n" +
                "echo ----------------------------------------\r\n" +
                "call 20_恢复数据库.bat %OracleConnectString% \r\n" +
                "goto menu_select{7}\r\n\r\n" +
                ":Event_DeleteDataBase\r\n" +
                "echo ----------------------------------------\r\n" +
                "echo 正在删除数据库...\r\n" +
                "sqlplus %OracleConnectString% @30_删除数据库.sql\r\n" +
                "goto menu_select\r\n\r\n" +
                ":Event_DeleteDataBase31\r\n" +
                "echo ----------------------------------------\r\n" +
                "echo 正在删除表空间...\r\n" +
                "echo @ScriptFile\\DropTableSpace.sql>temp.sql\r\n" +
                "echo quit>>temp.sql\r\n" +
                "sqlplus %OracleConnectString% @temp.sql\r\n" +
                "del temp.sql\r\n" +
                "goto menu_select\r\n\r\n" +
                ":Event_DeleteDataBase32\r\n" +
                "echo ----------------------------------------\r\n" +
                "echo 正在删除临时表空间...\r\n" +
                "echo @ScriptFile\\DropTableSpace_Temporary.sql>temp.sql\r\n" +
                "echo quit>>temp.sql\r\n" +
                "sqlplus %OracleConnectString% @temp.sql\r\n" +
                "del temp.sql\r\n" +
                "goto menu_select\r\n\r\n" +
                ":Event_DeleteDataBase33\r\n" +
                "echo ----------------------------------------\r\n" +
                "echo 正在删除用户...\r\n" +
                "echo @ScriptFile\\DropUsers.sql>temp.sql\r\n" +
                "echo quit>>temp.sql\r\n" +
                "sqlplus %OracleConnectString% @temp.sql\r\n" +
                "del temp.sql\r\n" +
                "goto menu_select\r\n\r\n" +
                ":Event_BackupDataBase\r\n" +
                "echo ----------------------------------------\r\n" +
                "echo 正在备份数据库...\r\n" +
                "if not exist DataFile md DataFile\r\n" +
                "call 40_备份数据库.bat %OracleConnectString%\r\n" +
                "goto menu_select{8}\r\n\r\n" +
                ":end\r\n" +
                "@echo on\r\n";

            // Per-user restore section, where {0} is the menu number and {1} the lower-cased user.
            // It echoes a PL/SQL procedure into temp.sql line by line, with ^| escaping each pipe
            // so echo writes || literally. It runs that procedure to drop the user's tables and
            // sequences, then imports the user's dump. Unlike DropTables_Sequences_Views.sql, it
            // does not drop synonyms or purge the recycle bin. The rows flag is fixed from the
            // data checkbox when the script is built.
            string strTemplatePath21 = "\r\n\r\n:Event_RestoreDataBase2{0}\r\n" +
                "echo ----------------------------------------\r\n" +
                "echo create or replace procedure {1}.droptables_sequences_views >temp.sql\r\n" +
                "echo is  >>temp.sql\r\n" +
                "echo      v_sql varchar2(4000); >>temp.sql\r\n" +
                "echo      cursor curtable is select table_name from user_tables order by table_name;>>temp.sql\r\n" +
                "echo      cursor cursequence is select sequence_name from user_sequences order by sequence_name; >>temp.sql\r\n" +
                "echo begin >>temp.sql\r\n" +
                "echo \tfor currrow in curtable loop >>temp.sql\r\n" +
                "echo \t\tv_sql := 'drop table ' ^|^| currrow.table_name ^|^| ' cascade constraints'; >>temp.sql\r\n" +
                "echo \t\tdbms_output.put_line(v_sql);  >>temp.sql\r\n" +
                "echo \t\texecute immediate v_sql;  >>temp.sql\r\n" +
                "echo \tend loop;>>temp.sql\r\n" +
                "echo \tfor currrow in cursequence loop >>temp.sql\r\n" +
                "echo \t\tv_sql := 'drop sequence ' ^|^| currrow.sequence_name; >>temp.sql\r\n" +
                "echo \t\tdbms_output.put_line(v_sql);  >>temp.sql\r\n" +
                "echo \t\texecute immediate v_sql;  >>temp.sql\r\n" +
                "echo \tend loop;>>temp.sql\r\n" +
                "echo end droptables_sequences_views;>>temp.sql\r\n" +
                "echo />>temp.sql\r\n" +
                "echo execute {1}.droptables_sequences_views();>>temp.sql\r\n" +
                "echo drop procedure {1}.droptables_sequences_views;>>temp.sql\r\n" +
                "echo quit;>>temp.sql\r\n" +
                "sqlplus %OracleConnectString% @temp.sql\r\n" +
                "del temp.sql\r\n" +
                "imp %OracleConnectString% file=datafile\\{1}.dmp rows=" + (this.checkBoxDataInlude.Checked ? "y" : "n") + " fromuser=({1}) touser=({1}) destroy=y ignore=y commit=y log=datafile\\{1}_imp.log \r\n" +
                "goto menu_select";

            // Per-user backup section for the batch menu. {0} is the menu number and {1} the
            // lower-cased user name. Like 40_备份数据库.bat, rows follows the data checkbox.
            string strTemplatePath41 = "\r\n\r\n:Event_BackupDataBase4{0}\r\n" +
                "echo ----------------------------------------\r\n" +
                "if not exist DataFile md DataFile\r\n" +
                "exp %OracleConnectString% owner=({1}) rows=" + (this.checkBoxDataInlude.Checked ? "y" : "n") + " file=datafile\\{1}.dmp log=datafile\\{1}_exp.log\r\n" +
                "goto menu_select";

            // These fragments stay empty unless more than one user is checked, so with a single
            // user the menu offers only the combined entries 2 and 4.
            string strRestoreMenu = "";
            string strBackupMenu = "";
            string strBackupSelect = "";
            string strRestoreEvent = "";
            string strRestoreSelect = "";
            string strBackupEvent = "";
            // i first counts the checked items and is then reused as the per-user menu number.
            int i = 0;

            foreach (ListViewItem list in this.listViewUserName.Items)
            {
                if (list.Checked)
                {
                    i++;
                }
            }

            //多于一个则列出单独用户
            if (i > 1)
            {
                // Numbering restarts at 1 and advances only for checked items, in current list
                // order. The first checked user gets choices 21 and 41, the second 22 and 42, and
                // a tenth user gets 210 and 410.
                i = 1;

                foreach (ListViewItem list in this.listViewUserName.Items)
                {
                    if (list.Checked)
                    {
                        // The menu lines fill slots {3} and {4}, the goto lines {5} and {6}.
                        strRestoreMenu += string.Format("\r\necho    (2{0}):恢复用户_{1}", i.ToString(), list.Text.ToLowerInvariant());
                        strBackupMenu += string.Format("\r\necho    (4{0}):备份用户_{1}", i.ToString(), list.Text.ToLowerInvariant());
                        strRestoreSelect += string.Format("\r\nif /i \"%select%\" == \"2{0}\" goto Event_RestoreDataBase2{0}", i.ToString());
                        strBackupSelect += string.Format("\r\nif /i \"%select%\" == \"4{0}\" goto Event_BackupDataBase4{0}", i.ToString());
                        // The section templates receive the lower-cased user name, so the dump,
                        // log and fromuser/touser/owner values match the names written by
                        // 40_备份数据库.bat.
                        strRestoreEvent += string.Format(strTemplatePath21, i.ToString(), list.Text.ToLowerInvariant());
                        strBackupEvent += string.Format(strTemplatePath41, i.ToString(), list.Text.ToLowerInvariant());

                        i += 1;
                    }
                }
            }

            // The connect string and both folder paths are written exactly as typed, whereas names
            // in the other generated files are lower-cased.
            writer.WriteLine(string.Format(strTemplatePath, this.textBoxExpUserInfo.Text, this.textBoxTableSpaceDir.Text, this.textBoxTableSpaceGroupDir.Text, strRestoreMenu, strBackupMenu, strRestoreSelect, strBackupSelect, strRestoreEvent, strBackupEvent));
            writer.Close();
        }

        /// <summary>
        /// Writes 10_创建数据库.sql, which runs the three detail scripts in order: tablespaces, then
        /// temporary tablespaces, then users. Users come last because each create user statement
        /// names the user's own tablespace and the temporary group. The detail scripts themselves
        /// are generated further down into ScriptFile.
        /// </summary>
        private void BuildCreateDataBase(string OutputDirectory)
        {

            StreamWriter writer = new StreamWriter(OutputDirectory + "10_创建数据库.sql", false, Encoding.Default);

            string strTemplatePath = "--创建物理表空间\r\n@ScriptFile\\CreateTablespaces.sql\r\n" +
                "--创建临时表空间\r\n@ScriptFile\\CreateTablespaces_Temporary.sql\r\n" +
                "--创建数据库用户\r\n@ScriptFile\\CreateUsers.sql\r\nquit;\r\n";

            writer.WriteLine(strTemplatePath);
            writer.Close();
            writer.Dispose();


            #region [CreateTablespaces.sql]

            //物理表空间
            writer = new StreamWriter(OutputDirectory + "ScriptFile\\CreateTablespaces.sql", false, Encoding.Default);

            writer.WriteLine("--创建物理表空间脚本");
            // {1} is the tablespace directory, joined straight onto the file name. The directory
            // text therefore needs a trailing backslash, as the default value has and the 选择
            // button adds. The whole line is lower-cased, path included.
            strTemplatePath = "create tablespace {0} datafile '{1}{0}.dbf' size 10m reuse autoextend on next 10m maxsize unlimited logging online;";
            // One permanent tablespace per checked user, named after the user. For example, user
            // SCOTT with folder D:\OraDataFile\DataFile\ yields create tablespace scott datafile
            // 'd:\oradatafile\datafile\scott.dbf' with unlimited autoextend.
            foreach (ListViewItem list in this.listViewUserName.Items)
            {
                if (list.Checked)
                {
                    writer.WriteLine(string.Format(strTemplatePath, list.Text, this.textBoxTableSpaceDir.Text).ToLowerInvariant());
                }
            }
            writer.Close();
            writer.Dispose();

            #endregion

            #region [CreateTablespaces_Temporary.sql]

            // int.Parse throws on a blank or non-numeric count, before this file is opened. That
            // happens after 10_创建数据库.sql and CreateTablespaces.sql have already been written,
            // leaving a partial script set. A count of zero or less writes only the header.
            int intTempSpaceGroupCount = int.Parse(this.textBoxTableSpaceGroupCount.Text);

            writer = new StreamWriter(OutputDirectory + "ScriptFile\\CreateTablespaces_Temporary.sql", false, Encoding.Default);

            writer.WriteLine("--创建临时表空间脚本");
            // Numbered temporary tablespaces, all joined to the group named in the box. Each
            // starts at 10m and is capped at 500m, while the user tablespaces above have no
            // maximum size.
            strTemplatePath = "create temporary tablespace RealEstate_TempSpace{0} tempfile '{1}RealEstate_TempSpace{0}.dbf' size 10m reuse autoextend on next 10m maxsize 500m tablespace group {2};";
            string strTempSpaceNum = "";
            for (int i = 1; i <= intTempSpaceGroupCount; i++)
            {
                // PadLeft yields two-digit suffixes: a count of 10 gives realestate_tempspace01
                // through realestate_tempspace10, and a count above 99 gives three-digit suffixes
                // such as 100.
                strTempSpaceNum = i.ToString().PadLeft(2, '0');
                writer.WriteLine(string.Format(strTemplatePath, strTempSpaceNum, this.textBoxTableSpaceGroupDir.Text, this.textBoxTableSpaceGroupName.Text).ToLowerInvariant());
            }

            writer.Close();
            writer.Dispose();

            #endregion

            #region [CreateUsers.sql]

            writer = new StreamWriter(OutputDirectory + "ScriptFile\\CreateUsers.sql", false, Encoding.Default);

            // Each user gets the shared default password as typed, with no lower-casing. The
            // user's own tablespace becomes the default tablespace and the temporary group the
            // temporary tablespace. The group name is lower-cased to match the create lines above.
            strTemplatePath = "create user {0} identified by {1} default tablespace {0} temporary tablespace {2} profile default;";

            // Both queries run against the connected database at build time and return ready-made
            // GRANT text. They copy each source user's current role and system privileges into the
            // script; object privileges are not queried.
            string strRoleTemplatePath = "select 'GRANT ' || granted_role || ' to ' || grantee from dba_role_privs where Grantee='{0}'";
            string strSysTemplatePath = "select 'GRANT ' || privilege || ' to ' || grantee from dba_sys_privs where Grantee='{0}'";
            // The finally block closes CreateUsers.sql even if a privilege query throws; files
            // written earlier remain on disk.
            try
            {
                foreach (ListViewItem list in this.listViewUserName.Items)
                {
                    if (list.Checked)
                    {
                        writer.WriteLine("------------------------------------------------");
                        writer.WriteLine("--创建用户_" + list.Text.ToLowerInvariant());
                        writer.WriteLine("------------------------------------------------");
                        writer.WriteLine(string.Format(strTemplatePath, list.Text.ToLowerInvariant(), this.textBoxPassword.Text, this.textBoxTableSpaceGroupName.Text.ToLowerInvariant()));

                        // Single quotes are doubled so the name still forms a valid SQL literal.
                        // The name otherwise keeps its listed case, because the Grantee comparison
                        // is exact.
                        string strGrantee = list.Text.Replace("'", "''");

                        #region 角色权限

                        using (DataSet dataSetReport = this._DataBaseHelper.ExecuteDataSet(string.Format(strRoleTemplatePath, strGrantee)))
                        {
                            // The heading line is written only when at least one grant exists.
                            // Each returned text is lower-cased and given a semicolon, so GRANT
                            // CONNECT to SCOTT becomes grant connect to scott;.
                            if (dataSetReport.Tables[0].Rows.Count > 0)
                            {
                                writer.WriteLine("--授予角色权限");
                            }
                            foreach (DataRow dr in dataSetReport.Tables[0].Rows)
                            {
                                writer.WriteLine(dr[0].ToString().ToLowerInvariant() + ";");
                            }
                        }
                        #endregion
                        #region 系统权限

                        using (DataSet dataSetReport = this._DataBaseHelper.ExecuteDataSet(string.Format(strSysTemplatePath, strGrantee)))
                        {
                            if (dataSetReport.Tables[0].Rows.Count > 0)
                            {
                                writer.WriteLine("--授予系统权限");
                            }

                            foreach (DataRow dr in dataSetReport.Tables[0].Rows)
                            {
                                writer.WriteLine(dr[0].ToString().ToLowerInvariant() + ";");
                            }
                        }

                        #endregion

                        // A blank line separates one user's block from the next.
                        writer.WriteLine("");
                    }
                }
            }
            finally
            {
                writer.Close();
                writer.Dispose();
            }

            #endregion
        }

        /// <summary>
        /// Writes ScriptFile\DropTables_Sequences_Views.sql and 20_恢复数据库.bat. The batch file first
        /// empties every checked schema with that SQL file, then imports each user's dump from
        /// DataFile.
        /// </summary>
        private void BuildRestoreDataBase(string OutputDirectory)
        {
            //恢复
            StreamWriter writer = new StreamWriter(OutputDirectory + "ScriptFile\\DropTables_Sequences_Views.sql", false, Encoding.Default);

            writer.WriteLine("--修改空表设置，以后创建的表都不会无法导出空表\r\nalter system set deferred_segment_creation=false;");

            // For each user, the procedure is created in that user's schema, executed, and dropped
            // again. It removes tables with cascade constraints, then sequences and synonyms, and
            // purges the recycle bin. The whole block is lower-cased after formatting, including
            // the user prefix.
            string strTemplatePath = "--创建存储过程_DropTables_Sequences_Views\r\n" +
                "create or replace procedure {0}.DropTables_Sequences_Views \r\n" +
                "is  \r\n" +
                "     v_sql varchar2(4000); \r\n" +
                "     cursor curtable is select table_name from user_tables order by table_name;\r\n" +
                "     cursor cursequence is select sequence_name from user_sequences order by sequence_name; \r\n" +
                "     cursor cursynonym is select synonym_name from user_synonyms order by synonym_name; \r\n" +
                "begin \r\n" +
                "\tfor currrow in curtable loop \r\n" +
                "\t\tv_sql := 'drop table ' || currrow.table_name||' cascade constraints'; \r\n" +
                "\t\tdbms_output.put_line(v_sql);  \r\n" +
                "\t\texecute immediate v_sql;  \r\n" +
                "\tend loop;\r\n" +
                "\tfor currrow in cursequence loop \r\n" +
                "\t\tv_sql := 'drop sequence ' || currrow.sequence_name; \r\n" +
                "\t\tdbms_output.put_line(v_sql);  \r\n" +
                "\t\texecute immediate v_sql;  \r\n" +
                "\tend loop;\r\n" +
                "\tfor currrow in cursynonym loop \r\n" +
                "\t\tv_sql := 'drop synonym ' || currrow.synonym_name; \r\n" +
                "\t\tdbms_output.put_line(v_sql);  \r\n" +
                "\t\texecute immediate v_sql;  \r\n" +
                "\tend loop;\r\n" +
                "\texecute immediate 'purge recyclebin';\r\n" +
                "end DropTables_Sequences_Views;\r\n" +
                "/";
            foreach (ListViewItem list in this.listViewUserName.Items)
            {
                if (list.Checked)
                {
                    writer.WriteLine(string.Format(strTemplatePath, list.Text).ToLowerInvariant());
                    writer.WriteLine(("--执行存储过程_DropTables_Sequences_Views\r\nexecute " + list.Text + ".DropTables_Sequences_Views();").ToLowerInvariant());
                    writer.WriteLine(("--删除存储过程_DropTables_Sequences_Views\r\ndrop procedure " + list.Text + ".DropTables_Sequences_Views;").ToLowerInvariant());
                }
            }
            // One quit after all user blocks ends the SQL*Plus session and hands control back to
            // 20_恢复数据库.bat.
            writer.WriteLine("quit;");
            writer.Close();
            writer.Dispose();

            writer = new StreamWriter(OutputDirectory + "20_恢复数据库.bat", false, Encoding.Default);
            // %1% is the connect string passed by the menu's call. Run directly without it, the
            // file jumps to Error, shows a notice to start from 00_批处理脚本.bat, and exits.
            writer.WriteLine("if /i \"%1%\"==\"\" goto Error");
            writer.WriteLine("echo 正在删除表、序列、视图...");
            writer.WriteLine("sqlplus %1% @ScriptFile\\DropTables_Sequences_Views.sql");
            writer.WriteLine("echo 正在恢复数据库...");

            // imp reads DataFile\<user>.dmp, the same name 40_备份数据库.bat writes. destroy, ignore
            // and commit are set so objects that already exist do not stop the import. The rows
            // flag is fixed from the data checkbox at build time.
            strTemplatePath = "imp %1% file=DataFile\\{0}.dmp rows=" + (this.checkBoxDataInlude.Checked ? "y" : "n") + " FromUser=({0}) ToUser=({0}) destroy=y Ignore=y commit=y Log=DataFile\\{0}_imp.Log ";

            foreach (ListViewItem list in this.listViewUserName.Items)
            {
                if (list.Checked)
                {
                    writer.WriteLine(string.Format(strTemplatePath, list.Text).ToLowerInvariant());
                }
            }

            // goto End skips the Error block after a normal run.
            writer.WriteLine("\r\ngoto End" +
                "\r\n:Error\r\n" +
                "@echo off\r\n" +
                "cls\r\n" +
                "echo ---------------------------------------------\r\n" +
                "echo   请从00_批处理脚本.bat打开。\r\n" +
                "echo ---------------------------------------------\r\n" +
                "pause>nul\r\n" +
                "exit\r\n" +
                ":End");
            writer.Close();
            writer.Dispose();

        }

        /// <summary>
        /// Writes 30_删除数据库.sql and its three detail scripts. The master script drops users first,
        /// then their tablespaces, then the temporary ones, so no checked user still references a
        /// tablespace when it is dropped.
        /// </summary>
        private void BuildDeleteDataBase(string OutputDirectory)
        {

            StreamWriter writer = new StreamWriter(OutputDirectory + "30_删除数据库.sql", false, Encoding.Default);

            string strTemplatePath = "--删除数据库用户\r\n" +
                "@ScriptFile\\DropUsers.sql\r\n" +
                "--删除物理表空间\r\n" +
                "@ScriptFile\\DropTableSpace.sql\r\n" +
                "--删除临时表空间\r\n" +
                "@ScriptFile\\DropTableSpace_Temporary.sql\r\n" +
                "quit;\r\n";

            writer.WriteLine(strTemplatePath);
            writer.Close();

            #region [DropUsers.sql]

            writer = new StreamWriter(OutputDirectory + "ScriptFile\\DropUsers.sql", false, Encoding.Default);

            writer.WriteLine("--删除用户");
            // cascade also removes every object the user owns.
            strTemplatePath = "drop user {0} cascade;";
            foreach (ListViewItem list in this.listViewUserName.Items)
            {
                if (list.Checked)
                {
                    writer.WriteLine(string.Format(strTemplatePath, list.Text).ToLowerInvariant());
                }
            }
            writer.Close();
            writer.Dispose();

            #endregion

            #region [DropTableSpace.sql]

            writer = new StreamWriter(OutputDirectory + "ScriptFile\\DropTableSpace.sql", false, Encoding.Default);
            writer.WriteLine("--删除表空间");
            // including contents and datafiles also deletes the .dbf files that
            // CreateTablespaces.sql placed in the data folder.
            strTemplatePath = "drop tablespace {0}  including contents and datafiles;";
            foreach (ListViewItem list in this.listViewUserName.Items)
            {
                if (list.Checked)
                {
                    writer.WriteLine(string.Format(strTemplatePath, list.Text).ToLowerInvariant());
                }
            }
            writer.Close();
            writer.Dispose();

            #endregion

            #region [DropTableSpace_Temporary.sql]

            writer = new StreamWriter(OutputDirectory + "ScriptFile\\DropTableSpace_Temporary.sql", false, Encoding.Default);
            writer.WriteLine("--删除表空间");
            strTemplatePath = "drop tablespace RealEstate_TempSpace{0}  including contents and datafiles;";

            // Parses the same count box as BuildCreateDataBase, so the dropped names match the
            // created ones only if the box is unchanged between builds. The realestate_tempspace
            // prefix is fixed here; the group name is not used.
            int intTempSpaceGroupCount = int.Parse(this.textBoxTableSpaceGroupCount.Text);
            string strTempSpaceNum = "";
            for (int i = 1; i <= intTempSpaceGroupCount; i++)
            {
                strTempSpaceNum = i.ToString().PadLeft(2, '0');
                writer.WriteLine(string.Format(strTemplatePath, strTempSpaceNum).ToLowerInvariant());
            }
            writer.Close();
            writer.Dispose();

            #endregion
        }

        /// <summary>
        /// Writes 40_备份数据库.bat with one exp line per checked user, exporting that owner's schema to
        /// DataFile\&lt;user&gt;.dmp with a matching log. The menu creates the DataFile folder
        /// before calling this file.
        /// </summary>
        private void BuildBackupDataBase(string OutputDirectory)
        {
            //备份
            StreamWriter writer = new StreamWriter(OutputDirectory + "40_备份数据库.bat", false, Encoding.Default);

            string strTemplatePath = "exp %1% owner=({0}) rows=" + (this.checkBoxDataInlude.Checked ? "y" : "n") + " file=DataFile\\{0}.dmp log=DataFile\\{0}_exp.log";

            // Same guard as 20_恢复数据库.bat: without the connect-string argument, the file shows the
            // notice and exits.
            writer.WriteLine("if /i \"%1%\"==\"\" goto Error");
            foreach (ListViewItem list in this.listViewUserName.Items)
            {
                if (list.Checked)
                {
                    writer.WriteLine(string.Format(strTemplatePath, list.Text).ToLowerInvariant());
                }
            }
            writer.WriteLine("\r\ngoto End" +
                "\r\n:Error\r\n" +
                "@echo off\r\n" +
                "cls\r\n" +
                "echo ---------------------------------------------\r\n" +
                "echo   请从00_批处理脚本.bat打开。\r\n" +
                "echo ---------------------------------------------\r\n" +
                "pause>nul\r\n" +
                "exit\r\n" +
                ":End");
            writer.Close();
        }

        #endregion

        #region 关闭

        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region [顺序.frmMain]

        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (this.listViewUserName.SelectedItems.Count == 0)
            {
                return;
            }

            // 指示列表项重绘自身，直至调用 EndUpdate 方法。
            this.listViewUserName.BeginUpdate();

            //上移可以一次移多行
            if (this.listViewUserName.SelectedItems[0].Index > 0)
            {
                // Nothing moves when the first selected row is already at the top, so a selected
                // block keeps its shape instead of being squeezed against the edge.
                ListViewItem theItem;
                int theIndex;

                // Selected items are visited top to bottom. Removing each one and re-inserting it
                // one slot higher lets it pass its upper neighbour, so selected rows 2 and 3 end
                // up at 1 and 2.
                foreach (ListViewItem item in this.listViewUserName.SelectedItems)
                {
                    theItem = item;
                    theIndex = item.Index;

                    this.listViewUserName.Items.RemoveAt(theIndex);
                    this.listViewUserName.Items.Insert(theIndex - 1, theItem);
                }
            }

            // 恢复正常绘制，会强制重绘一次
            this.listViewUserName.EndUpdate();

            // 解决ScrollableControl.ScrollControlIntoView 方法无效的问题
            if (this.listViewUserName.Items.Count > 0 && this.listViewUserName.SelectedItems.Count > 0)
            {
                //必须设置焦点
                this.listViewUserName.Focus();

                // The first selected item is focused and scrolled into view, so the top of the
                // moved block stays visible.
                this.listViewUserName.SelectedItems[0].Focused = true;
                this.listViewUserName.SelectedItems[0].EnsureVisible();
            }
        }

        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (this.listViewUserName.SelectedItems.Count == 0)
            {
                return;
            }

            // 指示列表项重绘自身，直至调用 EndUpdate 方法。
            this.listViewUserName.BeginUpdate();

            //下移可以一次移多行
            int intLastIndex = this.listViewUserName.SelectedItems[this.listViewUserName.SelectedItems.Count - 1].Index;

            // Nothing moves when the last selected row is already at the bottom.
            if (intLastIndex < this.listViewUserName.Items.Count - 1)
            {
                ListViewItem theItem;
                int theIndex;

                //从后向前
                for (int i = this.listViewUserName.SelectedItems.Count - 1; i >= 0; i--)
                {
                    // Going bottom to top lets each item drop one slot before its upper neighbour
                    // follows. For example, selected rows 3 and 4 in a list of six end up at 4 and
                    // 5.
                    theItem = this.listViewUserName.SelectedItems[i];
                    theIndex = theItem.Index;

                    this.listViewUserName.Items.RemoveAt(theIndex);
                    this.listViewUserName.Items.Insert(theIndex + 1, theItem);
                }
            }

            // 恢复正常绘制，会强制重绘一次
            this.listViewUserName.EndUpdate();

            // 解决ScrollableControl.ScrollControlIntoView 方法无效的问题
            if (this.listViewUserName.Items.Count > 0 && this.listViewUserName.SelectedItems.Count > 0)
            {
                //必须设置焦点
                this.listViewUserName.Focus();

                // The last selected item is focused and scrolled into view, so the bottom of the
                // moved block stays visible.
                this.listViewUserName.SelectedItems[this.listViewUserName.SelectedItems.Count - 1].Focused = true;
                this.listViewUserName.SelectedItems[this.listViewUserName.SelectedItems.Count - 1].EnsureVisible();
            }
        }

        #endregion

        private void frmMain_Load(object sender, EventArgs e)
        {
            LauncherHelper.Close(1);
        }
    }
}
