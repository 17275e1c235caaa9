/*
 * Both tests open the deployment control on a fresh package copy and read its log lines. Clicking
 * the test-all item must log six info lines, one of them tagged [单点登录]. Pointing the attachment
 * service port at 18099, where nothing listens, must log a single failure line.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RENLAVIK.AutoDeploymentTool.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void TestAllPassesEveryLineAgainstTheStandInServers()
        {
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = ui.ShowDeployment(Package.NewCopy());
                Assert.Empty(ui.Log(ctl));
                ui.Run(() => ((ToolStripMenuItem)UiHost.Field(ctl, "tsmiTestAll")).PerformClick());
                // Waiting for at least six lines and then asserting exactly six also fails the
                // test when more than six lines have arrived by then.
                ui.WaitFor(() => ui.Log(ctl).Length >= 6);
                string[] lines = ui.Log(ctl);
                Assert.Equal(6, lines.Length);
                Assert.All(lines, l => Assert.StartsWith("信息：", l));
                Assert.Contains(lines, l => l.Contains("[单点登录]"));
            }
        }

        [Fact]
        public void AServerThatIsDownReportsItsFailure()
        {
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = ui.ShowDeployment(Package.NewCopy());
                ui.Run(() =>
                {
                    ((TextBox)UiHost.Field(ctl, "txtWebAttachmentServicePort")).Text = "18099";
                    ((Button)UiHost.Field(ctl, "btnTestAttachmentService")).PerformClick();
                });
                ui.WaitFor(() => ui.Log(ctl).Length >= 1);
                Assert.StartsWith("错误：[附件服务]测试失败！", ui.Log(ctl).Single());
            }
        }
    }
}
