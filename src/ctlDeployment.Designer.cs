namespace RENLAVIK.AutoDeploymentTool
{
    partial class ctlDeployment
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtInfo = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBack = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkSSO = new System.Windows.Forms.CheckBox();
            this.txtWindowsAttachmentServicePort = new System.Windows.Forms.TextBox();
            this.txtWindowsAttachmentServiceIp = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtWindowsServiceName = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtWindowsServiceDisplayName = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtWindowsSSOServicePort = new System.Windows.Forms.TextBox();
            this.txtWindowsSSOServiceIp = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSSOCacheServerDefaultDb = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSSOCacheServerPort = new System.Windows.Forms.TextBox();
            this.txtSSOCacheServerIp = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkDataBase = new System.Windows.Forms.CheckBox();
            this.btnTestResource = new System.Windows.Forms.Button();
            this.txtCodeDefaultPwd = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtCodePKBasicCode = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCodeResourceUrl = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCodeResourceDir = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCodeAttachmentDir = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCodeAttachmentTmpDir = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkDatabaseConfig = new System.Windows.Forms.CheckBox();
            this.btnTestConnection = new System.Windows.Forms.Button();
            this.txtWebDbConnStr = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkIdentity = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rd_rs_yes = new System.Windows.Forms.RadioButton();
            this.txtResourceSimUsername = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtResourceSimPwd = new System.Windows.Forms.TextBox();
            this.rd_rs_no = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rd_wf_yes = new System.Windows.Forms.RadioButton();
            this.label32 = new System.Windows.Forms.Label();
            this.rd_wf_no = new System.Windows.Forms.RadioButton();
            this.txtWorkflowSimUserName = new System.Windows.Forms.TextBox();
            this.txtWorkflowSimPwd = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gpProgress = new CodeVendor.Controls.Grouper();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.rd_cookies_no = new System.Windows.Forms.RadioButton();
            this.rd_cookies_yes = new System.Windows.Forms.RadioButton();
            this.label29 = new System.Windows.Forms.Label();
            this.txtPortalPage = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtLoginPage = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.chkWebConfig = new System.Windows.Forms.CheckBox();
            this.btnTestWeb = new System.Windows.Forms.Button();
            this.btnTestSSO = new System.Windows.Forms.Button();
            this.btnTestRedis = new System.Windows.Forms.Button();
            this.btnTestAttachmentService = new System.Windows.Forms.Button();
            this.txtWebCacheServerDefaultDb = new System.Windows.Forms.TextBox();
            this.txtRootWebPort = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWebCacheServerPort = new System.Windows.Forms.TextBox();
            this.txtWebSSOServicePort = new System.Windows.Forms.TextBox();
            this.txtWebCacheServerIp = new System.Windows.Forms.TextBox();
            this.txtWebSSOServiceIp = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtWebAttachmentServicePort = new System.Windows.Forms.TextBox();
            this.txtWebAttachmentServiceIp = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRootWebIp = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtWebSiteName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCopy = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnSelectIISDictory = new System.Windows.Forms.Button();
            this.txtIISDircetory = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.tsmiDeployment = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeploy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTestAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRestartService = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClearCache = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiResetIIS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGrant = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCacheManage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCondition = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileCompare = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOther = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBrowse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox7.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpProgress.SuspendLayout();
            this.panel3.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtInfo);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox7.ForeColor = System.Drawing.Color.GhostWhite;
            this.groupBox7.Location = new System.Drawing.Point(0, 510);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(1332, 310);
            this.groupBox7.TabIndex = 29;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "信息列表";
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = System.Drawing.Color.Black;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfo.ContextMenuStrip = this.contextMenuStrip1;
            this.txtInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtInfo.HideSelection = false;
            this.txtInfo.Location = new System.Drawing.Point(3, 17);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Size = new System.Drawing.Size(1326, 290);
            this.txtInfo.TabIndex = 0;
            this.txtInfo.Text = "";
            this.txtInfo.WordWrap = false;
            this.txtInfo.DoubleClick += new System.EventHandler(this.txtInfo_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.复制ToolStripMenuItem,
            this.全选ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(76, 70);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(75, 22);
            this.toolStripMenuItem1.Text = "清除";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.复制ToolStripMenuItem.Text = "复制";
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBack.Location = new System.Drawing.Point(1276, 7);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(50, 23);
            this.btnBack.TabIndex = 28;
            this.btnBack.Text = "返回";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkSSO);
            this.groupBox3.Controls.Add(this.txtWindowsAttachmentServicePort);
            this.groupBox3.Controls.Add(this.txtWindowsAttachmentServiceIp);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.txtWindowsServiceName);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.txtWindowsServiceDisplayName);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.txtWindowsSSOServicePort);
            this.groupBox3.Controls.Add(this.txtWindowsSSOServiceIp);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtSSOCacheServerDefaultDb);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtSSOCacheServerPort);
            this.groupBox3.Controls.Add(this.txtSSOCacheServerIp);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(644, 186);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "   单点登入服务配置(ServiceHost文件夹)";
            // 
            // chkSSO
            // 
            this.chkSSO.AutoSize = true;
            this.chkSSO.Checked = true;
            this.chkSSO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSSO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSSO.ForeColor = System.Drawing.Color.Gainsboro;
            this.chkSSO.Location = new System.Drawing.Point(9, 1);
            this.chkSSO.Name = "chkSSO";
            this.chkSSO.Size = new System.Drawing.Size(12, 11);
            this.chkSSO.TabIndex = 25;
            this.chkSSO.Tag = "TAP服务配置(ServiceHost文件夹)";
            this.chkSSO.UseVisualStyleBackColor = true;
            // 
            // txtWindowsAttachmentServicePort
            // 
            this.txtWindowsAttachmentServicePort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWindowsAttachmentServicePort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWindowsAttachmentServicePort.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWindowsAttachmentServicePort.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWindowsAttachmentServicePort.Location = new System.Drawing.Point(284, 57);
            this.txtWindowsAttachmentServicePort.Name = "txtWindowsAttachmentServicePort";
            this.txtWindowsAttachmentServicePort.Size = new System.Drawing.Size(39, 21);
            this.txtWindowsAttachmentServicePort.TabIndex = 32;
            // 
            // txtWindowsAttachmentServiceIp
            // 
            this.txtWindowsAttachmentServiceIp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWindowsAttachmentServiceIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWindowsAttachmentServiceIp.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWindowsAttachmentServiceIp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWindowsAttachmentServiceIp.Location = new System.Drawing.Point(154, 57);
            this.txtWindowsAttachmentServiceIp.Name = "txtWindowsAttachmentServiceIp";
            this.txtWindowsAttachmentServiceIp.Size = new System.Drawing.Size(120, 21);
            this.txtWindowsAttachmentServiceIp.TabIndex = 31;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label23.Location = new System.Drawing.Point(11, 55);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(124, 23);
            this.label23.TabIndex = 30;
            this.label23.Text = "附件服务IP与端口";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWindowsServiceName
            // 
            this.txtWindowsServiceName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWindowsServiceName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWindowsServiceName.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWindowsServiceName.Location = new System.Drawing.Point(448, 21);
            this.txtWindowsServiceName.Name = "txtWindowsServiceName";
            this.txtWindowsServiceName.Size = new System.Drawing.Size(169, 21);
            this.txtWindowsServiceName.TabIndex = 29;
            this.txtWindowsServiceName.Text = "RENLAVIK_WinServiceHost";
            // 
            // label27
            // 
            this.label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label27.Location = new System.Drawing.Point(339, 21);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(103, 23);
            this.label27.TabIndex = 28;
            this.label27.Text = "服务宿主名称";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWindowsServiceDisplayName
            // 
            this.txtWindowsServiceDisplayName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWindowsServiceDisplayName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWindowsServiceDisplayName.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWindowsServiceDisplayName.Location = new System.Drawing.Point(154, 21);
            this.txtWindowsServiceDisplayName.Name = "txtWindowsServiceDisplayName";
            this.txtWindowsServiceDisplayName.Size = new System.Drawing.Size(169, 21);
            this.txtWindowsServiceDisplayName.TabIndex = 27;
            this.txtWindowsServiceDisplayName.Text = "TAP服务宿主";
            // 
            // label26
            // 
            this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label26.Location = new System.Drawing.Point(11, 19);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(124, 23);
            this.label26.TabIndex = 26;
            this.label26.Text = "服务宿主显示名称";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWindowsSSOServicePort
            // 
            this.txtWindowsSSOServicePort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWindowsSSOServicePort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWindowsSSOServicePort.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWindowsSSOServicePort.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWindowsSSOServicePort.Location = new System.Drawing.Point(578, 57);
            this.txtWindowsSSOServicePort.Name = "txtWindowsSSOServicePort";
            this.txtWindowsSSOServicePort.Size = new System.Drawing.Size(39, 21);
            this.txtWindowsSSOServicePort.TabIndex = 25;
            this.txtWindowsSSOServicePort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // txtWindowsSSOServiceIp
            // 
            this.txtWindowsSSOServiceIp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWindowsSSOServiceIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWindowsSSOServiceIp.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWindowsSSOServiceIp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWindowsSSOServiceIp.Location = new System.Drawing.Point(448, 57);
            this.txtWindowsSSOServiceIp.Name = "txtWindowsSSOServiceIp";
            this.txtWindowsSSOServiceIp.Size = new System.Drawing.Size(120, 21);
            this.txtWindowsSSOServiceIp.TabIndex = 24;
            this.txtWindowsSSOServiceIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label16.Location = new System.Drawing.Point(339, 55);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(103, 23);
            this.label16.TabIndex = 23;
            this.label16.Text = "单点登录IP与端口";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSSOCacheServerDefaultDb
            // 
            this.txtSSOCacheServerDefaultDb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtSSOCacheServerDefaultDb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSSOCacheServerDefaultDb.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtSSOCacheServerDefaultDb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSSOCacheServerDefaultDb.Location = new System.Drawing.Point(448, 94);
            this.txtSSOCacheServerDefaultDb.Name = "txtSSOCacheServerDefaultDb";
            this.txtSSOCacheServerDefaultDb.Size = new System.Drawing.Size(120, 21);
            this.txtSSOCacheServerDefaultDb.TabIndex = 22;
            this.txtSSOCacheServerDefaultDb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label14.Location = new System.Drawing.Point(339, 92);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(103, 23);
            this.label14.TabIndex = 21;
            this.label14.Text = "Redis默认库号";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSSOCacheServerPort
            // 
            this.txtSSOCacheServerPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtSSOCacheServerPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSSOCacheServerPort.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtSSOCacheServerPort.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSSOCacheServerPort.Location = new System.Drawing.Point(284, 92);
            this.txtSSOCacheServerPort.Name = "txtSSOCacheServerPort";
            this.txtSSOCacheServerPort.Size = new System.Drawing.Size(39, 21);
            this.txtSSOCacheServerPort.TabIndex = 20;
            this.txtSSOCacheServerPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // txtSSOCacheServerIp
            // 
            this.txtSSOCacheServerIp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtSSOCacheServerIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSSOCacheServerIp.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtSSOCacheServerIp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSSOCacheServerIp.Location = new System.Drawing.Point(154, 92);
            this.txtSSOCacheServerIp.Name = "txtSSOCacheServerIp";
            this.txtSSOCacheServerIp.Size = new System.Drawing.Size(120, 21);
            this.txtSSOCacheServerIp.TabIndex = 19;
            this.txtSSOCacheServerIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label15.Location = new System.Drawing.Point(11, 90);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(124, 23);
            this.label15.TabIndex = 18;
            this.label15.Text = "Redis服务器IP与端口";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.groupBox4.Controls.Add(this.chkDataBase);
            this.groupBox4.Controls.Add(this.btnTestResource);
            this.groupBox4.Controls.Add(this.txtCodeDefaultPwd);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.txtCodePKBasicCode);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.txtCodeResourceUrl);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.txtCodeResourceDir);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtCodeAttachmentDir);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.txtCodeAttachmentTmpDir);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.groupBox4.Location = new System.Drawing.Point(644, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(688, 186);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "   字典配置（先确保平台数据库可以连接）";
            // 
            // chkDataBase
            // 
            this.chkDataBase.AutoSize = true;
            this.chkDataBase.Checked = true;
            this.chkDataBase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDataBase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDataBase.ForeColor = System.Drawing.Color.Gainsboro;
            this.chkDataBase.Location = new System.Drawing.Point(9, 1);
            this.chkDataBase.Name = "chkDataBase";
            this.chkDataBase.Size = new System.Drawing.Size(12, 11);
            this.chkDataBase.TabIndex = 26;
            this.chkDataBase.Tag = "字典配置（先确保平台数据库可以连接）";
            this.chkDataBase.UseVisualStyleBackColor = true;
            // 
            // btnTestResource
            // 
            this.btnTestResource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btnTestResource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestResource.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnTestResource.Location = new System.Drawing.Point(455, 156);
            this.btnTestResource.Name = "btnTestResource";
            this.btnTestResource.Size = new System.Drawing.Size(50, 23);
            this.btnTestResource.TabIndex = 27;
            this.btnTestResource.Text = "测试";
            this.btnTestResource.UseVisualStyleBackColor = false;
            this.btnTestResource.Click += new System.EventHandler(this.btnTestResource_Click);
            // 
            // txtCodeDefaultPwd
            // 
            this.txtCodeDefaultPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtCodeDefaultPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodeDefaultPwd.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtCodeDefaultPwd.Location = new System.Drawing.Point(355, 21);
            this.txtCodeDefaultPwd.Name = "txtCodeDefaultPwd";
            this.txtCodeDefaultPwd.Size = new System.Drawing.Size(87, 21);
            this.txtCodeDefaultPwd.TabIndex = 26;
            // 
            // label24
            // 
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label24.Location = new System.Drawing.Point(244, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(91, 23);
            this.label24.TabIndex = 25;
            this.label24.Text = "初始密码";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCodePKBasicCode
            // 
            this.txtCodePKBasicCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtCodePKBasicCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodePKBasicCode.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtCodePKBasicCode.Location = new System.Drawing.Point(139, 21);
            this.txtCodePKBasicCode.Name = "txtCodePKBasicCode";
            this.txtCodePKBasicCode.Size = new System.Drawing.Size(83, 21);
            this.txtCodePKBasicCode.TabIndex = 24;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label13.Location = new System.Drawing.Point(6, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(113, 23);
            this.label13.TabIndex = 23;
            this.label13.Text = "主键基码";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCodeResourceUrl
            // 
            this.txtCodeResourceUrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtCodeResourceUrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodeResourceUrl.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtCodeResourceUrl.Location = new System.Drawing.Point(139, 158);
            this.txtCodeResourceUrl.Name = "txtCodeResourceUrl";
            this.txtCodeResourceUrl.Size = new System.Drawing.Size(303, 21);
            this.txtCodeResourceUrl.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label11.Location = new System.Drawing.Point(6, 156);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 23);
            this.label11.TabIndex = 21;
            this.label11.Text = "资源虚拟目录";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCodeResourceDir
            // 
            this.txtCodeResourceDir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtCodeResourceDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodeResourceDir.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtCodeResourceDir.Location = new System.Drawing.Point(139, 123);
            this.txtCodeResourceDir.Name = "txtCodeResourceDir";
            this.txtCodeResourceDir.Size = new System.Drawing.Size(303, 21);
            this.txtCodeResourceDir.TabIndex = 20;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label12.Location = new System.Drawing.Point(6, 121);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(113, 23);
            this.label12.TabIndex = 19;
            this.label12.Text = "资源共享目录";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCodeAttachmentDir
            // 
            this.txtCodeAttachmentDir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtCodeAttachmentDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodeAttachmentDir.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtCodeAttachmentDir.Location = new System.Drawing.Point(139, 89);
            this.txtCodeAttachmentDir.Name = "txtCodeAttachmentDir";
            this.txtCodeAttachmentDir.Size = new System.Drawing.Size(303, 21);
            this.txtCodeAttachmentDir.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label10.Location = new System.Drawing.Point(6, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 23);
            this.label10.TabIndex = 17;
            this.label10.Text = "附件目录";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCodeAttachmentTmpDir
            // 
            this.txtCodeAttachmentTmpDir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtCodeAttachmentTmpDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodeAttachmentTmpDir.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtCodeAttachmentTmpDir.Location = new System.Drawing.Point(139, 55);
            this.txtCodeAttachmentTmpDir.Name = "txtCodeAttachmentTmpDir";
            this.txtCodeAttachmentTmpDir.Size = new System.Drawing.Size(303, 21);
            this.txtCodeAttachmentTmpDir.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label9.Location = new System.Drawing.Point(6, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 23);
            this.label9.TabIndex = 15;
            this.label9.Text = "附件临时目录";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkDatabaseConfig);
            this.groupBox2.Controls.Add(this.btnTestConnection);
            this.groupBox2.Controls.Add(this.txtWebDbConnStr);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.groupBox2.Location = new System.Drawing.Point(0, 278);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1332, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "   数据库配置";
            // 
            // chkDatabaseConfig
            // 
            this.chkDatabaseConfig.AutoSize = true;
            this.chkDatabaseConfig.Checked = true;
            this.chkDatabaseConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDatabaseConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDatabaseConfig.ForeColor = System.Drawing.Color.Gainsboro;
            this.chkDatabaseConfig.Location = new System.Drawing.Point(9, 1);
            this.chkDatabaseConfig.Name = "chkDatabaseConfig";
            this.chkDatabaseConfig.Size = new System.Drawing.Size(12, 11);
            this.chkDatabaseConfig.TabIndex = 24;
            this.chkDatabaseConfig.Tag = "数据库配置";
            this.chkDatabaseConfig.UseVisualStyleBackColor = true;
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btnTestConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestConnection.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnTestConnection.Location = new System.Drawing.Point(1099, 15);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(50, 23);
            this.btnTestConnection.TabIndex = 13;
            this.btnTestConnection.Text = "测试";
            this.btnTestConnection.UseVisualStyleBackColor = false;
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // txtWebDbConnStr
            // 
            this.txtWebDbConnStr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWebDbConnStr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWebDbConnStr.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWebDbConnStr.Location = new System.Drawing.Point(154, 18);
            this.txtWebDbConnStr.Name = "txtWebDbConnStr";
            this.txtWebDbConnStr.Size = new System.Drawing.Size(932, 21);
            this.txtWebDbConnStr.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label8.Location = new System.Drawing.Point(11, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 23);
            this.label8.TabIndex = 11;
            this.label8.Text = "数据库连接串";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkIdentity);
            this.groupBox5.Controls.Add(this.panel2);
            this.groupBox5.Controls.Add(this.panel1);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.groupBox5.Location = new System.Drawing.Point(0, 224);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1332, 54);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "   Resource/Workflow站点身份模拟";
            // 
            // chkIdentity
            // 
            this.chkIdentity.AutoSize = true;
            this.chkIdentity.Checked = true;
            this.chkIdentity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIdentity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIdentity.ForeColor = System.Drawing.Color.Gainsboro;
            this.chkIdentity.Location = new System.Drawing.Point(9, 1);
            this.chkIdentity.Name = "chkIdentity";
            this.chkIdentity.Size = new System.Drawing.Size(12, 11);
            this.chkIdentity.TabIndex = 33;
            this.chkIdentity.Tag = "Resource/Workflow站点身份模拟";
            this.chkIdentity.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rd_rs_yes);
            this.panel2.Controls.Add(this.txtResourceSimUsername);
            this.panel2.Controls.Add(this.label34);
            this.panel2.Controls.Add(this.label35);
            this.panel2.Controls.Add(this.txtResourceSimPwd);
            this.panel2.Controls.Add(this.rd_rs_no);
            this.panel2.ForeColor = System.Drawing.Color.Gainsboro;
            this.panel2.Location = new System.Drawing.Point(863, 11);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(377, 39);
            this.panel2.TabIndex = 48;
            // 
            // rd_rs_yes
            // 
            this.rd_rs_yes.AutoSize = true;
            this.rd_rs_yes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rd_rs_yes.Location = new System.Drawing.Point(3, 12);
            this.rd_rs_yes.Name = "rd_rs_yes";
            this.rd_rs_yes.Size = new System.Drawing.Size(34, 16);
            this.rd_rs_yes.TabIndex = 40;
            this.rd_rs_yes.TabStop = true;
            this.rd_rs_yes.Text = "是";
            this.rd_rs_yes.UseVisualStyleBackColor = true;
            // 
            // txtResourceSimUsername
            // 
            this.txtResourceSimUsername.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtResourceSimUsername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtResourceSimUsername.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtResourceSimUsername.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtResourceSimUsername.Location = new System.Drawing.Point(92, 11);
            this.txtResourceSimUsername.Name = "txtResourceSimUsername";
            this.txtResourceSimUsername.Size = new System.Drawing.Size(91, 21);
            this.txtResourceSimUsername.TabIndex = 42;
            this.txtResourceSimUsername.Text = "attachuser";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(189, 16);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 12);
            this.label34.TabIndex = 45;
            this.label34.Text = "密码：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(36, 14);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 43;
            this.label35.Text = "用户名：";
            // 
            // txtResourceSimPwd
            // 
            this.txtResourceSimPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtResourceSimPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtResourceSimPwd.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtResourceSimPwd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtResourceSimPwd.Location = new System.Drawing.Point(236, 11);
            this.txtResourceSimPwd.Name = "txtResourceSimPwd";
            this.txtResourceSimPwd.Size = new System.Drawing.Size(91, 21);
            this.txtResourceSimPwd.TabIndex = 44;
            this.txtResourceSimPwd.Text = "PASSWORD_PLACEHOLDER";
            // 
            // rd_rs_no
            // 
            this.rd_rs_no.AutoSize = true;
            this.rd_rs_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rd_rs_no.Location = new System.Drawing.Point(334, 12);
            this.rd_rs_no.Name = "rd_rs_no";
            this.rd_rs_no.Size = new System.Drawing.Size(34, 16);
            this.rd_rs_no.TabIndex = 34;
            this.rd_rs_no.TabStop = true;
            this.rd_rs_no.Text = "否";
            this.rd_rs_no.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rd_wf_yes);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.rd_wf_no);
            this.panel1.Controls.Add(this.txtWorkflowSimUserName);
            this.panel1.Controls.Add(this.txtWorkflowSimPwd);
            this.panel1.Controls.Add(this.label33);
            this.panel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.panel1.Location = new System.Drawing.Point(239, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(377, 37);
            this.panel1.TabIndex = 47;
            // 
            // rd_wf_yes
            // 
            this.rd_wf_yes.AutoSize = true;
            this.rd_wf_yes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rd_wf_yes.Location = new System.Drawing.Point(3, 10);
            this.rd_wf_yes.Name = "rd_wf_yes";
            this.rd_wf_yes.Size = new System.Drawing.Size(34, 16);
            this.rd_wf_yes.TabIndex = 33;
            this.rd_wf_yes.TabStop = true;
            this.rd_wf_yes.Text = "是";
            this.rd_wf_yes.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(36, 12);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 36;
            this.label32.Text = "用户名：";
            // 
            // rd_wf_no
            // 
            this.rd_wf_no.AutoSize = true;
            this.rd_wf_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rd_wf_no.Location = new System.Drawing.Point(333, 10);
            this.rd_wf_no.Name = "rd_wf_no";
            this.rd_wf_no.Size = new System.Drawing.Size(34, 16);
            this.rd_wf_no.TabIndex = 41;
            this.rd_wf_no.TabStop = true;
            this.rd_wf_no.Text = "否";
            this.rd_wf_no.UseVisualStyleBackColor = true;
            // 
            // txtWorkflowSimUserName
            // 
            this.txtWorkflowSimUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWorkflowSimUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWorkflowSimUserName.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWorkflowSimUserName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWorkflowSimUserName.Location = new System.Drawing.Point(92, 9);
            this.txtWorkflowSimUserName.Name = "txtWorkflowSimUserName";
            this.txtWorkflowSimUserName.Size = new System.Drawing.Size(91, 21);
            this.txtWorkflowSimUserName.TabIndex = 35;
            this.txtWorkflowSimUserName.Text = "attachuser";
            // 
            // txtWorkflowSimPwd
            // 
            this.txtWorkflowSimPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWorkflowSimPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWorkflowSimPwd.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWorkflowSimPwd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWorkflowSimPwd.Location = new System.Drawing.Point(236, 9);
            this.txtWorkflowSimPwd.Name = "txtWorkflowSimPwd";
            this.txtWorkflowSimPwd.Size = new System.Drawing.Size(91, 21);
            this.txtWorkflowSimPwd.TabIndex = 37;
            this.txtWorkflowSimPwd.Text = "PASSWORD_PLACEHOLDER";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(189, 12);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 12);
            this.label33.TabIndex = 38;
            this.label33.Text = "密码：";
            // 
            // label36
            // 
            this.label36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label36.Location = new System.Drawing.Point(637, 18);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(220, 23);
            this.label36.TabIndex = 39;
            this.label36.Text = "Resource站点是否使用身份模拟登入：";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label31.Location = new System.Drawing.Point(11, 18);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(220, 23);
            this.label31.TabIndex = 29;
            this.label31.Text = "Workflow站点是否使用身份模拟登入：";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gpProgress);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.txtDomain);
            this.groupBox1.Controls.Add(this.rd_cookies_no);
            this.groupBox1.Controls.Add(this.rd_cookies_yes);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.txtPortalPage);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.txtLoginPage);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.chkWebConfig);
            this.groupBox1.Controls.Add(this.btnTestWeb);
            this.groupBox1.Controls.Add(this.btnTestSSO);
            this.groupBox1.Controls.Add(this.btnTestRedis);
            this.groupBox1.Controls.Add(this.btnTestAttachmentService);
            this.groupBox1.Controls.Add(this.txtWebCacheServerDefaultDb);
            this.groupBox1.Controls.Add(this.txtRootWebPort);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtWebCacheServerPort);
            this.groupBox1.Controls.Add(this.txtWebSSOServicePort);
            this.groupBox1.Controls.Add(this.txtWebCacheServerIp);
            this.groupBox1.Controls.Add(this.txtWebSSOServiceIp);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtWebAttachmentServicePort);
            this.groupBox1.Controls.Add(this.txtWebAttachmentServiceIp);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtRootWebIp);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtWebSiteName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.groupBox1.Location = new System.Drawing.Point(0, 54);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1332, 170);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "   Web站点配置";
            // 
            // gpProgress
            // 
            this.gpProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpProgress.BackgroundColor = System.Drawing.Color.Empty;
            this.gpProgress.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.gpProgress.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.gpProgress.BorderColor = System.Drawing.Color.Transparent;
            this.gpProgress.BorderThickness = 1F;
            this.gpProgress.Controls.Add(this.lblStatus);
            this.gpProgress.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gpProgress.ForeColor = System.Drawing.Color.White;
            this.gpProgress.GroupImage = null;
            this.gpProgress.GroupTitle = "提示";
            this.gpProgress.Location = new System.Drawing.Point(1142, 13);
            this.gpProgress.Name = "gpProgress";
            this.gpProgress.Padding = new System.Windows.Forms.Padding(20);
            this.gpProgress.PaintGroupBox = false;
            this.gpProgress.RoundCorners = 10;
            this.gpProgress.ShadowColor = System.Drawing.Color.DarkGray;
            this.gpProgress.ShadowControl = false;
            this.gpProgress.ShadowThickness = 3;
            this.gpProgress.Size = new System.Drawing.Size(184, 61);
            this.gpProgress.TabIndex = 33;
            this.gpProgress.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Location = new System.Drawing.Point(22, 20);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(139, 33);
            this.lblStatus.TabIndex = 11;
            this.lblStatus.Text = "正在执行测试。。。。。。。";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Gainsboro;
            this.label30.Location = new System.Drawing.Point(359, 142);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(107, 12);
            this.label30.TabIndex = 32;
            this.label30.Text = "格式如[.corp.example]";
            // 
            // txtDomain
            // 
            this.txtDomain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtDomain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDomain.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtDomain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDomain.Location = new System.Drawing.Point(196, 139);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Size = new System.Drawing.Size(157, 21);
            this.txtDomain.TabIndex = 31;
            // 
            // rd_cookies_no
            // 
            this.rd_cookies_no.AutoSize = true;
            this.rd_cookies_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rd_cookies_no.ForeColor = System.Drawing.Color.Gainsboro;
            this.rd_cookies_no.Location = new System.Drawing.Point(472, 140);
            this.rd_cookies_no.Name = "rd_cookies_no";
            this.rd_cookies_no.Size = new System.Drawing.Size(34, 16);
            this.rd_cookies_no.TabIndex = 30;
            this.rd_cookies_no.TabStop = true;
            this.rd_cookies_no.Text = "否";
            this.rd_cookies_no.UseVisualStyleBackColor = true;
            // 
            // rd_cookies_yes
            // 
            this.rd_cookies_yes.AutoSize = true;
            this.rd_cookies_yes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rd_cookies_yes.ForeColor = System.Drawing.Color.Gainsboro;
            this.rd_cookies_yes.Location = new System.Drawing.Point(155, 140);
            this.rd_cookies_yes.Name = "rd_cookies_yes";
            this.rd_cookies_yes.Size = new System.Drawing.Size(34, 16);
            this.rd_cookies_yes.TabIndex = 29;
            this.rd_cookies_yes.TabStop = true;
            this.rd_cookies_yes.Text = "是";
            this.rd_cookies_yes.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label29.Location = new System.Drawing.Point(11, 137);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(124, 23);
            this.label29.TabIndex = 28;
            this.label29.Text = "是否使用域配置";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPortalPage
            // 
            this.txtPortalPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtPortalPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPortalPage.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtPortalPage.Location = new System.Drawing.Point(768, 111);
            this.txtPortalPage.Name = "txtPortalPage";
            this.txtPortalPage.Size = new System.Drawing.Size(267, 21);
            this.txtPortalPage.TabIndex = 27;
            this.txtPortalPage.TextChanged += new System.EventHandler(this.txtPortalPage_TextChanged);
            // 
            // label28
            // 
            this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label28.Location = new System.Drawing.Point(637, 112);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(113, 23);
            this.label28.TabIndex = 26;
            this.label28.Text = "框架主页";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtLoginPage
            // 
            this.txtLoginPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtLoginPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoginPage.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtLoginPage.Location = new System.Drawing.Point(155, 109);
            this.txtLoginPage.Name = "txtLoginPage";
            this.txtLoginPage.Size = new System.Drawing.Size(240, 21);
            this.txtLoginPage.TabIndex = 25;
            this.txtLoginPage.TextChanged += new System.EventHandler(this.txtLoginPage_TextChanged);
            // 
            // label25
            // 
            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label25.Location = new System.Drawing.Point(11, 109);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(124, 23);
            this.label25.TabIndex = 24;
            this.label25.Text = "系统登入页";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkWebConfig
            // 
            this.chkWebConfig.AutoSize = true;
            this.chkWebConfig.Checked = true;
            this.chkWebConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWebConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkWebConfig.ForeColor = System.Drawing.Color.Gainsboro;
            this.chkWebConfig.Location = new System.Drawing.Point(9, 1);
            this.chkWebConfig.Name = "chkWebConfig";
            this.chkWebConfig.Size = new System.Drawing.Size(12, 11);
            this.chkWebConfig.TabIndex = 23;
            this.chkWebConfig.Tag = "Web站点配置";
            this.chkWebConfig.UseVisualStyleBackColor = true;
            // 
            // btnTestWeb
            // 
            this.btnTestWeb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btnTestWeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestWeb.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnTestWeb.Location = new System.Drawing.Point(464, 17);
            this.btnTestWeb.Name = "btnTestWeb";
            this.btnTestWeb.Size = new System.Drawing.Size(50, 23);
            this.btnTestWeb.TabIndex = 22;
            this.btnTestWeb.Text = "测试";
            this.btnTestWeb.UseVisualStyleBackColor = false;
            this.btnTestWeb.Click += new System.EventHandler(this.btnTestWeb_Click);
            // 
            // btnTestSSO
            // 
            this.btnTestSSO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btnTestSSO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestSSO.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnTestSSO.Location = new System.Drawing.Point(989, 50);
            this.btnTestSSO.Name = "btnTestSSO";
            this.btnTestSSO.Size = new System.Drawing.Size(50, 23);
            this.btnTestSSO.TabIndex = 21;
            this.btnTestSSO.Text = "测试";
            this.btnTestSSO.UseVisualStyleBackColor = false;
            this.btnTestSSO.Click += new System.EventHandler(this.btnTestSSO_Click);
            // 
            // btnTestRedis
            // 
            this.btnTestRedis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btnTestRedis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestRedis.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnTestRedis.Location = new System.Drawing.Point(989, 79);
            this.btnTestRedis.Name = "btnTestRedis";
            this.btnTestRedis.Size = new System.Drawing.Size(50, 23);
            this.btnTestRedis.TabIndex = 20;
            this.btnTestRedis.Text = "测试";
            this.btnTestRedis.UseVisualStyleBackColor = false;
            this.btnTestRedis.Click += new System.EventHandler(this.btnTestRedis_Click);
            // 
            // btnTestAttachmentService
            // 
            this.btnTestAttachmentService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btnTestAttachmentService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTestAttachmentService.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnTestAttachmentService.Location = new System.Drawing.Point(464, 48);
            this.btnTestAttachmentService.Name = "btnTestAttachmentService";
            this.btnTestAttachmentService.Size = new System.Drawing.Size(50, 23);
            this.btnTestAttachmentService.TabIndex = 19;
            this.btnTestAttachmentService.Text = "测试";
            this.btnTestAttachmentService.UseVisualStyleBackColor = false;
            this.btnTestAttachmentService.Click += new System.EventHandler(this.btnTestAttachmentService_Click);
            // 
            // txtWebCacheServerDefaultDb
            // 
            this.txtWebCacheServerDefaultDb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWebCacheServerDefaultDb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWebCacheServerDefaultDb.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWebCacheServerDefaultDb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWebCacheServerDefaultDb.Location = new System.Drawing.Point(768, 82);
            this.txtWebCacheServerDefaultDb.Name = "txtWebCacheServerDefaultDb";
            this.txtWebCacheServerDefaultDb.Size = new System.Drawing.Size(140, 21);
            this.txtWebCacheServerDefaultDb.TabIndex = 17;
            this.txtWebCacheServerDefaultDb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // txtRootWebPort
            // 
            this.txtRootWebPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtRootWebPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRootWebPort.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtRootWebPort.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRootWebPort.Location = new System.Drawing.Point(412, 19);
            this.txtRootWebPort.Name = "txtRootWebPort";
            this.txtRootWebPort.Size = new System.Drawing.Size(43, 21);
            this.txtRootWebPort.TabIndex = 2;
            this.txtRootWebPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label7.Location = new System.Drawing.Point(637, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 23);
            this.label7.TabIndex = 16;
            this.label7.Text = "Redis默认库号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWebCacheServerPort
            // 
            this.txtWebCacheServerPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWebCacheServerPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWebCacheServerPort.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWebCacheServerPort.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWebCacheServerPort.Location = new System.Drawing.Point(412, 80);
            this.txtWebCacheServerPort.Name = "txtWebCacheServerPort";
            this.txtWebCacheServerPort.Size = new System.Drawing.Size(43, 21);
            this.txtWebCacheServerPort.TabIndex = 15;
            this.txtWebCacheServerPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // txtWebSSOServicePort
            // 
            this.txtWebSSOServicePort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWebSSOServicePort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWebSSOServicePort.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWebSSOServicePort.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWebSSOServicePort.Location = new System.Drawing.Point(924, 52);
            this.txtWebSSOServicePort.Name = "txtWebSSOServicePort";
            this.txtWebSSOServicePort.Size = new System.Drawing.Size(43, 21);
            this.txtWebSSOServicePort.TabIndex = 12;
            this.txtWebSSOServicePort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // txtWebCacheServerIp
            // 
            this.txtWebCacheServerIp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWebCacheServerIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWebCacheServerIp.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWebCacheServerIp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWebCacheServerIp.Location = new System.Drawing.Point(155, 80);
            this.txtWebCacheServerIp.Name = "txtWebCacheServerIp";
            this.txtWebCacheServerIp.Size = new System.Drawing.Size(240, 21);
            this.txtWebCacheServerIp.TabIndex = 14;
            this.txtWebCacheServerIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // txtWebSSOServiceIp
            // 
            this.txtWebSSOServiceIp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWebSSOServiceIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWebSSOServiceIp.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWebSSOServiceIp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWebSSOServiceIp.Location = new System.Drawing.Point(768, 52);
            this.txtWebSSOServiceIp.Name = "txtWebSSOServiceIp";
            this.txtWebSSOServiceIp.Size = new System.Drawing.Size(140, 21);
            this.txtWebSSOServiceIp.TabIndex = 11;
            this.txtWebSSOServiceIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label6.Location = new System.Drawing.Point(11, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 23);
            this.label6.TabIndex = 13;
            this.label6.Text = "Redis服务器IP与端口";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label5.Location = new System.Drawing.Point(637, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 23);
            this.label5.TabIndex = 10;
            this.label5.Text = "单点登录IP与端口";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWebAttachmentServicePort
            // 
            this.txtWebAttachmentServicePort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWebAttachmentServicePort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWebAttachmentServicePort.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWebAttachmentServicePort.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWebAttachmentServicePort.Location = new System.Drawing.Point(412, 50);
            this.txtWebAttachmentServicePort.Name = "txtWebAttachmentServicePort";
            this.txtWebAttachmentServicePort.Size = new System.Drawing.Size(43, 21);
            this.txtWebAttachmentServicePort.TabIndex = 9;
            this.txtWebAttachmentServicePort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // txtWebAttachmentServiceIp
            // 
            this.txtWebAttachmentServiceIp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWebAttachmentServiceIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWebAttachmentServiceIp.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWebAttachmentServiceIp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWebAttachmentServiceIp.Location = new System.Drawing.Point(154, 50);
            this.txtWebAttachmentServiceIp.Name = "txtWebAttachmentServiceIp";
            this.txtWebAttachmentServiceIp.Size = new System.Drawing.Size(241, 21);
            this.txtWebAttachmentServiceIp.TabIndex = 8;
            this.txtWebAttachmentServiceIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label4.Location = new System.Drawing.Point(11, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 23);
            this.label4.TabIndex = 7;
            this.label4.Text = "附件服务IP与端口";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRootWebIp
            // 
            this.txtRootWebIp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtRootWebIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRootWebIp.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtRootWebIp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRootWebIp.Location = new System.Drawing.Point(154, 19);
            this.txtRootWebIp.Name = "txtRootWebIp";
            this.txtRootWebIp.Size = new System.Drawing.Size(241, 21);
            this.txtRootWebIp.TabIndex = 1;
            this.txtRootWebIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label3.Location = new System.Drawing.Point(11, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 23);
            this.label3.TabIndex = 5;
            this.label3.Text = "站点IP地址与端口";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWebSiteName
            // 
            this.txtWebSiteName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtWebSiteName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWebSiteName.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtWebSiteName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWebSiteName.Location = new System.Drawing.Point(768, 21);
            this.txtWebSiteName.Name = "txtWebSiteName";
            this.txtWebSiteName.Size = new System.Drawing.Size(140, 21);
            this.txtWebSiteName.TabIndex = 3;
            this.txtWebSiteName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoSpace_KeyPress);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label2.Location = new System.Drawing.Point(637, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "站点名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnCopy);
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.btnBack);
            this.panel3.Controls.Add(this.btnSelectIISDictory);
            this.panel3.Controls.Add(this.txtIISDircetory);
            this.panel3.Controls.Add(this.label37);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.ForeColor = System.Drawing.Color.Gainsboro;
            this.panel3.Location = new System.Drawing.Point(0, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1332, 30);
            this.panel3.TabIndex = 5;
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.Location = new System.Drawing.Point(1054, 6);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(100, 23);
            this.btnCopy.TabIndex = 27;
            this.btnCopy.Text = "复制部署文件";
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Location = new System.Drawing.Point(989, 7);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(50, 23);
            this.button3.TabIndex = 26;
            this.button3.Text = "刷新";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnSelectIISDictory
            // 
            this.btnSelectIISDictory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.btnSelectIISDictory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectIISDictory.Location = new System.Drawing.Point(924, 7);
            this.btnSelectIISDictory.Name = "btnSelectIISDictory";
            this.btnSelectIISDictory.Size = new System.Drawing.Size(50, 23);
            this.btnSelectIISDictory.TabIndex = 25;
            this.btnSelectIISDictory.Text = "选择";
            this.btnSelectIISDictory.UseVisualStyleBackColor = false;
            this.btnSelectIISDictory.Click += new System.EventHandler(this.btnSelectIISDidtory_Click);
            // 
            // txtIISDircetory
            // 
            this.txtIISDircetory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtIISDircetory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIISDircetory.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtIISDircetory.Location = new System.Drawing.Point(154, 9);
            this.txtIISDircetory.Name = "txtIISDircetory";
            this.txtIISDircetory.Size = new System.Drawing.Size(754, 21);
            this.txtIISDircetory.TabIndex = 24;
            // 
            // label37
            // 
            this.label37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.label37.Location = new System.Drawing.Point(11, 7);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(124, 23);
            this.label37.TabIndex = 23;
            this.label37.Text = "部署站点目录";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStripMain
            // 
            this.menuStripMain.BackColor = System.Drawing.Color.Black;
            this.menuStripMain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDeployment,
            this.tsmiClear,
            this.tsmiTools,
            this.tsmiOther});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1332, 24);
            this.menuStripMain.TabIndex = 43;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // tsmiDeployment
            // 
            this.tsmiDeployment.BackColor = System.Drawing.Color.Black;
            this.tsmiDeployment.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSaveAll,
            this.tsmiDeploy,
            this.tsmiTestAll});
            this.tsmiDeployment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiDeployment.Name = "tsmiDeployment";
            this.tsmiDeployment.Size = new System.Drawing.Size(41, 20);
            this.tsmiDeployment.Text = "部署";
            // 
            // tsmiSaveAll
            // 
            this.tsmiSaveAll.BackColor = System.Drawing.Color.Black;
            this.tsmiSaveAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiSaveAll.Name = "tsmiSaveAll";
            this.tsmiSaveAll.Size = new System.Drawing.Size(118, 22);
            this.tsmiSaveAll.Text = "保存配置";
            this.tsmiSaveAll.Click += new System.EventHandler(this.tsmiSaveAll_Click);
            // 
            // tsmiDeploy
            // 
            this.tsmiDeploy.BackColor = System.Drawing.Color.Black;
            this.tsmiDeploy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiDeploy.Name = "tsmiDeploy";
            this.tsmiDeploy.Size = new System.Drawing.Size(118, 22);
            this.tsmiDeploy.Text = "一键部署";
            this.tsmiDeploy.Click += new System.EventHandler(this.tsmiDeploy_Click);
            // 
            // tsmiTestAll
            // 
            this.tsmiTestAll.BackColor = System.Drawing.Color.Black;
            this.tsmiTestAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiTestAll.Name = "tsmiTestAll";
            this.tsmiTestAll.Size = new System.Drawing.Size(118, 22);
            this.tsmiTestAll.Text = "一键测试";
            this.tsmiTestAll.Click += new System.EventHandler(this.tsmiTestAll_Click);
            // 
            // tsmiClear
            // 
            this.tsmiClear.BackColor = System.Drawing.Color.Black;
            this.tsmiClear.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRestartService,
            this.tsmiClearCache,
            this.tsmiResetIIS});
            this.tsmiClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiClear.Name = "tsmiClear";
            this.tsmiClear.Size = new System.Drawing.Size(41, 20);
            this.tsmiClear.Text = "清理";
            // 
            // tsmiRestartService
            // 
            this.tsmiRestartService.BackColor = System.Drawing.Color.Black;
            this.tsmiRestartService.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiRestartService.Name = "tsmiRestartService";
            this.tsmiRestartService.Size = new System.Drawing.Size(118, 22);
            this.tsmiRestartService.Text = "重启服务";
            this.tsmiRestartService.Click += new System.EventHandler(this.tsmiRestartService_Click);
            // 
            // tsmiClearCache
            // 
            this.tsmiClearCache.BackColor = System.Drawing.Color.Black;
            this.tsmiClearCache.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiClearCache.Name = "tsmiClearCache";
            this.tsmiClearCache.Size = new System.Drawing.Size(118, 22);
            this.tsmiClearCache.Text = "清除缓存";
            this.tsmiClearCache.Click += new System.EventHandler(this.tsmiClearCache_Click);
            // 
            // tsmiResetIIS
            // 
            this.tsmiResetIIS.BackColor = System.Drawing.Color.Black;
            this.tsmiResetIIS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiResetIIS.Name = "tsmiResetIIS";
            this.tsmiResetIIS.Size = new System.Drawing.Size(118, 22);
            this.tsmiResetIIS.Text = "重启IIS";
            this.tsmiResetIIS.Click += new System.EventHandler(this.tsmiResetIIS_Click);
            // 
            // tsmiTools
            // 
            this.tsmiTools.BackColor = System.Drawing.Color.Black;
            this.tsmiTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGrant,
            this.tsmiCacheManage,
            this.tsmiCondition,
            this.tsmiFileCompare});
            this.tsmiTools.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiTools.Name = "tsmiTools";
            this.tsmiTools.Size = new System.Drawing.Size(41, 20);
            this.tsmiTools.Text = "工具";
            // 
            // tsmiGrant
            // 
            this.tsmiGrant.BackColor = System.Drawing.Color.Black;
            this.tsmiGrant.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiGrant.Name = "tsmiGrant";
            this.tsmiGrant.Size = new System.Drawing.Size(118, 22);
            this.tsmiGrant.Text = "目录授权";
            this.tsmiGrant.Click += new System.EventHandler(this.tsmiGrant_Click);
            // 
            // tsmiCacheManage
            // 
            this.tsmiCacheManage.BackColor = System.Drawing.Color.Black;
            this.tsmiCacheManage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiCacheManage.Name = "tsmiCacheManage";
            this.tsmiCacheManage.Size = new System.Drawing.Size(118, 22);
            this.tsmiCacheManage.Text = "缓存管理";
            this.tsmiCacheManage.Click += new System.EventHandler(this.tsmiCacheManage_Click);
            // 
            // tsmiCondition
            // 
            this.tsmiCondition.BackColor = System.Drawing.Color.Black;
            this.tsmiCondition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiCondition.Name = "tsmiCondition";
            this.tsmiCondition.Size = new System.Drawing.Size(118, 22);
            this.tsmiCondition.Text = "环境检测";
            this.tsmiCondition.Click += new System.EventHandler(this.tsmiCondition_Click);
            // 
            // tsmiFileCompare
            // 
            this.tsmiFileCompare.BackColor = System.Drawing.Color.Black;
            this.tsmiFileCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiFileCompare.Name = "tsmiFileCompare";
            this.tsmiFileCompare.Size = new System.Drawing.Size(118, 22);
            this.tsmiFileCompare.Text = "文件比对";
            this.tsmiFileCompare.Click += new System.EventHandler(this.tsmiFileCompare_Click);
            // 
            // tsmiOther
            // 
            this.tsmiOther.BackColor = System.Drawing.Color.Black;
            this.tsmiOther.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBrowse,
            this.tsmiHelp});
            this.tsmiOther.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiOther.Name = "tsmiOther";
            this.tsmiOther.Size = new System.Drawing.Size(41, 20);
            this.tsmiOther.Text = "其他";
            // 
            // tsmiBrowse
            // 
            this.tsmiBrowse.BackColor = System.Drawing.Color.Black;
            this.tsmiBrowse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiBrowse.Name = "tsmiBrowse";
            this.tsmiBrowse.Size = new System.Drawing.Size(118, 22);
            this.tsmiBrowse.Text = "访问站点";
            this.tsmiBrowse.Click += new System.EventHandler(this.tsmiBrowse_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.BackColor = System.Drawing.Color.Black;
            this.tsmiHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(118, 22);
            this.tsmiHelp.Text = "帮助";
            this.tsmiHelp.Click += new System.EventHandler(this.tsmiHelp_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox4);
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.ForeColor = System.Drawing.Color.Gainsboro;
            this.panel4.Location = new System.Drawing.Point(0, 324);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1332, 186);
            this.panel4.TabIndex = 30;
            // 
            // ctlDeployment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.menuStripMain);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.Name = "ctlDeployment";
            this.Size = new System.Drawing.Size(1332, 820);
            this.Load += new System.EventHandler(this.ctlDeployment_Load);
            this.groupBox7.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpProgress.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtWebSiteName;
        private System.Windows.Forms.TextBox txtRootWebIp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtWebAttachmentServiceIp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtWebAttachmentServicePort;
        private System.Windows.Forms.TextBox txtWebSSOServicePort;
        private System.Windows.Forms.TextBox txtWebSSOServiceIp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtWebCacheServerPort;
        private System.Windows.Forms.TextBox txtWebCacheServerIp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtWebCacheServerDefaultDb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtCodeAttachmentTmpDir;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCodeAttachmentDir;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCodeResourceUrl;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtCodeResourceDir;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtRootWebPort;
        private System.Windows.Forms.TextBox txtCodePKBasicCode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSSOCacheServerDefaultDb;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSSOCacheServerPort;
        private System.Windows.Forms.TextBox txtSSOCacheServerIp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtWindowsSSOServicePort;
        private System.Windows.Forms.TextBox txtWindowsSSOServiceIp;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnTestRedis;
        private System.Windows.Forms.Button btnTestAttachmentService;
        private System.Windows.Forms.Button btnTestSSO;
        private System.Windows.Forms.Button btnTestWeb;
        private System.Windows.Forms.TextBox txtCodeDefaultPwd;
        private System.Windows.Forms.Label label24;
        private CodeVendor.Controls.Grouper gpProgress;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox txtWindowsServiceDisplayName;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtWindowsServiceName;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtWindowsAttachmentServicePort;
        private System.Windows.Forms.TextBox txtWindowsAttachmentServiceIp;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnTestResource;
        private System.Windows.Forms.CheckBox chkSSO;
        private System.Windows.Forms.CheckBox chkWebConfig;
        private System.Windows.Forms.CheckBox chkDataBase;
        private System.Windows.Forms.TextBox txtPortalPage;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtLoginPage;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtDomain;
        private System.Windows.Forms.RadioButton rd_cookies_no;
        private System.Windows.Forms.RadioButton rd_cookies_yes;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtWorkflowSimPwd;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtWorkflowSimUserName;
        private System.Windows.Forms.RadioButton rd_rs_no;
        private System.Windows.Forms.RadioButton rd_wf_yes;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtResourceSimPwd;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtResourceSimUsername;
        private System.Windows.Forms.RadioButton rd_wf_no;
        private System.Windows.Forms.RadioButton rd_rs_yes;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkIdentity;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.TextBox txtIISDircetory;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnSelectIISDictory;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtWebDbConnStr;
        private System.Windows.Forms.Button btnTestConnection;
        private System.Windows.Forms.CheckBox chkDatabaseConfig;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RichTextBox txtInfo;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeployment;
        private System.Windows.Forms.ToolStripMenuItem tsmiClear;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeploy;
        private System.Windows.Forms.ToolStripMenuItem tsmiTestAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiRestartService;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearCache;
        private System.Windows.Forms.ToolStripMenuItem tsmiResetIIS;
        private System.Windows.Forms.ToolStripMenuItem tsmiTools;
        private System.Windows.Forms.ToolStripMenuItem tsmiGrant;
        private System.Windows.Forms.ToolStripMenuItem tsmiCacheManage;
        private System.Windows.Forms.ToolStripMenuItem tsmiCondition;
        private System.Windows.Forms.ToolStripMenuItem tsmiOther;
        private System.Windows.Forms.ToolStripMenuItem tsmiBrowse;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileCompare;
    }
}
