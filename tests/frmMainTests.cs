/*
 * Checks that frmMain shows three buttons in one row, that each button hides the button panel and
 * puts in its own screen, and that the screen's back button restores the panel. The controls must
 * appear in the order Deploy, Config, Update.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RENLAVIK.AutoDeploymentTool.Tests
{
    public class frmMainTests
    {
        [Fact]
        public void EachButtonOpensItsControlAndBackReturnsToTheButtons()
        {
            Package.AroundTool();
            using (UiHost ui = new UiHost(() => new frmMain()))
            {
                TableLayoutPanel buttons = (TableLayoutPanel)UiHost.Field(ui.Form, "tlpButtons");
                Assert.Equal(new[] { "一键部署", "配置", "版本升级" }, ui.Run(() => buttons.Controls.Cast<Button>().Select(b => b.Text).ToArray()));
                Assert.Equal(3, ui.Run(() => buttons.ColumnCount));

                var expected = new[] { typeof(ctlDeployment), typeof(ctlDeployment), typeof(ctlUpdate) };
                for (int i = 0; i < 3; i++)
                {
                    // The lambda captures the loop variable i, which is safe only because Run
                    // waits for the UI thread before i advances.
                    Control shown = ui.Run(() =>
                    {
                        ((Button)buttons.Controls[i]).PerformClick();
                        // Single requires exactly one control besides the button panel after the
                        // click.
                        return ui.Form.Controls.Cast<Control>().Single(c => c != buttons);
                    });
                    Assert.IsType(expected[i], shown);
                    Assert.False(ui.Run(() => buttons.Visible));
                    if (i < 2)
                        Assert.Equal(i == 0 ? "Deploy" : "Config", ((ctlDeployment)shown).managerType);

                    ui.Run(() => ((Button)UiHost.Field(shown, "btnBack")).PerformClick());
                    Assert.True(ui.Run(() => buttons.Visible));
                    // A count of 1 means the back button removed the shown screen, leaving only
                    // the panel.
                    Assert.Equal(1, ui.Run(() => ui.Form.Controls.Count));
                }
            }
        }
    }
}
