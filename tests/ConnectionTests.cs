using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RENLAVIK.AutoDeploymentTool.Tests
{
    public class ConnectionTests
    {
        private static ctlDeployment Open(UiHost ui)
        {
            Package.StartToolIn(Package.NewCopy());
            return ui.Show(() => new ctlDeployment("Deploy"));
        }

        private static string[] Log(UiHost ui, ctlDeployment ctl)
        {
            RichTextBox info = (RichTextBox)UiHost.Field(ctl, "txtInfo");
            return ui.Run(() => info.Lines.Where(l => l.Length > 0).ToArray());
        }

        [Fact]
        public void TestAllPassesEveryLineAgainstTheStandInServers()
        {
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = Open(ui);
                Assert.Empty(Log(ui, ctl));
                ui.Run(() => ((ToolStripMenuItem)UiHost.Field(ctl, "tsmiTestAll")).PerformClick());
                ui.WaitFor(() => Log(ui, ctl).Length >= 6);
                string[] lines = Log(ui, ctl);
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
                ctlDeployment ctl = Open(ui);
                ui.Run(() =>
                {
                    ((TextBox)UiHost.Field(ctl, "txtWebAttachmentServicePort")).Text = "18099";
                    ((Button)UiHost.Field(ctl, "btnTestAttachmentService")).PerformClick();
                });
                ui.WaitFor(() => Log(ui, ctl).Length >= 1);
                Assert.StartsWith("错误：[附件服务]测试失败！", Log(ui, ctl).Single());
            }
        }
    }
}
