namespace SuperMap.RealEstate.ToolKits.OracleTransferBuilder
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox textBoxExpUserInfo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxDataInlude;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxTableSpaceGroupCount;
        private System.Windows.Forms.Button buttonTempSpace;
        private System.Windows.Forms.TextBox textBoxTableSpaceGroupDir;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxTableSpaceGroupName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonTableSpace;
        private System.Windows.Forms.TextBox textBoxTableSpaceDir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxTool;
        private System.Windows.Forms.Button buttonBuilder;
        private System.Windows.Forms.Button buttonSelectAll;
        private System.Windows.Forms.Button buttonListUser;
        private System.Windows.Forms.Button ButtonConnect;
        private System.Windows.Forms.TextBox textBoxLoginPass;
        private System.Windows.Forms.TextBox textBoxLoginUser;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.TextBox textBoxServerName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ListView listViewUserName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.textBoxExpUserInfo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxDataInlude = new System.Windows.Forms.CheckBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxTableSpaceGroupCount = new System.Windows.Forms.TextBox();
            this.buttonTempSpace = new System.Windows.Forms.Button();
            this.textBoxTableSpaceGroupDir = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxTableSpaceGroupName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonTableSpace = new System.Windows.Forms.Button();
            this.textBoxTableSpaceDir = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxTool = new System.Windows.Forms.GroupBox();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.buttonListUser = new System.Windows.Forms.Button();
            this.listViewUserName = new System.Windows.Forms.ListView();
            this.buttonBuilder = new System.Windows.Forms.Button();
            this.ButtonConnect = new System.Windows.Forms.Button();
            this.textBoxLoginPass = new System.Windows.Forms.TextBox();
            this.textBoxLoginUser = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.textBoxServerName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxTool.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxExpUserInfo
            // 
            this.textBoxExpUserInfo.Location = new System.Drawing.Point(89, 26);
            this.textBoxExpUserInfo.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.textBoxExpUserInfo.Name = "textBoxExpUserInfo";
            this.textBoxExpUserInfo.Size = new System.Drawing.Size(173, 23);
            this.textBoxExpUserInfo.TabIndex = 68;
            this.textBoxExpUserInfo.Text = "system/map@Orcl";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 29);
            this.label6.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 17);
            this.label6.TabIndex = 66;
            this.label6.Text = "脚本帐户：";
            // 
            // checkBoxDataInlude
            // 
            this.checkBoxDataInlude.AutoSize = true;
            this.checkBoxDataInlude.Checked = true;
            this.checkBoxDataInlude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDataInlude.Location = new System.Drawing.Point(452, 28);
            this.checkBoxDataInlude.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.checkBoxDataInlude.Name = "checkBoxDataInlude";
            this.checkBoxDataInlude.Size = new System.Drawing.Size(75, 21);
            this.checkBoxDataInlude.TabIndex = 60;
            this.checkBoxDataInlude.Text = "包含数据";
            this.checkBoxDataInlude.UseVisualStyleBackColor = true;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(340, 26);
            this.textBoxPassword.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(94, 23);
            this.textBoxPassword.TabIndex = 61;
            this.textBoxPassword.Text = "SuperMap";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(394, 129);
            this.label5.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 17);
            this.label5.TabIndex = 70;
            this.label5.Text = "数量:";
            // 
            // textBoxTableSpaceGroupCount
            // 
            this.textBoxTableSpaceGroupCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTableSpaceGroupCount.Location = new System.Drawing.Point(452, 126);
            this.textBoxTableSpaceGroupCount.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.textBoxTableSpaceGroupCount.Name = "textBoxTableSpaceGroupCount";
            this.textBoxTableSpaceGroupCount.Size = new System.Drawing.Size(75, 23);
            this.textBoxTableSpaceGroupCount.TabIndex = 69;
            this.textBoxTableSpaceGroupCount.Text = "10";
            // 
            // buttonTempSpace
            // 
            this.buttonTempSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTempSpace.Location = new System.Drawing.Point(452, 90);
            this.buttonTempSpace.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.buttonTempSpace.Name = "buttonTempSpace";
            this.buttonTempSpace.Size = new System.Drawing.Size(76, 28);
            this.buttonTempSpace.TabIndex = 67;
            this.buttonTempSpace.Text = "选择";
            this.buttonTempSpace.UseVisualStyleBackColor = true;
            this.buttonTempSpace.Click += new System.EventHandler(this.buttonTempSpace_Click);
            // 
            // textBoxTableSpaceGroupDir
            // 
            this.textBoxTableSpaceGroupDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTableSpaceGroupDir.Location = new System.Drawing.Point(125, 93);
            this.textBoxTableSpaceGroupDir.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.textBoxTableSpaceGroupDir.Name = "textBoxTableSpaceGroupDir";
            this.textBoxTableSpaceGroupDir.Size = new System.Drawing.Size(311, 23);
            this.textBoxTableSpaceGroupDir.TabIndex = 65;
            this.textBoxTableSpaceGroupDir.Text = "D:\\OraDataFile\\TempFile\\";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 96);
            this.label4.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 17);
            this.label4.TabIndex = 64;
            this.label4.Text = "临时表空间目录：";
            // 
            // textBoxTableSpaceGroupName
            // 
            this.textBoxTableSpaceGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTableSpaceGroupName.Location = new System.Drawing.Point(125, 126);
            this.textBoxTableSpaceGroupName.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.textBoxTableSpaceGroupName.Name = "textBoxTableSpaceGroupName";
            this.textBoxTableSpaceGroupName.Size = new System.Drawing.Size(261, 23);
            this.textBoxTableSpaceGroupName.TabIndex = 63;
            this.textBoxTableSpaceGroupName.Text = "RealEstate_TempGroup";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 129);
            this.label3.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 17);
            this.label3.TabIndex = 62;
            this.label3.Text = "临时表空间组名：";
            // 
            // buttonTableSpace
            // 
            this.buttonTableSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTableSpace.Location = new System.Drawing.Point(452, 57);
            this.buttonTableSpace.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.buttonTableSpace.Name = "buttonTableSpace";
            this.buttonTableSpace.Size = new System.Drawing.Size(76, 28);
            this.buttonTableSpace.TabIndex = 58;
            this.buttonTableSpace.Text = "选择";
            this.buttonTableSpace.UseVisualStyleBackColor = true;
            this.buttonTableSpace.Click += new System.EventHandler(this.buttonTableSpace_Click);
            // 
            // textBoxTableSpaceDir
            // 
            this.textBoxTableSpaceDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTableSpaceDir.Location = new System.Drawing.Point(125, 60);
            this.textBoxTableSpaceDir.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.textBoxTableSpaceDir.Name = "textBoxTableSpaceDir";
            this.textBoxTableSpaceDir.Size = new System.Drawing.Size(311, 23);
            this.textBoxTableSpaceDir.TabIndex = 57;
            this.textBoxTableSpaceDir.Text = "D:\\OraDataFile\\DataFile\\";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 63);
            this.label1.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 17);
            this.label1.TabIndex = 56;
            this.label1.Text = "物理表空间目录：";
            // 
            // groupBoxTool
            // 
            this.groupBoxTool.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)  
            | System.Windows.Forms.AnchorStyles.Left)  
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTool.Controls.Add(this.buttonDown);
            this.groupBoxTool.Controls.Add(this.buttonUp);
            this.groupBoxTool.Controls.Add(this.buttonSelectAll);
            this.groupBoxTool.Controls.Add(this.buttonListUser);
            this.groupBoxTool.Controls.Add(this.listViewUserName);
            this.groupBoxTool.Enabled = false;
            this.groupBoxTool.Location = new System.Drawing.Point(258, 17);
            this.groupBoxTool.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.groupBoxTool.Name = "groupBoxTool";
            this.groupBoxTool.Padding = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.groupBoxTool.Size = new System.Drawing.Size(309, 248);
            this.groupBoxTool.TabIndex = 55;
            this.groupBoxTool.TabStop = false;
            this.groupBoxTool.Text = "用户清单";
            // 
            // buttonDown
            // 
            this.buttonDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDown.Location = new System.Drawing.Point(234, 24);
            this.buttonDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(55, 28);
            this.buttonDown.TabIndex = 45;
            this.buttonDown.Text = "下移";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUp.Location = new System.Drawing.Point(169, 24);
            this.buttonUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(55, 28);
            this.buttonUp.TabIndex = 44;
            this.buttonUp.Text = "上移";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Location = new System.Drawing.Point(104, 24);
            this.buttonSelectAll.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(55, 28);
            this.buttonSelectAll.TabIndex = 26;
            this.buttonSelectAll.Text = "全选";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // buttonListUser
            // 
            this.buttonListUser.Location = new System.Drawing.Point(23, 24);
            this.buttonListUser.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.buttonListUser.Name = "buttonListUser";
            this.buttonListUser.Size = new System.Drawing.Size(71, 28);
            this.buttonListUser.TabIndex = 26;
            this.buttonListUser.Text = "列出用户";
            this.buttonListUser.UseVisualStyleBackColor = true;
            this.buttonListUser.Click += new System.EventHandler(this.buttonListUser_Click);
            // 
            // listViewUserName
            // 
            this.listViewUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)  
            | System.Windows.Forms.AnchorStyles.Left)  
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewUserName.CheckBoxes = true;
            this.listViewUserName.FullRowSelect = true;
            this.listViewUserName.GridLines = true;
            this.listViewUserName.HideSelection = false;
            this.listViewUserName.Location = new System.Drawing.Point(23, 62);
            this.listViewUserName.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.listViewUserName.Name = "listViewUserName";
            this.listViewUserName.Size = new System.Drawing.Size(266, 169);
            this.listViewUserName.TabIndex = 43;
            this.listViewUserName.UseCompatibleStateImageBehavior = false;
            this.listViewUserName.View = System.Windows.Forms.View.Details;
            // 
            // buttonBuilder
            // 
            this.buttonBuilder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBuilder.Location = new System.Drawing.Point(321, 456);
            this.buttonBuilder.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.buttonBuilder.Name = "buttonBuilder";
            this.buttonBuilder.Size = new System.Drawing.Size(118, 30);
            this.buttonBuilder.TabIndex = 26;
            this.buttonBuilder.Text = "生成脚本(&B)";
            this.buttonBuilder.UseVisualStyleBackColor = true;
            this.buttonBuilder.Click += new System.EventHandler(this.buttonBuilder_Click);
            // 
            // ButtonConnect
            // 
            this.ButtonConnect.Location = new System.Drawing.Point(39, 203);
            this.ButtonConnect.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.ButtonConnect.Name = "ButtonConnect";
            this.ButtonConnect.Size = new System.Drawing.Size(151, 28);
            this.ButtonConnect.TabIndex = 54;
            this.ButtonConnect.Text = "连接数据库";
            this.ButtonConnect.UseVisualStyleBackColor = true;
            this.ButtonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
            // 
            // textBoxLoginPass
            // 
            this.textBoxLoginPass.Location = new System.Drawing.Point(70, 166);
            this.textBoxLoginPass.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.textBoxLoginPass.Name = "textBoxLoginPass";
            this.textBoxLoginPass.Size = new System.Drawing.Size(129, 23);
            this.textBoxLoginPass.TabIndex = 53;
            this.textBoxLoginPass.Text = "map";
            this.textBoxLoginPass.UseSystemPasswordChar = true;
            // 
            // textBoxLoginUser
            // 
            this.textBoxLoginUser.Location = new System.Drawing.Point(70, 131);
            this.textBoxLoginUser.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.textBoxLoginUser.Name = "textBoxLoginUser";
            this.textBoxLoginUser.Size = new System.Drawing.Size(129, 23);
            this.textBoxLoginUser.TabIndex = 52;
            this.textBoxLoginUser.Text = "system";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 169);
            this.label8.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 17);
            this.label8.TabIndex = 50;
            this.label8.Text = "密码：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 134);
            this.label9.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 17);
            this.label9.TabIndex = 51;
            this.label9.Text = "用户：";
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(70, 26);
            this.textBoxIP.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(129, 23);
            this.textBoxIP.TabIndex = 47;
            this.textBoxIP.Text = "127.0.0.1";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(70, 61);
            this.textBoxPort.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(129, 23);
            this.textBoxPort.TabIndex = 48;
            this.textBoxPort.Text = "1521";
            // 
            // textBoxServerName
            // 
            this.textBoxServerName.Location = new System.Drawing.Point(70, 96);
            this.textBoxServerName.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.textBoxServerName.Name = "textBoxServerName";
            this.textBoxServerName.Size = new System.Drawing.Size(129, 23);
            this.textBoxServerName.TabIndex = 49;
            this.textBoxServerName.Text = "orcl";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 29);
            this.label10.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 17);
            this.label10.TabIndex = 45;
            this.label10.Text = "地址：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 64);
            this.label11.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 17);
            this.label11.TabIndex = 44;
            this.label11.Text = "端口：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 99);
            this.label12.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 17);
            this.label12.TabIndex = 46;
            this.label12.Text = "实例：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(268, 29);
            this.label2.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 66;
            this.label2.Text = "默认密码：";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.textBoxServerName);
            this.groupBox1.Controls.Add(this.textBoxPort);
            this.groupBox1.Controls.Add(this.textBoxLoginUser);
            this.groupBox1.Controls.Add(this.textBoxIP);
            this.groupBox1.Controls.Add(this.textBoxLoginPass);
            this.groupBox1.Controls.Add(this.ButtonConnect);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(19, 17);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.groupBox1.Size = new System.Drawing.Size(224, 248);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "数据库设置";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)  
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.textBoxTableSpaceDir);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textBoxTableSpaceGroupCount);
            this.groupBox2.Controls.Add(this.textBoxExpUserInfo);
            this.groupBox2.Controls.Add(this.textBoxPassword);
            this.groupBox2.Controls.Add(this.checkBoxDataInlude);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.buttonTempSpace);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBoxTableSpaceGroupDir);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBoxTableSpaceGroupName);
            this.groupBox2.Controls.Add(this.buttonTableSpace);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(19, 275);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.groupBox2.Size = new System.Drawing.Size(549, 167);
            this.groupBox2.TabIndex = 72;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "生成配置";
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(453, 456);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(93, 30);
            this.buttonClose.TabIndex = 73;
            this.buttonClose.Text = "关闭(&C)";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 501);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonBuilder);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxTool);
            this.Margin = new System.Windows.Forms.Padding(14, 17, 14, 17);
            this.MinimumSize = new System.Drawing.Size(600, 540);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Oracle 迁库工具";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.groupBoxTool.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
