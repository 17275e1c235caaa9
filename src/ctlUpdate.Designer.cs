namespace RENLAVIK.AutoDeploymentTool
{
    partial class ctlUpdate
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbDeployDir = new System.Windows.Forms.Label();
            this.btnSelectDeployDir = new System.Windows.Forms.Button();
            this.txtDeployDir = new System.Windows.Forms.TextBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lbUpdateMsg = new System.Windows.Forms.Label();
            this.lbDeployMsg = new System.Windows.Forms.Label();
            this.cbxUpdateVersion = new System.Windows.Forms.ComboBox();
            this.lbUpdateVersion = new System.Windows.Forms.Label();
            this.lbUpdateLog = new System.Windows.Forms.Label();
            this.btnCleanLog = new System.Windows.Forms.Button();
            this.fbdDeploy = new System.Windows.Forms.FolderBrowserDialog();
            this.lbLatestVersionMsg = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.rtxUpdateLog = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();

            this.lbDeployDir.AutoSize = true;
            this.lbDeployDir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.lbDeployDir.Location = new System.Drawing.Point(19, 23);
            this.lbDeployDir.Name = "lbDeployDir";
            this.lbDeployDir.Size = new System.Drawing.Size(65, 12);
            this.lbDeployDir.TabIndex = 40;
            this.lbDeployDir.Text = "部署目录：";

            this.btnSelectDeployDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectDeployDir.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnSelectDeployDir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectDeployDir.Location = new System.Drawing.Point(706, 18);
            this.btnSelectDeployDir.Name = "btnSelectDeployDir";
            this.btnSelectDeployDir.Size = new System.Drawing.Size(50, 23);
            this.btnSelectDeployDir.TabIndex = 39;
            this.btnSelectDeployDir.Text = "选择";
            this.btnSelectDeployDir.UseVisualStyleBackColor = true;
            this.btnSelectDeployDir.Click += new System.EventHandler(this.btnSelectDeployDir_Click);

            this.txtDeployDir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtDeployDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeployDir.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtDeployDir.Location = new System.Drawing.Point(117, 20);
            this.txtDeployDir.Name = "txtDeployDir";
            this.txtDeployDir.Size = new System.Drawing.Size(573, 21);
            this.txtDeployDir.TabIndex = 38;
            this.txtDeployDir.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDeployDir_KeyPress);

            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnUpdate.Location = new System.Drawing.Point(434, 58);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(50, 23);
            this.btnUpdate.TabIndex = 41;
            this.btnUpdate.Text = "升级";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);

            this.lbUpdateMsg.AutoSize = true;
            this.lbUpdateMsg.ForeColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.lbUpdateMsg.Location = new System.Drawing.Point(184, 103);
            this.lbUpdateMsg.Name = "lbUpdateMsg";
            this.lbUpdateMsg.Size = new System.Drawing.Size(101, 12);
            this.lbUpdateMsg.TabIndex = 42;
            this.lbUpdateMsg.Text = "当前最新版本为：";

            this.lbDeployMsg.AutoSize = true;
            this.lbDeployMsg.ForeColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.lbDeployMsg.Location = new System.Drawing.Point(769, 23);
            this.lbDeployMsg.Name = "lbDeployMsg";
            this.lbDeployMsg.Size = new System.Drawing.Size(0, 12);
            this.lbDeployMsg.TabIndex = 43;

            this.cbxUpdateVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.cbxUpdateVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUpdateVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxUpdateVersion.ForeColor = System.Drawing.Color.Gainsboro;
            this.cbxUpdateVersion.FormattingEnabled = true;
            this.cbxUpdateVersion.Location = new System.Drawing.Point(117, 60);
            this.cbxUpdateVersion.Name = "cbxUpdateVersion";
            this.cbxUpdateVersion.Size = new System.Drawing.Size(300, 20);
            this.cbxUpdateVersion.TabIndex = 44;

            this.lbUpdateVersion.AutoSize = true;
            this.lbUpdateVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.lbUpdateVersion.Location = new System.Drawing.Point(19, 63);
            this.lbUpdateVersion.Name = "lbUpdateVersion";
            this.lbUpdateVersion.Size = new System.Drawing.Size(77, 12);
            this.lbUpdateVersion.TabIndex = 45;
            this.lbUpdateVersion.Text = "您可升级到：";

            this.lbUpdateLog.AutoSize = true;
            this.lbUpdateLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.lbUpdateLog.Location = new System.Drawing.Point(19, 103);
            this.lbUpdateLog.Name = "lbUpdateLog";
            this.lbUpdateLog.Size = new System.Drawing.Size(65, 12);
            this.lbUpdateLog.TabIndex = 48;
            this.lbUpdateLog.Text = "升级日志：";

            this.btnCleanLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCleanLog.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnCleanLog.Location = new System.Drawing.Point(117, 98);
            this.btnCleanLog.Name = "btnCleanLog";
            this.btnCleanLog.Size = new System.Drawing.Size(50, 23);
            this.btnCleanLog.TabIndex = 49;
            this.btnCleanLog.Text = "清空";
            this.btnCleanLog.UseVisualStyleBackColor = true;
            this.btnCleanLog.Click += new System.EventHandler(this.btnCleanLog_Click);

            this.lbLatestVersionMsg.AutoSize = true;
            this.lbLatestVersionMsg.ForeColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.lbLatestVersionMsg.Location = new System.Drawing.Point(432, 63);
            this.lbLatestVersionMsg.Name = "lbLatestVersionMsg";
            this.lbLatestVersionMsg.Size = new System.Drawing.Size(125, 12);
            this.lbLatestVersionMsg.TabIndex = 50;
            this.lbLatestVersionMsg.Text = "您已升级到最新版本！";
            this.lbLatestVersionMsg.Visible = false;

            this.btnBack.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBack.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnBack.Location = new System.Drawing.Point(928, 523);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 35);
            this.btnBack.TabIndex = 51;
            this.btnBack.Text = "返 回";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);

            this.rtxUpdateLog.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.rtxUpdateLog.BackColor = System.Drawing.Color.Black;
            this.rtxUpdateLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxUpdateLog.ForeColor = System.Drawing.Color.Gainsboro;
            this.rtxUpdateLog.Location = new System.Drawing.Point(21, 138);
            this.rtxUpdateLog.Name = "rtxUpdateLog";
            this.rtxUpdateLog.ReadOnly = true;
            this.rtxUpdateLog.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtxUpdateLog.Size = new System.Drawing.Size(982, 379);
            this.rtxUpdateLog.TabIndex = 52;
            this.rtxUpdateLog.Text = "";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.Controls.Add(this.rtxUpdateLog);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnCleanLog);
            this.Controls.Add(this.lbUpdateLog);
            this.Controls.Add(this.lbUpdateVersion);
            this.Controls.Add(this.cbxUpdateVersion);
            this.Controls.Add(this.lbDeployMsg);
            this.Controls.Add(this.lbUpdateMsg);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.lbLatestVersionMsg);
            this.Controls.Add(this.lbDeployDir);
            this.Controls.Add(this.btnSelectDeployDir);
            this.Controls.Add(this.txtDeployDir);
            this.Name = "ctlUpdate";
            this.Size = new System.Drawing.Size(1024, 576);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbDeployDir;
        private System.Windows.Forms.Button btnSelectDeployDir;
        private System.Windows.Forms.TextBox txtDeployDir;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label lbDeployMsg;
        private System.Windows.Forms.Label lbUpdateMsg;
        private System.Windows.Forms.Label lbUpdateVersion;
        private System.Windows.Forms.ComboBox cbxUpdateVersion;
        private System.Windows.Forms.Label lbUpdateLog;
        private System.Windows.Forms.Button btnCleanLog;
        private System.Windows.Forms.FolderBrowserDialog fbdDeploy;
        private System.Windows.Forms.Label lbLatestVersionMsg;
        public System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.RichTextBox rtxUpdateLog;
    }
}
