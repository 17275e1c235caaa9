namespace RENLAVIK.AutoDeploymentTool
{
    partial class frmCondition
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbNet = new System.Windows.Forms.Label();
            this.lbNetStatus = new System.Windows.Forms.Label();
            this.lbODACStatus = new System.Windows.Forms.Label();
            this.lbODAC = new System.Windows.Forms.Label();
            this.lbWCFStatus = new System.Windows.Forms.Label();
            this.lbWCF = new System.Windows.Forms.Label();
            this.btnConditionTest = new System.Windows.Forms.Button();
            this.gbxComputer = new System.Windows.Forms.GroupBox();
            this.lbComputer = new System.Windows.Forms.Label();
            this.gbxConditionTest = new System.Windows.Forms.GroupBox();
            this.lbLoading = new System.Windows.Forms.Label();
            this.gbxComputer.SuspendLayout();
            this.gbxConditionTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbNet
            // 
            this.lbNet.AutoSize = true;
            this.lbNet.Location = new System.Drawing.Point(29, 42);
            this.lbNet.Name = "lbNet";
            this.lbNet.Size = new System.Drawing.Size(113, 12);
            this.lbNet.TabIndex = 0;
            this.lbNet.Text = ".Net Framework 4.5";
            // 
            // lbNetStatus
            // 
            this.lbNetStatus.AutoSize = true;
            this.lbNetStatus.ForeColor = System.Drawing.Color.Red;
            this.lbNetStatus.Location = new System.Drawing.Point(169, 42);
            this.lbNetStatus.Name = "lbNetStatus";
            this.lbNetStatus.Size = new System.Drawing.Size(77, 12);
            this.lbNetStatus.TabIndex = 1;
            this.lbNetStatus.Text = "正在检测....";
            // 
            // lbODACStatus
            // 
            this.lbODACStatus.AutoSize = true;
            this.lbODACStatus.ForeColor = System.Drawing.Color.Red;
            this.lbODACStatus.Location = new System.Drawing.Point(169, 82);
            this.lbODACStatus.Name = "lbODACStatus";
            this.lbODACStatus.Size = new System.Drawing.Size(77, 12);
            this.lbODACStatus.TabIndex = 7;
            this.lbODACStatus.Text = "正在检测....";
            // 
            // lbODAC
            // 
            this.lbODAC.AutoSize = true;
            this.lbODAC.Location = new System.Drawing.Point(113, 82);
            this.lbODAC.Name = "lbODAC";
            this.lbODAC.Size = new System.Drawing.Size(29, 12);
            this.lbODAC.TabIndex = 6;
            this.lbODAC.Text = "ODAC";
            // 
            // lbWCFStatus
            // 
            this.lbWCFStatus.AutoSize = true;
            this.lbWCFStatus.ForeColor = System.Drawing.Color.Red;
            this.lbWCFStatus.Location = new System.Drawing.Point(169, 122);
            this.lbWCFStatus.Name = "lbWCFStatus";
            this.lbWCFStatus.Size = new System.Drawing.Size(77, 12);
            this.lbWCFStatus.TabIndex = 9;
            this.lbWCFStatus.Text = "正在检测....";
            // 
            // lbWCF
            // 
            this.lbWCF.AutoSize = true;
            this.lbWCF.Location = new System.Drawing.Point(113, 122);
            this.lbWCF.Name = "lbWCF";
            this.lbWCF.Size = new System.Drawing.Size(23, 12);
            this.lbWCF.TabIndex = 8;
            this.lbWCF.Text = "WCF";
            // 
            // btnConditionTest
            // 
            this.btnConditionTest.Location = new System.Drawing.Point(130, 177);
            this.btnConditionTest.Name = "btnConditionTest";
            this.btnConditionTest.Size = new System.Drawing.Size(100, 23);
            this.btnConditionTest.TabIndex = 15;
            this.btnConditionTest.Text = "一键检测环境";
            this.btnConditionTest.UseVisualStyleBackColor = true;
            this.btnConditionTest.Visible = false;
            this.btnConditionTest.Click += new System.EventHandler(this.btnConditionTest_Click);
            // 
            // gbxComputer
            // 
            this.gbxComputer.Controls.Add(this.lbLoading);
            this.gbxComputer.Controls.Add(this.lbComputer);
            this.gbxComputer.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxComputer.Location = new System.Drawing.Point(0, 0);
            this.gbxComputer.Name = "gbxComputer";
            this.gbxComputer.Size = new System.Drawing.Size(384, 240);
            this.gbxComputer.TabIndex = 16;
            this.gbxComputer.TabStop = false;
            this.gbxComputer.Text = "系统信息";
            // 
            // lbComputer
            // 
            this.lbComputer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbComputer.Location = new System.Drawing.Point(3, 17);
            this.lbComputer.Name = "lbComputer";
            this.lbComputer.Size = new System.Drawing.Size(378, 220);
            this.lbComputer.TabIndex = 0;
            // 
            // gbxConditionTest
            // 
            this.gbxConditionTest.Controls.Add(this.lbODAC);
            this.gbxConditionTest.Controls.Add(this.lbNet);
            this.gbxConditionTest.Controls.Add(this.btnConditionTest);
            this.gbxConditionTest.Controls.Add(this.lbNetStatus);
            this.gbxConditionTest.Controls.Add(this.lbWCFStatus);
            this.gbxConditionTest.Controls.Add(this.lbODACStatus);
            this.gbxConditionTest.Controls.Add(this.lbWCF);
            this.gbxConditionTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxConditionTest.Location = new System.Drawing.Point(0, 240);
            this.gbxConditionTest.Name = "gbxConditionTest";
            this.gbxConditionTest.Size = new System.Drawing.Size(384, 222);
            this.gbxConditionTest.TabIndex = 17;
            this.gbxConditionTest.TabStop = false;
            this.gbxConditionTest.Text = "环境检测";
            // 
            // lbLoading
            // 
            this.lbLoading.AutoSize = true;
            this.lbLoading.Location = new System.Drawing.Point(129, 98);
            this.lbLoading.Name = "lbLoading";
            this.lbLoading.Size = new System.Drawing.Size(101, 12);
            this.lbLoading.TabIndex = 1;
            this.lbLoading.Text = "正在加载系统信息";
            // 
            // frmCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 462);
            this.Controls.Add(this.gbxConditionTest);
            this.Controls.Add(this.gbxComputer);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCondition";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "环境检测";
            this.gbxComputer.ResumeLayout(false);
            this.gbxComputer.PerformLayout();
            this.gbxConditionTest.ResumeLayout(false);
            this.gbxConditionTest.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbNet;
        private System.Windows.Forms.Label lbNetStatus;
        private System.Windows.Forms.Label lbODACStatus;
        private System.Windows.Forms.Label lbODAC;
        private System.Windows.Forms.Label lbWCFStatus;
        private System.Windows.Forms.Label lbWCF;
        private System.Windows.Forms.Button btnConditionTest;
        private System.Windows.Forms.GroupBox gbxComputer;
        private System.Windows.Forms.GroupBox gbxConditionTest;
        private System.Windows.Forms.Label lbComputer;
        private System.Windows.Forms.Label lbLoading;
    }
}
