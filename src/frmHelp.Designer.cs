namespace RENLAVIK.AutoDeploymentTool
{
    partial class frmHelp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelp.Location = new System.Drawing.Point(0, 0);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(584, 461);
            this.txtHelp.TabIndex = 0;
            this.txtHelp.Text = "【部署】\r\n" +
                "　　保存配置：把勾选的配置组（Web站点、身份模拟、数据库、TAP服务、字典）写入部署站点目录的配置文件和数据库，然后重新加载。\r\n" +
                "　　一键部署：选择Web站点和/或单点登录、附件服务，创建IIS站点、安装Windows服务宿主、授权目录并重启IIS。\r\n" +
                "　　一键测试：依次测试Web站点、附件服务、单点登录、Redis、数据库连接和资源站点。\r\n" +
                "【清理】\r\n" +
                "　　重启服务：重启单点登录/附件服务的Windows服务宿主。\r\n" +
                "　　清除缓存：清空所配置的Redis缓存库。\r\n" +
                "　　重启IIS：执行iisreset。\r\n" +
                "【工具】\r\n" +
                "　　目录授权：给部署站点目录授予所选用户完全控制权限。\r\n" +
                "　　缓存管理：选择缓存方式（内存、Redis、无缓存）并写入部署站点目录的配置文件。\r\n" +
                "　　环境检测：查看本机信息，检测.NET Framework、ODAC和WCF是否已安装。\r\n" +
                "　　文件比对：比对更新包与部署站点目录的文件（新增、删除、内容不同）。\r\n" +
                "【其他】\r\n" +
                "　　访问站点：在浏览器中打开Web站点。\r\n" +
                "　　帮助：显示本说明。\r\n" +
                "【按钮】\r\n" +
                "　　选择：选择部署站点目录并加载其配置（一键部署时可先复制部署文件到该目录）。\r\n" +
                "　　刷新：重新加载部署站点目录的配置。\r\n" +
                "　　复制部署文件：把当前更新包的部署文件复制到部署站点目录。\r\n" +
                "　　测试：测试对应的服务或连接，结果写入信息列表；双击信息列表的一行可定位相关输入项。\r\n" +
                "　　返回：回到主界面。\r\n";
            // 
            // frmHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.txtHelp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHelp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "帮助";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtHelp;
    }
}
