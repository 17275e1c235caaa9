namespace RENLAVIK.AutoDeploymentTool
{
    partial class frmFileCompare
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gbxDifference;
        private System.Windows.Forms.RichTextBox rtxDifference;
        private System.Windows.Forms.Panel panelFileCompare;
        private System.Windows.Forms.GroupBox gbxNew;
        private System.Windows.Forms.GroupBox gbxOld;
        private System.Windows.Forms.Label lbDeployDir;
        private System.Windows.Forms.Button btnSelectDeployDir;
        private System.Windows.Forms.TextBox txtDeployDir;
        private System.Windows.Forms.RichTextBox rtxNew;
        private System.Windows.Forms.RichTextBox rtxOld;
        private System.Windows.Forms.Button btnCompare;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;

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
            this.gbxDifference = new System.Windows.Forms.GroupBox();
            this.panelFileCompare = new System.Windows.Forms.Panel();
            this.gbxNew = new System.Windows.Forms.GroupBox();
            this.gbxOld = new System.Windows.Forms.GroupBox();
            this.rtxDifference = new System.Windows.Forms.RichTextBox();
            this.lbDeployDir = new System.Windows.Forms.Label();
            this.btnSelectDeployDir = new System.Windows.Forms.Button();
            this.txtDeployDir = new System.Windows.Forms.TextBox();
            this.rtxNew = new System.Windows.Forms.RichTextBox();
            this.rtxOld = new System.Windows.Forms.RichTextBox();
            this.btnCompare = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.gbxDifference.SuspendLayout();
            this.panelFileCompare.SuspendLayout();
            this.gbxNew.SuspendLayout();
            this.gbxOld.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxDifference
            // 
            this.gbxDifference.Controls.Add(this.rtxDifference);
            this.gbxDifference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxDifference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.gbxDifference.Location = new System.Drawing.Point(0, 32);
            this.gbxDifference.Name = "gbxDifference";
            this.gbxDifference.Size = new System.Drawing.Size(984, 210);
            this.gbxDifference.TabIndex = 44;
            this.gbxDifference.TabStop = false;
            this.gbxDifference.Text = "差异的文件";
            // 
            // panelFileCompare
            // 
            this.panelFileCompare.Controls.Add(this.btnCompare);
            this.panelFileCompare.Controls.Add(this.lbDeployDir);
            this.panelFileCompare.Controls.Add(this.btnSelectDeployDir);
            this.panelFileCompare.Controls.Add(this.txtDeployDir);
            this.panelFileCompare.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFileCompare.Location = new System.Drawing.Point(0, 0);
            this.panelFileCompare.Name = "panelFileCompare";
            this.panelFileCompare.Size = new System.Drawing.Size(984, 32);
            this.panelFileCompare.TabIndex = 45;
            // 
            // gbxNew
            // 
            this.gbxNew.Controls.Add(this.rtxNew);
            this.gbxNew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbxNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(204)))), ((int)(((byte)(113)))));
            this.gbxNew.Location = new System.Drawing.Point(0, 242);
            this.gbxNew.Name = "gbxNew";
            this.gbxNew.Size = new System.Drawing.Size(984, 210);
            this.gbxNew.TabIndex = 45;
            this.gbxNew.TabStop = false;
            this.gbxNew.Text = "更新包中的新文件";
            // 
            // gbxOld
            // 
            this.gbxOld.Controls.Add(this.rtxOld);
            this.gbxOld.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbxOld.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.gbxOld.Location = new System.Drawing.Point(0, 452);
            this.gbxOld.Name = "gbxOld";
            this.gbxOld.Size = new System.Drawing.Size(984, 210);
            this.gbxOld.TabIndex = 46;
            this.gbxOld.TabStop = false;
            this.gbxOld.Text = "部署目录中的旧文件";
            // 
            // rtxDifference
            // 
            this.rtxDifference.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.rtxDifference.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxDifference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxDifference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(16)))));
            this.rtxDifference.Location = new System.Drawing.Point(3, 17);
            this.rtxDifference.Name = "rtxDifference";
            this.rtxDifference.ReadOnly = true;
            this.rtxDifference.Size = new System.Drawing.Size(978, 190);
            this.rtxDifference.TabIndex = 0;
            this.rtxDifference.Text = "";
            // 
            // lbDeployDir
            // 
            this.lbDeployDir.AutoSize = true;
            this.lbDeployDir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.lbDeployDir.Location = new System.Drawing.Point(12, 11);
            this.lbDeployDir.Name = "lbDeployDir";
            this.lbDeployDir.Size = new System.Drawing.Size(89, 12);
            this.lbDeployDir.TabIndex = 43;
            this.lbDeployDir.Text = "部署站点目录：";
            // 
            // btnSelectDeployDir
            // 
            this.btnSelectDeployDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectDeployDir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.btnSelectDeployDir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectDeployDir.Location = new System.Drawing.Point(699, 6);
            this.btnSelectDeployDir.Name = "btnSelectDeployDir";
            this.btnSelectDeployDir.Size = new System.Drawing.Size(50, 23);
            this.btnSelectDeployDir.TabIndex = 42;
            this.btnSelectDeployDir.Text = "选择";
            this.btnSelectDeployDir.UseVisualStyleBackColor = true;
            this.btnSelectDeployDir.Click += new System.EventHandler(this.btnSelectDeployDir_Click);
            // 
            // txtDeployDir
            // 
            this.txtDeployDir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.txtDeployDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeployDir.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtDeployDir.Location = new System.Drawing.Point(110, 8);
            this.txtDeployDir.Name = "txtDeployDir";
            this.txtDeployDir.Size = new System.Drawing.Size(573, 21);
            this.txtDeployDir.TabIndex = 41;
            // 
            // rtxNew
            // 
            this.rtxNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.rtxNew.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(204)))), ((int)(((byte)(113)))));
            this.rtxNew.Location = new System.Drawing.Point(3, 17);
            this.rtxNew.Name = "rtxNew";
            this.rtxNew.ReadOnly = true;
            this.rtxNew.Size = new System.Drawing.Size(978, 190);
            this.rtxNew.TabIndex = 1;
            this.rtxNew.Text = "";
            // 
            // rtxOld
            // 
            this.rtxOld.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.rtxOld.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxOld.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.rtxOld.Location = new System.Drawing.Point(3, 17);
            this.rtxOld.Name = "rtxOld";
            this.rtxOld.ReadOnly = true;
            this.rtxOld.Size = new System.Drawing.Size(978, 190);
            this.rtxOld.TabIndex = 1;
            this.rtxOld.Text = "";
            // 
            // btnCompare
            // 
            this.btnCompare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(225)))));
            this.btnCompare.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCompare.Location = new System.Drawing.Point(765, 5);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(50, 23);
            this.btnCompare.TabIndex = 44;
            this.btnCompare.Text = "比对";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // frmFileCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.gbxDifference);
            this.Controls.Add(this.gbxNew);
            this.Controls.Add(this.gbxOld);
            this.Controls.Add(this.panelFileCompare);
            this.Name = "frmFileCompare";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文件比对";
            this.gbxDifference.ResumeLayout(false);
            this.panelFileCompare.ResumeLayout(false);
            this.panelFileCompare.PerformLayout();
            this.gbxNew.ResumeLayout(false);
            this.gbxOld.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
