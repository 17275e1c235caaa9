using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

using static RENLAVIK.AutoDeploymentTool.Tests.UiHost;

namespace RENLAVIK.AutoDeploymentTool.Tests
{
    public class ToolsTests
    {
        private static ctlDeployment Open(UiHost ui, string copy)
        {
            Package.StubsOnPath();
            return ui.ShowDeployment(copy);
        }

        /// <summary>
        /// Posting lets the test go on while the click's dialog or message box is open.
        /// </summary>
        private static void Click(UiHost ui, ctlDeployment ctl, string menuItem)
        {
            ui.Post(() => Field<ToolStripMenuItem>(ctl, menuItem).PerformClick());
        }

        [Fact]
        public void EnvironmentCheckShowsTheMachineAndWhatIsInstalledAndChecksAgain()
        {
            // With Install set to 1 under the v4 Full and v3.5 keys, the check reports .NET and
            // WCF as installed.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
            {
                key.SetValue("Version", "4.8.04084");
                key.SetValue("Install", 1);
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v3.5"))
            {
                key.SetValue("Version", "3.5.30729.5420");
                key.SetValue("Install", 1);
                key.SetValue("SP", 1);
            }
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = Open(ui, Package.NewCopy());
                // An empty oci.dll in the current folder is enough for ODAC to show as installed,
                // and deleting it later turns that status to 未安装.
                string oci = Path.Combine(Environment.CurrentDirectory, "oci.dll");
                File.WriteAllText(oci, "");
                Click(ui, ctl, "tsmiCondition");
                frmCondition condition = ui.WaitForForm<frmCondition>();
                ui.WaitFor(() => Field<Label>(condition, "lbODACStatus").Text == "已安装" && Field<Label>(condition, "lbNetStatus").Text == "已安装" && Field<Label>(condition, "lbWCFStatus").Text == "已安装");
                ui.WaitFor(() => Field<Label>(condition, "lbComputer").Text.Contains("计算机名：" + Environment.MachineName));

                File.Delete(oci);
                // another 3.5 build also has WCF
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v3.5"))
                    key.SetValue("Version", "3.5.30729.4926");
                // Clearing the three labels first lets the wait below tell when the second check
                // has written every status.
                string[] statuses = { "lbNetStatus", "lbODACStatus", "lbWCFStatus" };
                ui.Run(() => Array.ForEach(statuses, s => Field<Label>(condition, s).Text = ""));
                // the designer hides the button (Visible = false), so its click is raised directly
                ui.Run(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Button>(condition, "btnConditionTest"), new object[] { EventArgs.Empty }));
                ui.WaitFor(() => Array.TrueForAll(statuses, s => Field<Label>(condition, s).Text != ""));
                // In label order .NET, ODAC, WCF: .NET and WCF stay installed with the other 3.5
                // build, and only ODAC is gone.
                Assert.Equal(new[] { "已安装", "未安装", "已安装" }, ui.Run(() => Array.ConvertAll(statuses, s => Field<Label>(condition, s).Text)));
                ui.Run(() => condition.Close());
            }
        }

        [Fact]
        public void FileCompareListsNewRemovedAndChangedFilesOfTheDeployedFolder()
        {
            // The package is laid around the test program's folder, so the control created below
            // in Deploy mode sits inside the package it compares against.
            Package.AroundTool();
            string deployed = Package.NewCopy();
            // The deployed copy lacks Default.html, has an extra Extra.html and a changed
            // Resource/index.html, giving one file for each list.
            File.Delete(Path.Combine(deployed, "Web", "Default.html"));
            File.WriteAllText(Path.Combine(deployed, "Web", "Extra.html"), "");
            File.AppendAllText(Path.Combine(deployed, "Resource", "index.html"), "<!-- changed -->");
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = ui.Show(() => new ctlDeployment("Deploy"));
                Click(ui, ctl, "tsmiFileCompare");
                frmFileCompare compare = ui.WaitForForm<frmFileCompare>();
                ui.Run(() => Field<FolderBrowserDialog>(compare, "folderBrowserDialog").SelectedPath = deployed);
                ui.Post(() => Field<Button>(compare, "btnSelectDeployDir").PerformClick());
                ui.WaitFor(() => Field<TextBox>(compare, "txtDeployDir").Text == deployed);
                ui.Run(() => Field<Button>(compare, "btnCompare").PerformClick());
                ui.WaitFor(() => Field<RichTextBox>(compare, "rtxDifference").Text.Contains("（共"));

                string added = ui.Run(() => Field<RichTextBox>(compare, "rtxNew").Text);
                string removed = ui.Run(() => Field<RichTextBox>(compare, "rtxOld").Text);
                string changed = ui.Run(() => Field<RichTextBox>(compare, "rtxDifference").Text);
                // Default.html, present only in the package, lands in rtxNew, and Extra.html,
                // present only in the deployed copy, lands in rtxOld. The changed index.html lands
                // in rtxDifference, and Web.config, present in both, is not listed as new.
                Assert.Contains("Default.html", added);
                Assert.DoesNotContain("Web.config", added);
                Assert.Contains("Extra.html", removed);
                // Each list ends with a count line, here counting one file.
                Assert.Contains("（共1个文件......）", removed);
                Assert.Contains("index.html", changed);
                Assert.Contains("（共1个文件......）", changed);

                // a second click while a comparison runs is ignored
                Button btnCompare = Field<Button>(compare, "btnCompare");
                ui.Run(() =>
                {
                    btnCompare.PerformClick();
                    btnCompare.PerformClick();
                });
                ui.WaitFor(() => Field<RichTextBox>(compare, "rtxDifference").Text.Contains("（共"));
                // The pause leaves a second comparison time to write, so equal text shows the two
                // quick clicks gave one result.
                Thread.Sleep(1000);
                Assert.Equal(changed, ui.Run(() => Field<RichTextBox>(compare, "rtxDifference").Text));
                ui.Run(() => compare.Close());
            }
        }

        [Fact]
        public void DeployStopsWithoutSiteNameAndWithoutDeploymentFiles()
        {
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = Open(ui, Package.NewCopy());
                Click(ui, ctl, "tsmiDeploy");
                frmSelectInstallItems items = ui.WaitForForm<frmSelectInstallItems>();
                ui.Post(() => Field<Button>(items, "button1").PerformClick());
                // With no site name the deploy stops at the first message box.
                Assert.Equal("站点名称不能为空!", ui.WaitForMessage(1));

                // An empty folder as the deploy folder, now with a site name given, makes the
                // deploy stop for lack of deployment files. WaitForMessage(2) counts the earlier
                // box too.
                string empty = Path.Combine(Path.GetTempPath(), "renlavik-tests", Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(empty);
                ui.Run(() =>
                {
                    Field<TextBox>(ctl, "txtWebSiteName").Text = "Platform";
                    Field<TextBox>(ctl, "txtIISDircetory").Text = empty;
                });
                Click(ui, ctl, "tsmiDeploy");
                items = ui.WaitForForm<frmSelectInstallItems>();
                ui.Post(() => Field<Button>(items, "button1").PerformClick());
                Assert.Equal("部署站点目录不存在部署文件，请先执行复制部署文件到部署站点目录,再执行部署", ui.WaitForMessage(2));
            }
        }

        /// <summary>Sends the lines the stand-in for running a .bat prints into a new file.</summary>
        private static string BatLog()
        {
            // The temporary file's path goes into BAT_LOG for this process, and the caller reads
            // the logged lines back from that file.
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("BAT_LOG", log);
            return log;
        }

        [Fact]
        public void DeployRunsTheSiteServiceAndGrantScriptsInOrder()
        {
            string log = BatLog();
            // a folder with a space stays one argument
            string package = Package.NewCopy();
            // Renaming the copy to a path ending in " site" puts a space into every folder
            // argument the scripts receive.
            string copy = package + " site";
            Directory.Move(package, copy);
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = Open(ui, copy);
                ui.Run(() => Field<TextBox>(ctl, "txtWebSiteName").Text = "PlatformSite");
                Click(ui, ctl, "tsmiDeploy");
                frmSelectInstallItems items = ui.WaitForForm<frmSelectInstallItems>();
                ui.Post(() => Field<Button>(items, "button1").PerformClick());
                Assert.Equal("部署成功！", ui.WaitForMessage(1));
                // Site install runs first, then service install, then grant, with each argument in
                // double quotes. Install.bat gets the site name, the folder and site port 18081,
                // installService.bat the service name, and the grant script the folder and
                // Authenticated Users.
                Assert.Equal(new[]
                {
                    "Install.bat \"PlatformSite\" \"" + copy + "\" \"18081\"",
                    "installService.bat \"RENLAVIKServiceHost\"",
                    "GrantAuthorityToWebSite.bat \"" + copy + "\" \"Authenticated Users\""
                }, File.ReadAllLines(log));
            }
        }

        [Fact]
        public void GrantRunsTheScriptOncePerChosenUser()
        {
            string log = BatLog();
            string copy = Package.NewCopy();
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = Open(ui, copy);
                Click(ui, ctl, "tsmiGrant");
                frmSelectGrantUsers users = ui.WaitForForm<frmSelectGrantUsers>();
                ui.Post(() => Field<Button>(users, "button1").PerformClick());
                // Nothing reports completion here, so the test waits for both lines, which come in
                // the order Everyone, then Authenticated Users.
                ui.WaitFor(() => File.ReadAllLines(log).Length == 2);
                Assert.Equal(new[]
                {
                    "GrantAuthorityToWebSite.bat \"" + copy + "\" \"Everyone\"",
                    "GrantAuthorityToWebSite.bat \"" + copy + "\" \"Authenticated Users\""
                }, File.ReadAllLines(log));
            }
        }

        [Fact]
        public void ResetIisBrowseAndHelpRunToTheirResult()
        {
            string opened = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("EXPLORER_LOG", opened);
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = Open(ui, Package.NewCopy());
                Click(ui, ctl, "tsmiResetIIS");
                Assert.Equal("重启IIS成功！", ui.WaitForMessage(1));

                // Browse shows no message box, so it runs directly and the test waits for the
                // opened address, the site on port 18081.
                ui.Run(() => Field<ToolStripMenuItem>(ctl, "tsmiBrowse").PerformClick());
                ui.WaitFor(() => File.ReadAllText(opened).Length > 0);
                Assert.Equal("http://127.0.0.1:18081", File.ReadAllText(opened).Trim());

                Click(ui, ctl, "tsmiHelp");
                frmHelp help = ui.WaitForForm<frmHelp>();
                // The help text must mention 缓存管理, the cache-management item.
                Assert.Contains("缓存管理", ui.Run(() => Field<TextBox>(help, "txtHelp").Text));
                ui.Run(() => help.Close());
            }
        }
    }
}
