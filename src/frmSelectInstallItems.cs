using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RENLAVIK.AutoDeploymentTool
{
    /// <summary>
    /// 选择部署项
    /// </summary>
    public partial class frmSelectInstallItems : Form
    {
        /// <summary>
        /// 已选择的部署项（web：Web站点，sso：单点登录/附件服务）
        /// </summary>
        public List<string> installItems = new List<string>();
        /// <summary>
        /// 关闭窗口
        /// </summary>
        public bool closeSelWindow = false;
        public frmSelectInstallItems()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            installItems.Clear();
            if (!chkWeb.Checked && !chkSSO.Checked)
            {
                MessageBox.Show("请至少选择一项进行部署!");
            }
            else
            {
                this.closeSelWindow = false;
                if (chkWeb.Checked)
                {
                    installItems.Add("web");
                }
                if (chkSSO.Checked)
                {
                    installItems.Add("sso");
                }
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.closeSelWindow = true;
            this.Close();
        }
    }
}
