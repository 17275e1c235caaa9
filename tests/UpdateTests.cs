/*
 * Tests of the ctlUpdate upgrade screen, run against a copied package and the MySQL database
 * behind Package.ConnectionString. Helpers build a deployed copy whose AutoUpdater.xml reads 1.0,
 * select it through the screen's folder button, and start the upgrade by posting the button click.
 * They then wait for the log's closing text and for the controls to come back. UiHost answers the
 * confirmation box with its default Yes. Every test begins with Package.AroundTool, and the
 * database tests delete the codes rows named '平台版本' so that VersionRows counts only what the
 * upgrade wrote.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using MySqlConnector;
using Xunit;

using static RENLAVIK.AutoDeploymentTool.Tests.UiHost;

namespace RENLAVIK.AutoDeploymentTool.Tests
{
    public class UpdateTests
    {
        /// <summary>Makes the deployed copy's AutoUpdater.xml say 1.0.</summary>
        private static void SetVersion10(string deployed)
        {
            string autoUpdater = Path.Combine(deployed, "VersionInfo", "AutoUpdater.xml");
            // Replace only matches this exact attribute pair; if the text differs, the file is
            // written back unchanged and the copy stays at 1.1.
            File.WriteAllText(autoUpdater, File.ReadAllText(autoUpdater).Replace("No=\"1.1\" SvnNo=\"1100\"", "No=\"1.0\" SvnNo=\"1000\""));
        }

        /// <summary>A deployed copy of the package at version 1.0, with the file 1.1 deletes.</summary>
        private static string Deployed10()
        {
            string deployed = Package.NewCopy();
            SetVersion10(deployed);
            // This text is expected later in the backup, while the upgraded file must contain "平台
            // 1.1".
            File.WriteAllText(Path.Combine(deployed, "Web", "Default.html"), "平台 1.0");
            // An extra file that the 1.0-to-1.1 upgrade is expected to remove (checked after the
            // upgrade).
            File.WriteAllText(Path.Combine(deployed, "Web", "Obsolete.html"), "1.0");
            return deployed;
        }

        private static string DeployedVersion(string deployed)
        {
            // Single throws unless there is exactly one CurrentVersion element, and the explicit
            // string cast yields null if No is missing.
            return (string)XDocument.Load(Path.Combine(deployed, "VersionInfo", "AutoUpdater.xml")).Descendants("CurrentVersion").Single().Attribute("No");
        }

        /// <summary>
        /// Returns the entries of the target-version combo that BindDeploy fills for the chosen
        /// folder.
        /// </summary>
        private static object[] ChooseDeployed(UiHost ui, ctlUpdate ctl, string deployed)
        {
            Label deployMsg = Field<Label>(ctl, "lbDeployMsg");
            ui.Run(() =>
            {
                Field<TextBox>(ctl, "txtDeployDir").Text = deployed;
                // BindDeploy rewrites the label once the chosen folder is read
                deployMsg.Text = "?";
            });
            // Posted rather than invoked because the click may open a modal folder dialog, which
            // UiHost confirms with the path already in txtDeployDir; Invoke would block until that
            // dialog closed.
            ui.Post(() => Field<Button>(ctl, "btnSelectDeployDir").PerformClick());
            ui.WaitFor(() => deployMsg.Text != "?");
            // Items are copied on the UI thread so the array is not read while the screen rebinds
            // it.
            return ui.Run(() => Field<ComboBox>(ctl, "cbxUpdateVersion").Items.Cast<object>().ToArray());
        }

        private static void Upgrade(UiHost ui, ctlUpdate ctl)
        {
            // Posted because the click shows a modal confirmation box that UiHost answers on its
            // timer.
            ui.Post(() => Field<Button>(ctl, "btnUpdate").PerformClick());
            // WaitForMessage(1) returns the first recorded box, so a rerun must clear ui.Messages
            // first.
            Assert.Equal("您确认从1.0版本升级到1.1版本？", ui.WaitForMessage(1));
            // the upgrade thread ends with the new version or at the first error, then enables the controls
            RichTextBox log = Field<RichTextBox>(ctl, "rtxUpdateLog");
            ui.WaitFor(() => log.Text.Contains("成功升级到") || log.Text.Contains("错误："));
            // Waiting for the re-enabled combo keeps the next step from overlapping a
            // still-running upgrade thread.
            ui.WaitFor(() => Field<ComboBox>(ctl, "cbxUpdateVersion").Enabled);
        }

        private static int VersionRows()
        {
            using (MySqlConnection conn = new MySqlConnection(Package.ConnectionString))
            using (MySqlCommand comm = new MySqlCommand("select count(*) from codes where CODENAME='平台版本'", conn))
            {
                conn.Open();
                // MySQL returns count(*) as a boxed long, so it is unboxed to long before
                // narrowing; a direct cast to int would throw InvalidCastException.
                return (int)(long)comm.ExecuteScalar();
            }
        }

        private static void DeleteVersionRow()
        {
            using (MySqlConnection conn = new MySqlConnection(Package.ConnectionString))
            using (MySqlCommand comm = new MySqlCommand("delete from codes where CODENAME='平台版本'", conn))
            {
                conn.Open();
                comm.ExecuteNonQuery();
            }
        }

        [Fact]
        public void ADeployed10IsUpgradedTo11FromThePackage()
        {
            Package.AroundTool();
            // Clearing the row first means the count of 1 at the end comes from this upgrade
            // alone.
            DeleteVersionRow();
            string deployed = Deployed10();
            try
            {
                using (UiHost ui = new UiHost())
                {
                    ctlUpdate ctl = ui.Show(() => new ctlUpdate());
                    Assert.Equal("当前最新版本为：1.1", ui.Run(() => Field<Label>(ctl, "lbUpdateMsg").Text));
                    // The parent folder is not a deployed copy, so no target versions are offered.
                    Assert.Empty(ChooseDeployed(ui, ctl, Path.GetDirectoryName(deployed)));
                    Assert.Equal(new object[] { "1.1" }, ChooseDeployed(ui, ctl, deployed));

                    Upgrade(ui, ctl);
                    ui.WaitFor(() => Field<Label>(ctl, "lbLatestVersionMsg").Visible);
                    Assert.Equal("1.1", DeployedVersion(deployed));
                    Assert.Equal("部署版本为：1.1", ui.Run(() => Field<Label>(ctl, "lbDeployMsg").Text));
                    // Single requires that the upgrade left exactly one backup folder under bak
                    // beside the copy.
                    string backup = Directory.GetDirectories(Path.Combine(Path.GetDirectoryName(deployed), "bak")).Single();
                    Assert.Equal("平台 1.0", File.ReadAllText(Path.Combine(backup, "Web", "Default.html")));
                    Assert.False(File.Exists(Path.Combine(deployed, "Web", "Obsolete.html")));
                    Assert.Contains("平台 1.1", File.ReadAllText(Path.Combine(deployed, "Web", "Default.html")));
                    Assert.Equal(1, VersionRows());
                    string webConfig = File.ReadAllText(Path.Combine(deployed, "Web", "Web.config"));
                    Assert.Contains("MaxAttachmentSize", webConfig);
                    Assert.DoesNotContain("ReportServer", webConfig);
                    Assert.Contains("\"Session.Timeout\" value=\"30\"", File.ReadAllText(Path.Combine(deployed, "Web", "platform.appsetting.config")));

                    RichTextBox log = Field<RichTextBox>(ctl, "rtxUpdateLog");
                    Assert.DoesNotContain("错误", ui.Run(() => log.Text));
                    string remind = "新增配置“MaxAttachmentSize”需要手动到部署界面配置......";
                    Color remindColor = ui.Run(() =>
                    {
                        log.Select(log.Text.IndexOf(remind), remind.Length);
                        return log.SelectionColor;
                    });
                    // Colours are compared by ToArgb because Color equality also compares the
                    // name, so a known colour and FromArgb with the same value would differ.
                    Assert.Equal(Color.FromArgb(241, 196, 16).ToArgb(), remindColor.ToArgb());

                    // run again from 1.0: the script's Check skips the applied insert
                    SetVersion10(deployed);
                    // Choosing the folder again makes the screen reread the version that was just
                    // reset to 1.0.
                    ChooseDeployed(ui, ctl, deployed);
                    // The next upgrade's confirmation becomes message 1 again.
                    ui.Messages.Clear();
                    Upgrade(ui, ctl);
                    ui.WaitFor(() => Field<Label>(ctl, "lbLatestVersionMsg").Visible);
                    Assert.DoesNotContain("错误", ui.Run(() => log.Text));
                    // Still one row shows the second run skipped the insert instead of duplicating
                    // it.
                    Assert.Equal(1, VersionRows());
                }
            }
            finally
            {
                DeleteVersionRow();
            }
        }

        [Fact]
        public void AFileThatCannotBeReplacedStopsTheUpgradeAndKeepsTheVersion()
        {
            Package.AroundTool();
            string deployed = Deployed10();
            // the deployed Web\Default.html is locked: the package's new one cannot be copied over it
            string locked = Path.Combine(deployed, "Web", "Default.html");
            // chattr +i makes the file immutable, so even root cannot replace it; the finally
            // block clears the flag so the copy can be removed.
            Package.Shell("chattr", "+i", locked);
            try
            {
                using (UiHost ui = new UiHost())
                {
                    ctlUpdate ctl = ui.Show(() => new ctlUpdate());
                    ChooseDeployed(ui, ctl, deployed);
                    Upgrade(ui, ctl);
                    Assert.DoesNotContain("成功更新文件", ui.Run(() => Field<RichTextBox>(ctl, "rtxUpdateLog").Text));
                    Assert.Equal("1.0", DeployedVersion(deployed));
                }
            }
            finally
            {
                Package.Shell("chattr", "-i", locked);
            }
        }

        [Fact]
        public void ABrokenScriptStopsTheLaterStepsAndKeepsTheVersion()
        {
            string package = Package.AroundTool();
            string script = Path.Combine(package, "VersionInfo", "UpdateDataBase", "1.0_1.1", "01_codes.xml");
            // Pointing the insert at a table that does not exist makes the first script fail.
            File.WriteAllText(script, File.ReadAllText(script).Replace("insert into codes", "insert into no_such_table"));
            DeleteVersionRow();
            string deployed = Deployed10();
            using (UiHost ui = new UiHost())
            {
                ctlUpdate ctl = ui.Show(() => new ctlUpdate());
                ChooseDeployed(ui, ctl, deployed);
                Upgrade(ui, ctl);
                ui.WaitFor(() => Field<RichTextBox>(ctl, "rtxUpdateLog").Text.Contains("错误："));
                Assert.Equal("1.0", DeployedVersion(deployed));
                Assert.DoesNotContain("MaxAttachmentSize", File.ReadAllText(Path.Combine(deployed, "Web", "Web.config")));
                // No configuration step in the log shows the steps after the script were not run.
                Assert.DoesNotContain("更新配置", ui.Run(() => Field<RichTextBox>(ctl, "rtxUpdateLog").Text));
                // Zero rows, since the row was deleted beforehand and the failing insert added
                // none.
                Assert.Equal(0, VersionRows());
            }
        }
    }
}
