/*
 * Drives the deployment control on fresh package copies: loading fields from the copy's files,
 * with a warning when two files disagree; saving the checked groups and reloading them; copying
 * the package into a chosen folder; the log box's double-click and context menu; the
 * cache-provider dialog; and clearing the Redis cache. Controls are reached through their private
 * field names with UiHost.Field. Clicks that end in a message box or dialog are sent with ui.Post
 * and followed by ui.WaitForMessage or ui.WaitForForm, while plain reads and clicks go through
 * ui.Run. The save test writes to the shared MySQL database and puts the initial password back in
 * a finally block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using MySqlConnector;
using StackExchange.Redis;
using Xunit;

using static RENLAVIK.AutoDeploymentTool.Tests.UiHost;

namespace RENLAVIK.AutoDeploymentTool.Tests
{
    public class DeploymentTests
    {
        /// <summary>
        /// Reads the Text of the control held in the named field through ui.Run and returns it.
        /// </summary>
        private static string Text(UiHost ui, ctlDeployment ctl, string name)
        {
            return ui.Run(() => Field<Control>(ctl, name).Text);
        }

        /// <summary>
        /// Rewrites a whole file with the result of edit on its text, so a test can make one value
        /// in a copy differ before the control loads it.
        /// </summary>
        private static void Edit(string file, Func<string, string> edit)
        {
            File.WriteAllText(file, edit(File.ReadAllText(file)));
        }

        [Fact]
        public void LoadShowsTheFolderAndTheDatabaseAndWarnsWhenFilesDisagree()
        {
            string copy = Package.NewCopy();
            string webConfig = Path.Combine(copy, "Web", "Web.config");
            // Only Web.config's authority port moves from 18083 to 18090. The web and service-host
            // fields then read 18090 and 18083, and the load logs a warning naming 单点登录端口.
            Edit(webConfig, s => s.Replace("18083/RENLAVIK.Security/AuthorityService", "18090/RENLAVIK.Security/AuthorityService"));
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = ui.ShowDeployment(copy, "Config");
                Assert.Equal("18090", Text(ui, ctl, "txtWebSSOServicePort"));
                Assert.Equal("18083", Text(ui, ctl, "txtWindowsSSOServicePort"));
                Assert.Equal("16379", Text(ui, ctl, "txtWebCacheServerPort"));
                Assert.Equal("platform", Text(ui, ctl, "txtWorkflowSimUserName"));
                Assert.Equal("RENLAVIKServiceHost", Text(ui, ctl, "txtWindowsServiceName"));
                Assert.Equal("1001", Text(ui, ctl, "txtCodePKBasicCode"));
                Assert.Equal("http://127.0.0.1:18084/Resource/", Text(ui, ctl, "txtCodeResourceUrl"));
                // The wait passes only while exactly one line is logged, so a second line on load
                // makes it time out.
                ui.WaitFor(() => ui.Log(ctl).Length == 1);
                Assert.Contains("单点登录端口", ui.Log(ctl)[0]);

                // 刷新 after the file is put right reloads it without the warning
                Edit(webConfig, s => s.Replace(":18090/", ":18083/"));
                // button3 reloads the fields from the corrected file, and the empty log afterwards
                // shows that the reload also drops the earlier warning.
                ui.Run(() => Field<Button>(ctl, "button3").PerformClick());
                Assert.Equal("18083", Text(ui, ctl, "txtWebSSOServicePort"));
                Assert.Empty(ui.Log(ctl));
            }
        }

        [Fact]
        public void SaveWritesEveryCheckedGroupAndTheReloadShowsIt()
        {
            string copy = Package.NewCopy();
            // A timeout is appended so the saved connection string differs from the package's and
            // can be recognised in each DataSources.config afterwards.
            string connectionString = Package.ConnectionString + ";Connection Timeout=5";
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = ui.ShowDeployment(copy);
                // The changes reach several groups at once: site port and login page, cookie
                // domain, resource and workflow usernames, database, Windows service name and
                // ports, and the default password kept in the database.
                ui.Run(() =>
                {
                    Field<TextBox>(ctl, "txtRootWebPort").Text = "18091";
                    Field<TextBox>(ctl, "txtLoginPage").Text = "/Other.aspx";
                    Field<RadioButton>(ctl, "rd_cookies_yes").Checked = true;
                    Field<TextBox>(ctl, "txtDomain").Text = "platform.example";
                    Field<RadioButton>(ctl, "rd_rs_yes").Checked = true;
                    Field<TextBox>(ctl, "txtResourceSimUsername").Text = "res";
                    Field<TextBox>(ctl, "txtWorkflowSimUserName").Text = "flow";
                    Field<TextBox>(ctl, "txtWebDbConnStr").Text = connectionString;
                    Field<TextBox>(ctl, "txtWindowsServiceName").Text = "NewHost";
                    Field<TextBox>(ctl, "txtWindowsSSOServicePort").Text = "18093";
                    Field<TextBox>(ctl, "txtWindowsAttachmentServicePort").Text = "18094";
                    Field<TextBox>(ctl, "txtCodeDefaultPwd").Text = "654321";
                });
                try
                {
                    ui.Post(() => Field<ToolStripMenuItem>(ctl, "tsmiSaveAll").PerformClick());
                    // The first message box lists the groups to save, starting with the web site
                    // group, and the second reports success.
                    Assert.StartsWith("1. Web站点配置", ui.WaitForMessage(1));
                    Assert.Equal("有存在的文件已保存成功！", ui.WaitForMessage(2));

                    ui.WaitFor(() => Field<TextBox>(ctl, "txtDomain").Text == "platform.example");
                    Assert.Equal("18091", Text(ui, ctl, "txtRootWebPort"));
                    Assert.Equal("/Other.aspx", Text(ui, ctl, "txtLoginPage"));
                    Assert.Equal("res", Text(ui, ctl, "txtResourceSimUsername"));
                    Assert.Equal("flow", Text(ui, ctl, "txtWorkflowSimUserName"));
                    Assert.Equal("NewHost", Text(ui, ctl, "txtWindowsServiceName"));
                    Assert.Equal("18093", Text(ui, ctl, "txtWindowsSSOServicePort"));
                    Assert.Equal("18094", Text(ui, ctl, "txtWindowsAttachmentServicePort"));
                    Assert.Equal("654321", Text(ui, ctl, "txtCodeDefaultPwd"));
                    // Every DataSources.config under the copy, at any depth, must carry the new
                    // connection string in its first ConnectionString element.
                    foreach (string dataSources in Directory.GetFiles(copy, "DataSources.config", SearchOption.AllDirectories))
                        Assert.Equal(connectionString, (string)XDocument.Load(dataSources).Descendants("ConnectionString").First());
                    // The Redis setting is written as host and port followed by defaultDatabase=1.
                    Assert.Contains("127.0.0.1:16379,defaultDatabase=1", File.ReadAllText(Path.Combine(copy, "Web", "platform.appsetting.config")));
                    // the two files disagree now, and the reload says so
                    Assert.Contains(ui.Log(ctl), l => l.Contains("单点登录端口"));
                }
                finally
                {
                    // Whatever the asserts did, the initial password row in codes is set back to
                    // 123456, undoing the 654321 the save wrote to the shared database.
                    using (MySqlConnection conn = new MySqlConnection(Package.ConnectionString))
                    using (MySqlCommand comm = new MySqlCommand("update codes set CODEVALUE=@v where TYPENAME='系统参数' and CODENAME='初始密码'", conn))
                    {
                        conn.Open();
                        comm.Parameters.AddWithValue("@v", "123456");
                        comm.ExecuteNonQuery();
                    }
                }
            }
        }

        [Fact]
        public void SelectInDeployModeCopiesThePackageAndShowsTheChosenFolder()
        {
            string package = Package.NewCopy();
            string previous = Package.NewCopy();
            // The folder in the field differs from the package only in its login page. Reading
            // /Login.aspx after the copy therefore shows the files came from the package the
            // control was opened on, not from the previous folder.
            Edit(Path.Combine(previous, "Web", "Web.config"), s => s.Replace("/Login.aspx", "/Previous.aspx"));
            string target = Path.Combine(Path.GetTempPath(), "renlavik-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(target);
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = ui.ShowDeployment(package);
                ui.Run(() =>
                {
                    Field<TextBox>(ctl, "txtIISDircetory").Text = previous;
                    Field<FolderBrowserDialog>(ctl, "folderBrowserDialog1").SelectedPath = target;
                });
                ui.Post(() => Field<Button>(ctl, "btnSelectIISDictory").PerformClick());
                // The click asks before copying, then reports that the copy succeeded and that the
                // chosen folder's configuration is being loaded.
                Assert.Equal("是否把当前目录的部署文件复制至此选择的目录", ui.WaitForMessage(1));
                Assert.Equal("复制成功,加载部署站点目录的配置", ui.WaitForMessage(2));
                ui.WaitFor(() => Field<TextBox>(ctl, "txtIISDircetory").Text == target);
                Assert.Equal("/Login.aspx", Text(ui, ctl, "txtLoginPage"));
                // the cache type is read from the copy's Workflow\web.config
                Assert.Equal("127.0.0.1", Text(ui, ctl, "txtWebCacheServerIp"));
                Assert.True(ui.Run(() => Field<TextBox>(ctl, "txtWebCacheServerIp").Enabled));
                Assert.True(File.Exists(Path.Combine(target, "Web", "Web.config")));
                // A file four folders down shows that the copy reached nested folders.
                Assert.True(File.Exists(Path.Combine(target, "ServiceHost", "V75", "Services", "Security", "RENLAVIK.Security.dll.config")));
                // the same folders as the package, so no second workflow folder
                Assert.Equal(Directory.GetDirectories(package).Select(Path.GetFileName).OrderBy(n => n),
                             Directory.GetDirectories(target).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Empty(ui.Log(ctl));
                // Exactly two message boxes appear, the question and the success report, with no
                // error box and nothing in the log.
                Assert.Equal(2, ui.Messages.Count);
            }
        }

        [Fact]
        public void SelectInDeployModeReportsAFailedCopyAndKeepsTheFolder()
        {
            string package = Package.NewCopy();
            string target = Path.Combine(Path.GetTempPath(), "renlavik-tests", Guid.NewGuid().ToString("N"));
            // a file in the place of a folder deep inside the package: that folder cannot be copied
            Directory.CreateDirectory(Path.Combine(target, "ServiceHost", "V75"));
            // A plain file named Services sits where the package has a folder, so the copy fails
            // partway and the second message reports incomplete files.
            File.WriteAllText(Path.Combine(target, "ServiceHost", "V75", "Services"), "");
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = ui.ShowDeployment(package);
                ui.Run(() => Field<FolderBrowserDialog>(ctl, "folderBrowserDialog1").SelectedPath = target);
                ui.Post(() => Field<Button>(ctl, "btnSelectIISDictory").PerformClick());
                Assert.Equal("是否把当前目录的部署文件复制至此选择的目录", ui.WaitForMessage(1));
                Assert.Equal("复制失败,部署站点目录的文件不完整", ui.WaitForMessage(2));
                // After the failure the folder field still shows the package, not the target.
                Assert.Equal(package, Text(ui, ctl, "txtIISDircetory"));
            }
        }

        /// <summary>The context-menu message a right-click sends, which opens the control's menu.</summary>
        private static void RightClick(Control control)
        {
            // In Win32 an lParam of -1 marks the context-menu message as keyboard-invoked, so no
            // mouse position is needed.
            Message message = Message.Create(control.Handle, 0x007B, control.Handle, new IntPtr(-1));
            // WndProc is protected, so it is called by reflection to let the control handle the
            // message as if Windows had sent it.
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { message });
        }

        [Fact]
        public void LogLineDoubleClickHighlightsItsFieldsAndTheMenuClearsCopiesAndSelects()
        {
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = ui.ShowDeployment(Package.NewCopy());
                RichTextBox info = Field<RichTextBox>(ctl, "txtInfo");
                ui.Run(() =>
                {
                    // The Redis test passes, and with the site port set to 18099 the web test
                    // fails, giving an info line followed by an error line.
                    Field<Button>(ctl, "btnTestRedis").PerformClick();
                    Field<TextBox>(ctl, "txtRootWebPort").Text = "18099";
                    Field<Button>(ctl, "btnTestWeb").PerformClick();
                });
                ui.WaitFor(() => ui.Log(ctl).Length == 2);

                ui.Post(() =>
                {
                    info.SelectionStart = info.GetFirstCharIndexFromLine(1);
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(info, new object[] { EventArgs.Empty });
                });
                Assert.StartsWith("错误：[Web站点]测试失败", ui.WaitForMessage(1));
                // The double-click colours txtRootWebPort, the field tied to that line, in this
                // red and leaves the Redis port field, tied to the other line, as it was.
                Color red = Color.FromArgb(231, 76, 60);
                Assert.Equal(red, ui.Run(() => Field<TextBox>(ctl, "txtRootWebPort").BackColor));
                Assert.NotEqual(red, ui.Run(() => Field<TextBox>(ctl, "txtWebCacheServerPort").BackColor));

                ui.Run(() =>
                {
                    RightClick(info);
                    Field<ToolStripMenuItem>(ctl, "全选ToolStripMenuItem").PerformClick();
                    Field<ToolStripMenuItem>(ctl, "复制ToolStripMenuItem").PerformClick();
                });
                // The clipboard is read inside ui.Run, and after select-all and copy it holds both
                // lines in log order.
                string copied = ui.Run(() => Clipboard.GetText());
                Assert.StartsWith("信息：[Redis]测试通过", copied);
                Assert.Contains("错误：[Web站点]测试失败", copied);
                ui.Run(() =>
                {
                    RightClick(info);
                    // toolStripMenuItem1 clears the log.
                    Field<ToolStripMenuItem>(ctl, "toolStripMenuItem1").PerformClick();
                });
                Assert.Empty(ui.Log(ctl));

                // a message after 清除 is logged and linked to its fields again
                ui.Run(() => Field<Button>(ctl, "btnTestRedis").PerformClick());
                ui.WaitFor(() => info.Text.EndsWith("\n"));
                // Single() fails if the cleared lines came back along with the new one.
                Assert.StartsWith("信息：[Redis]测试通过", ui.Log(ctl).Single());
            }
        }

        [Fact]
        public void CacheManagementWritesTheChosenProviderIntoTheChosenFolder()
        {
            string package = Package.NewCopy();
            string deployed = Package.NewCopy();
            // a Redis connection string of host and port alone, with no comment before it
            string settings = "<appSettings><add key=\"Session.Timeout\" value=\"20\" /><add key=\"Redis.ConnectionString\" value=\"127.0.0.1:16379\" /></appSettings>";
            foreach (string copy in new[] { package, deployed })
                File.WriteAllText(Path.Combine(copy, "Web", "platform.appsetting.config"), settings);
            using (UiHost ui = new UiHost())
            {
                ctlDeployment ctl = ui.ShowDeployment(package);
                // The Redis setting has no defaultDatabase, so both the form and the dialog show
                // database 0.
                Assert.Equal("0", Text(ui, ctl, "txtWebCacheServerDefaultDb"));
                // Pointing the folder field at the second copy makes it the one the dialog writes
                // to, while the package copy keeps its Redis provider.
                ui.Run(() => Field<TextBox>(ctl, "txtIISDircetory").Text = deployed);
                ui.Post(() => Field<ToolStripMenuItem>(ctl, "tsmiCacheManage").PerformClick());
                frmSelectCache dialog = ui.WaitForForm<frmSelectCache>();
                ui.Run(() => Assert.True(Field<RadioButton>(dialog, "rd_Redis").Checked));
                Assert.Equal("0", ui.Run(() => Field<TextBox>(dialog, "txtWebCacheServerDefaultDb").Text));
                ui.Post(() =>
                {
                    // Choosing memory cache and confirming writes that provider into the deployed
                    // copy's Workflow web.config and platform.appsetting.config. Other settings
                    // such as Session.Timeout are kept, and the cache IP field is emptied and
                    // disabled.
                    Field<RadioButton>(dialog, "rdMemoryCache").Checked = true;
                    Field<Button>(dialog, "button1").PerformClick();
                });
                Assert.Equal("配置成功", ui.WaitForMessage(1));
                ui.WaitFor(() => Field<TextBox>(ctl, "txtWebCacheServerIp").Text == "");
                Assert.False(ui.Run(() => Field<TextBox>(ctl, "txtWebCacheServerIp").Enabled));
                Assert.Contains("Caching.Impl.MemoryCacheProvider", File.ReadAllText(Path.Combine(deployed, "Workflow", "web.config")));
                Assert.Contains("\"MemoryCacheProvider\"", File.ReadAllText(Path.Combine(deployed, "Web", "platform.appsetting.config")));
                Assert.Contains("Session.Timeout", File.ReadAllText(Path.Combine(deployed, "Web", "platform.appsetting.config")));
                Assert.Contains("Caching.Impl.RedisCacheProvider", File.ReadAllText(Path.Combine(package, "Workflow", "web.config")));
            }
        }

        [Fact]
        public void ClearCacheEmptiesTheRedisDatabaseOfTheForm()
        {
            using (ConnectionMultiplexer redis = ConnectionMultiplexer.Connect("127.0.0.1:16379"))
            using (UiHost ui = new UiHost())
            {
                // A key placed in Redis database 1 must be gone after the clear, which shows that
                // the clear acts on that database.
                redis.GetDatabase(1).StringSet("renlavik-tests", "1");
                ctlDeployment ctl = ui.ShowDeployment(Package.NewCopy());
                ui.Post(() => Field<ToolStripMenuItem>(ctl, "tsmiClearCache").PerformClick());
                Assert.Equal("清除缓存成功！", ui.WaitForMessage(1));
                Assert.False(redis.GetDatabase(1).KeyExists("renlavik-tests"));
            }
        }
    }
}
