using System.Windows.Forms;

namespace RENLAVIK.AutoDeploymentTool
{
    /// <summary>
    /// 帮助
    /// </summary>
    public partial class frmHelp : Form
    {
        public frmHelp()
        {
            InitializeComponent();
        }
    }
}
