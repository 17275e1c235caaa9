namespace RENLAVIK.AutoDeploymentTool
{
    partial class frmSelectCache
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtWebCacheServerDefaultDb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtWebCacheServerPort = new System.Windows.Forms.TextBox();
            this.txtWebCacheServerIp = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rdNullCache = new System.Windows.Forms.RadioButton();
            this.rdMemoryCache = new System.Windows.Forms.RadioButton();
            this.rd_Redis = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtWebCacheServerDefaultDb);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtWebCacheServerPort);
            this.groupBox1.Controls.Add(this.txtWebCacheServerIp);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rdNullCache);
            this.groupBox1.Controls.Add(this.rdMemoryCache);
            this.groupBox1.Controls.Add(this.rd_Redis);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(407, 249);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "缓存方式";
            // 
            // txtWebCacheServerDefaultDb
            // 
            this.txtWebCacheServerDefaultDb.Location = new System.Drawing.Point(185, 77);
            this.txtWebCacheServerDefaultDb.Name = "txtWebCacheServerDefaultDb";
            this.txtWebCacheServerDefaultDb.Size = new System.Drawing.Size(53, 21);
            this.txtWebCacheServerDefaultDb.TabIndex = 12;
            this.txtWebCacheServerDefaultDb.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(55, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "RedisDefaultDatabase:";
            // 
            // txtWebCacheServerPort
            // 
            this.txtWebCacheServerPort.Location = new System.Drawing.Point(304, 49);
            this.txtWebCacheServerPort.Name = "txtWebCacheServerPort";
            this.txtWebCacheServerPort.Size = new System.Drawing.Size(43, 21);
            this.txtWebCacheServerPort.TabIndex = 10;
            this.txtWebCacheServerPort.Text = "6379";
            // 
            // txtWebCacheServerIp
            // 
            this.txtWebCacheServerIp.Location = new System.Drawing.Point(185, 49);
            this.txtWebCacheServerIp.Name = "txtWebCacheServerIp";
            this.txtWebCacheServerIp.Size = new System.Drawing.Size(104, 21);
            this.txtWebCacheServerIp.TabIndex = 9;
            this.txtWebCacheServerIp.Text = "10.0.6.15";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "Redis服务器IP与端口:";
            // 
            // rdNullCache
            // 
            this.rdNullCache.AutoSize = true;
            this.rdNullCache.Location = new System.Drawing.Point(36, 194);
            this.rdNullCache.Name = "rdNullCache";
            this.rdNullCache.Size = new System.Drawing.Size(59, 16);
            this.rdNullCache.TabIndex = 2;
            this.rdNullCache.TabStop = true;
            this.rdNullCache.Text = "无缓存";
            this.rdNullCache.UseVisualStyleBackColor = true;
            // 
            // rdMemoryCache
            // 
            this.rdMemoryCache.AutoSize = true;
            this.rdMemoryCache.Location = new System.Drawing.Point(36, 138);
            this.rdMemoryCache.Name = "rdMemoryCache";
            this.rdMemoryCache.Size = new System.Drawing.Size(89, 16);
            this.rdMemoryCache.TabIndex = 1;
            this.rdMemoryCache.TabStop = true;
            this.rdMemoryCache.Text = "MemoryCache";
            this.rdMemoryCache.UseVisualStyleBackColor = true;
            // 
            // rd_Redis
            // 
            this.rd_Redis.AutoSize = true;
            this.rd_Redis.Location = new System.Drawing.Point(36, 21);
            this.rd_Redis.Name = "rd_Redis";
            this.rd_Redis.Size = new System.Drawing.Size(53, 16);
            this.rd_Redis.TabIndex = 0;
            this.rd_Redis.Text = "Redis";
            this.rd_Redis.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(80, 288);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(69, 32);
            this.button1.TabIndex = 3;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(277, 288);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(69, 32);
            this.button2.TabIndex = 4;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmSelectCache
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 332);
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectCache";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "配置缓存方式";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RadioButton rdNullCache;
        private System.Windows.Forms.RadioButton rdMemoryCache;
        private System.Windows.Forms.RadioButton rd_Redis;
        private System.Windows.Forms.TextBox txtWebCacheServerDefaultDb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtWebCacheServerPort;
        private System.Windows.Forms.TextBox txtWebCacheServerIp;
        private System.Windows.Forms.Label label1;
    }
}
