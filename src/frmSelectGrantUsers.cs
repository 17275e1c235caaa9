using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RENLAVIK.AutoDeploymentTool
{
    /// <summary>
    /// 授权用户
    /// </summary>
    public partial class frmSelectGrantUsers : Form
    {
        /// <summary>
        /// 选择授权的用户组
        /// </summary>
        public List<string> grantUsers = new List<string>();
        /// <summary>
        /// 关闭窗口
        /// </summary>
        public bool closeSelWindow = false;
        public frmSelectGrantUsers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// closeSelWindow stays false on OK so the caller goes on and grants rights to the groups
        /// in grantUsers.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Cleared first so pressing OK again does not repeat names; if neither box is checked
            // the form stays open with an empty list.
            grantUsers.Clear();
            if (!chkAuth.Checked && !chkEve.Checked)
            {
                MessageBox.Show("请至少选择一项进行授权!");
            }
            else
            {
                this.closeSelWindow = false;
                if (chkEve.Checked)
                {
                    // The checkbox text itself is used as the group name, so changing the caption
                    // changes which group is granted.
                    grantUsers.Add(chkEve.Text);
                }
                if (chkAuth.Checked)
                {
                    grantUsers.Add(chkAuth.Text);
                }
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel sets closeSelWindow to true so the caller can skip the grant.
            this.closeSelWindow = true;
            this.Close();
        }
    }
}
