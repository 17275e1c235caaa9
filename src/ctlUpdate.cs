/*
 * Upgrades a deployed installation from one version to a later one. BindUpdate reads the newest
 * version from an AutoUpdater XML file in the folder above the tool's own directory. BindDeploy
 * reads the installed version from the deploy folder the user picks. BindUpdateVersions then lists
 * each version step that lies between the two. On confirmation, a worker thread applies the steps
 * in turn: files, database, config, then the stored version number, and it re-reads the deployed
 * version after each step. The shared IsError flag makes every later step return at once after a
 * failure, and all UI changes from the worker go through BeginInvoke or Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.Configuration;
using TAP.Persistence;
using TAP.Utility.Logger;
using TAP.Web.Common.Utility;
using System.Drawing;

namespace RENLAVIK.AutoDeploymentTool
{
    public partial class ctlUpdate : UserControl
    {
        #region Attribute

        /// <summary>
        /// Raised by btnBack_Click with the button's sender and arguments. With no subscriber,
        /// clicking the button does nothing.
        /// </summary>
        public event EventHandler BackClick;

        /// <summary>
        /// Set by BindDeploy from the deploy folder's version file. It is empty when that file
        /// can't be read, and BindUpdateVersions then leaves the version list empty.
        /// </summary>
        private string CurrentVersion = string.Empty;

        /// <summary>
        /// Set by BindUpdate from the update package's version file. It is empty when that file is
        /// missing, and in that case UpdateDir is empty too.
        /// </summary>
        private string LatestVersion = string.Empty;

        /// <summary>
        /// 升级包目录
        /// </summary>
        private string UpdateDir = string.Empty;

        /// <summary>
        /// 部署目录
        /// </summary>
        private string DeployDir = string.Empty;

        /// <summary>
        /// 升级是否出错
        /// </summary>
        private bool IsError = false;

        /// <summary>
        /// AutoUpdaterXml
        /// </summary>
        private string AutoUpdaterXml = string.Empty;

        /// <summary>
        /// 保存版本信息节点
        /// </summary>
        private Dictionary<string, XmlNode> VersionXmlNodes = new Dictionary<string, XmlNode>();

        /// <summary>
        /// Colour for error lines in the log.
        /// </summary>
        private Color ErrorColor = Color.FromArgb(231, 76, 60);

        /// <summary>
        /// Colour for reminders about settings that must be configured by hand.
        /// </summary>
        private Color RemindColor = Color.FromArgb(241, 196, 16);

        /// <summary>
        /// Colour for the timestamp line that precedes each step heading.
        /// </summary>
        private Color TimeColor = Color.FromArgb(122, 193, 225);

        /// <summary>
        /// Colour for the starred step headings.
        /// </summary>
        private Color HeadingColor = Color.FromArgb(46, 204, 113);

        #endregion

        /// <summary>
        /// InitConfig must run before BindUpdate, because GetVersion builds its file path from
        /// AutoUpdaterXml. InitializeComponent must come first, because BindUpdate writes to
        /// lbUpdateMsg and the combo box.
        /// </summary>
        public ctlUpdate()
        {
            InitializeComponent();
            InitConfig();
            BindUpdate();
        }

        private void InitConfig()
        {
            // When the AutoUpdater key is absent, the AppSettings indexer yields null and ToString
            // throws. The catch then falls back to the default file name.
            try
            {
                AutoUpdaterXml = ConfigurationManager.AppSettings["AutoUpdater"].ToString();
            }
            catch
            {
                AutoUpdaterXml = "AutoUpdater.xml";
            }
        }

        /// <summary>
        /// 获取当前版本号
        /// </summary>
        /// <param name="path"></param>
        private string GetVersion(string path)
        {
            // Loads "<path>\VersionInfo\<AutoUpdaterXml>" and returns the No attribute of
            // CurrentVersion. For example, "D:\deploy" with the default name reads
            // "D:\deploy\VersionInfo\AutoUpdater.xml". A missing file, node or attribute throws,
            // and the catch returns empty, which callers treat as "not a valid folder".
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(path + "\\VersionInfo\\" + AutoUpdaterXml);
                XmlNode currentVersionNode = xmlDoc.SelectSingleNode("AutoUpdater/VersionInfo/CurrentVersion");
                return currentVersionNode.Attributes["No"].Value;
            }
            catch
            {
                return string.Empty;
            }
        }

        private void BindUpdateVersions()
        {
            // The combo items and the dictionary keys are cleared and refilled together, so every
            // listed version has a node for the update steps to read.
            cbxUpdateVersion.Items.Clear();
            VersionXmlNodes.Clear();
            if (!string.IsNullOrEmpty(LatestVersion) && !string.IsNullOrEmpty(CurrentVersion))
            {
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // The step list comes from the update package's file, not from the deployed
                    // one.
                    xmlDoc.Load(UpdateDir + "\\VersionInfo\\" + AutoUpdaterXml);
                    XmlNodeList xmlVersionNodeList = xmlDoc.SelectNodes("AutoUpdater/VersionInfo/Platform/Versions/Version");
                    // A version string that Version can't parse throws. The empty catch below then
                    // ends loading, leaves what was added so far, and shows the upgrade button.
                    Version currentVersionInfo = new Version(CurrentVersion);
                    Version latestVersionInfo = new Version(LatestVersion);
                    foreach (XmlNode xmlVersionNode in xmlVersionNodeList)
                    {
                        // Versions compare numerically, so 1.10 ranks above 1.9. With current 1.2
                        // and latest 1.5, ToNo values 1.3, 1.4 and 1.5 are kept, while 1.2 and 1.6
                        // are skipped.
                        Version versionInfo = new Version(xmlVersionNode.Attributes["ToNo"].Value);
                        //加载大于当前版本且小于等于最新版本的
                        if (versionInfo.CompareTo(currentVersionInfo) > 0 && versionInfo.CompareTo(latestVersionInfo) <= 0)
                        {
                            cbxUpdateVersion.Items.Add(xmlVersionNode.Attributes["ToNo"].Value);
                            // A repeated ToNo makes Dictionary.Add throw, and the catch below
                            // stops loading at that node.
                            VersionXmlNodes.Add(xmlVersionNode.Attributes["ToNo"].Value, xmlVersionNode);
                        }
                    }
                    // Preselecting the first step lets the user upgrade without choosing. When
                    // nothing was added, SelectedItem stays null and btnUpdate_Click asks for a
                    // version.
                    if (cbxUpdateVersion.Items.Count > 0)
                        cbxUpdateVersion.SelectedIndex = 0;

                    // With current 1.5 and latest 1.5, the comparison gives 0, so the button is
                    // hidden and the "already latest" label is shown.
                    if (currentVersionInfo.CompareTo(latestVersionInfo) >= 0)//已升级到最新版本，则不再允许升级
                    {
                        btnUpdate.Visible = false;
                        lbLatestVersionMsg.Visible = true;
                        return;
                    }
                }
                catch { }
                // Reached after a normal load while current is below latest, and also after any
                // exception inside the try.
                btnUpdate.Visible = true;
                lbLatestVersionMsg.Visible = false;
            }
            else
            {
                // Without both versions the button stays visible. The combo box is empty then, so
                // a click only shows the "select a version" prompt.
                btnUpdate.Visible = true;
                lbLatestVersionMsg.Visible = false;
            }
        }

        private void BindUpdate()
        {
            // The update package is taken to be the folder above the tool's base directory. For
            // example, base "D:\pkg\Tool\" gives "D:\pkg", and its version is read from
            // "D:\pkg\VersionInfo".
            string pathHigherLevel = GetHigherLevelPath(AppDomain.CurrentDomain.BaseDirectory);
            if (!string.IsNullOrEmpty(pathHigherLevel))
            {
                LatestVersion = GetVersion(pathHigherLevel);
            }
            // UpdateDir is kept only when a version was read, so UpdateFile's empty check also
            // catches a package without a version file.
            UpdateDir = string.IsNullOrEmpty(LatestVersion) ? string.Empty : pathHigherLevel;
            lbUpdateMsg.Text = "当前最新版本为：" + LatestVersion;
            BindUpdateVersions();
        }

        /// <summary>
        /// 获取上一层目录
        /// </summary>
        /// <param name="path"></param>
        private string GetHigherLevelPath(string path)
        {
            // The trailing separator is trimmed first so that "C:\a\b\" gives "C:\a" rather than
            // "C:\a\b". Both '\' and '/' count as separators, so "/x/y/" gives "/x". A path with no
            // inner separator gives an empty result, and callers then skip the work that needs a
            // parent.
            int lastIndex = path.TrimEnd('\\', '/').LastIndexOfAny(new[] { '\\', '/' });
            if (lastIndex > 0)
            {
                path = path.Substring(0, lastIndex);
                return path;
            }
            return string.Empty;
        }

        private void BindDeploy()
        {
            // Runs after Enter in the text box, after a folder is chosen, and through RefreshUI
            // after each upgrade step. The last case is how the list shrinks as the installed
            // version rises.
            CurrentVersion = GetVersion(txtDeployDir.Text);
            // An unreadable folder clears DeployDir, which UpdateFile rejects before touching any
            // files.
            DeployDir = string.IsNullOrEmpty(CurrentVersion) ? string.Empty : txtDeployDir.Text;
            lbDeployMsg.Text = string.IsNullOrEmpty(CurrentVersion) ? string.Empty : ("部署版本为：" + CurrentVersion);
            BindUpdateVersions();
        }

        private void WriteUpdateLog(string log, bool viewTime = false, Color? color = null)
        {
            // BeginInvoke queues the append on the UI thread and returns without waiting, so the
            // worker thread can call this freely. Lines appear in the order they were posted.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (viewTime)
                {
                    // The colour is set before each append so that it applies to the text appended
                    // next.
                    rtxUpdateLog.SelectionColor = TimeColor;
                    rtxUpdateLog.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                    rtxUpdateLog.AppendText("\r\n");
                }
                if (color != null)
                {
                    rtxUpdateLog.SelectionColor = (Color)color;
                }
                rtxUpdateLog.AppendText(log);
                rtxUpdateLog.AppendText("\r\n");

                // Each line also goes to the file logger under the "Updater" category. This runs
                // on the UI thread inside the queued call.
                LoggerManager.Info(log, "Updater");
            }));
        }

        /// <summary>
        /// Copies recursively and overwrites existing files. Any exception, in this folder or in a
        /// subfolder, is logged and turned into false, so a partial copy can be left behind. A
        /// failed backup in UpdateFile stops the update.
        /// </summary>
        private bool CopyFolder(string from, string to)
        {
            try
            {
                // The target is created first, so an empty source folder still produces an empty
                // target folder.
                if (!System.IO.Directory.Exists(to))
                    System.IO.Directory.CreateDirectory(to);

                // 子文件夹
                if (!to.EndsWith(@"\"))
                    to += @"\";

                // Each subfolder maps to a folder of the same name under the target. For example,
                // from "D:\deploy" to "E:\bak\x", "D:\deploy\Web" is copied to "E:\bak\x\Web\".
                // The first failing subfolder stops the whole copy.
                foreach (string sub in System.IO.Directory.GetDirectories(from))
                    if (!CopyFolder(sub + @"\", to + System.IO.Path.GetFileName(sub) + @"\"))
                        return false;

                // 文件
                foreach (string file in System.IO.Directory.GetFiles(from))
                    System.IO.File.Copy(file, to + System.IO.Path.GetFileName(file), true);

                return true;
            }
            catch (Exception ex)
            {
                WriteUpdateLog("错误：" + ex.Message, color: ErrorColor);
                return false;
            }
        }

        /// <summary>
        /// The first of the four steps for one version. A missing package folder only logs and
        /// returns without setting IsError, so the later steps for that version still run.
        /// </summary>
        private void UpdateFile(string versionNo)
        {
            if (IsError)
                return;
            WriteUpdateLog("******************************更新文件******************************", true, HeadingColor);
            try
            {
                if (string.IsNullOrEmpty(UpdateDir))
                {
                    IsError = true;
                    WriteUpdateLog("错误：更新包目录不能为空，停止更新！\r\n", color: ErrorColor);
                    return;
                }

                if (string.IsNullOrEmpty(DeployDir))
                {
                    IsError = true;
                    WriteUpdateLog("错误：部署目录不能为空，停止更新！\r\n", color: ErrorColor);
                    return;
                }

                // The folder is named FromNo_ToNo. A node with FromNo 1.2 and ToNo 1.3 gives
                // "<UpdateDir>\VersionInfo\UpdateFile\1.2_1.3". An unknown versionNo throws
                // KeyNotFoundException, which the catch turns into IsError.
                string updateFileFolder = UpdateDir + string.Format("\\VersionInfo\\UpdateFile\\{0}_{1}", VersionXmlNodes[versionNo].Attributes["FromNo"].Value, VersionXmlNodes[versionNo].Attributes["ToNo"].Value);
                if (!System.IO.Directory.Exists(updateFileFolder))
                {
                    WriteUpdateLog(string.Format("文件夹\"{0}\"不存在！", updateFileFolder));
                    WriteUpdateLog("\r\n");
                    return;
                }

                //备份部署目录底下的所有文件到上一层级的bak目录中，如果原来有文件，就覆盖
                string pathHigherLevel = GetHigherLevelPath(DeployDir);
                if (!string.IsNullOrEmpty(pathHigherLevel))
                {
                    // The backup goes into the deploy folder's parent, outside the tree being
                    // copied, so CopyFolder never recurses into its own output. Its name has
                    // one-second resolution, so two backups in the same second share a folder.
                    string updateBackupDir = pathHigherLevel + "\\bak\\" + DateTime.Now.ToString("yyyyMMddHHmmss");
                    WriteUpdateLog(string.Format("先将部署目录\"{0}\"下的文件复制到备份目录：\"{1}\"中......", DeployDir, updateBackupDir));
                    // A failed backup stops the step before any deployed file is deleted or
                    // overwritten.
                    if (!CopyFolder(DeployDir, updateBackupDir))
                    {
                        IsError = true;
                        return;
                    }
                }

                //找到ChangedFiles中被删除掉的文件，把部署目录中的文件也删除
                if (System.IO.File.Exists(updateFileFolder + "\\ChangedFiles.xml"))
                {
                    // Deletions run before the copy, so a file that is listed as deleted but also
                    // shipped in the package ends up present.
                    WriteUpdateLog(string.Format("删除部署目录\"{0}\"在新版本中已删除的文件......", DeployDir));
                    // Each Deleted entry is joined to DeployDir with a backslash, so entries are
                    // paths relative to the deploy folder. Entries whose files don't exist are
                    // skipped.
                    var obj = ChangedFiles.DeserializeXml(updateFileFolder + "\\ChangedFiles.xml");
                    foreach (var delete in obj.Deleted)
                    {
                        //删除文件
                        if (System.IO.File.Exists(DeployDir + "\\" + delete))
                            System.IO.File.Delete(DeployDir + "\\" + delete);
                    }
                }

                WriteUpdateLog(string.Format("正在将更新包目录\"{0}\"下的文件复制到部署目录：\"{1}\"中......", updateFileFolder, DeployDir));
                // CopyFolder overwrites existing files, so packaged files replace the deployed
                // ones. Deployed files absent from the package are left in place.
                if (CopyFolder(updateFileFolder, DeployDir))
                    WriteUpdateLog("成功更新文件！");
                else
                    IsError = true;
            }
            catch (Exception ex)
            {
                WriteUpdateLog("错误：" + ex.Message, color: ErrorColor);
                IsError = true;
            }
            // The blank separator line is written after both success and caught errors. The early
            // returns above write their own.
            WriteUpdateLog("\r\n");
        }

        private void UpdateDataBase(string versionNo)
        {
            if (IsError)
                return;
            WriteUpdateLog("******************************更新数据库******************************", true, HeadingColor);
            try
            {
                // Before the folder check, the deployed Web\DataSources.config is copied over the
                // one in the tool's base directory, so this copy happens even when the version has
                // no scripts. A missing source file throws and sets IsError.
                string updateDataBaseFolder = UpdateDir + string.Format("\\VersionInfo\\UpdateDataBase\\{0}_{1}", VersionXmlNodes[versionNo].Attributes["FromNo"].Value, VersionXmlNodes[versionNo].Attributes["ToNo"].Value);
                //覆盖web/DataSources.config到更新包
                System.IO.File.Copy(DeployDir + "\\Web\\DataSources.config", AppDomain.CurrentDomain.BaseDirectory + "\\DataSources.config", true);
                if (System.IO.Directory.Exists(updateDataBaseFolder))
                {
                    foreach (var file in System.IO.Directory.GetFiles(updateDataBaseFolder))
                    {
                        // Only .xml files run, in the order GetFiles returns them; no sorting is
                        // applied here.
                        if (System.IO.Path.GetExtension(file).ToLower() == ".xml")
                        {
                            XmlDocument xmlDoc = new XmlDocument();
                            xmlDoc.Load(file);
                            WriteUpdateLog(string.Format("正在执行数据库更新脚本：\"{0}\"", file));
                            XmlNodeList xmlItemList = xmlDoc.SelectNodes("SqlList/Item");
                            foreach (XmlNode item in xmlItemList)
                            {
                                // A Check query whose first row is 1 skips the item, so an item
                                // can guard against running twice. A result of 0 or no rows runs
                                // its Sql nodes.
                                XmlNode xmlCheckNode = item.SelectSingleNode("Check");
                                if (xmlCheckNode != null)
                                {
                                    var r = DbFactory.Instance.GetDbContext().SqlQuery<int>(xmlCheckNode.InnerXml).ToList();
                                    if (r.Count > 0 && r[0] == 1)
                                    {
                                        continue;
                                    }
                                }

                                XmlNodeList xmlSqlList = item.SelectNodes("Sql");
                                // Each Sql node runs as its own command, in document order. The
                                // regex turns "SELECT 1 -- note\nFROM t" into "SELECT 1  FROM t",
                                // and text that is only comments becomes blank and is skipped.
                                foreach (XmlNode sql in xmlSqlList)
                                {
                                    // Comments are stripped before line breaks and tabs are
                                    // replaced with spaces. Otherwise a "--" comment would swallow
                                    // the rest of the statement once the lines were joined. Block
                                    // comments are matched only within a single line.
                                    string sqlText = Regex.Replace(sql.InnerXml, @"(?m)--.*$|/\*.*?\*/", "").Replace("\r", " ").Replace("\n", " ").Replace("\t", " ");
                                    if (!string.IsNullOrWhiteSpace(sqlText))
                                        DbFactory.Instance.GetDbContext().ExecuteCommand(sqlText);
                                }
                            }
                            // Logged once per script file, after all of its items have run.
                            WriteUpdateLog("脚本执行成功！");
                        }
                    }
                    WriteUpdateLog("成功更新数据库！");
                }
                else
                {
                    // A missing script folder is not an error. IsError stays unset, so the config
                    // step still runs.
                    WriteUpdateLog(string.Format("文件夹\"{0}\"不存在！", updateDataBaseFolder));
                    WriteUpdateLog("\r\n");
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteUpdateLog("错误：" + ex.Message, color: ErrorColor);
                IsError = true;
            }
            WriteUpdateLog("\r\n");
        }

        private void UpdateConfig(string versionNo)
        {
            if (IsError)
                return;
            WriteUpdateLog("******************************更新配置******************************", true, HeadingColor);
            try
            {
                // Uses the same FromNo_ToNo folder naming as the other steps. A missing
                // Configs.xml inside an existing folder makes XDocument.Load throw, which sets
                // IsError.
                string updateConfigFolder = UpdateDir + string.Format("\\VersionInfo\\UpdateConfig\\{0}_{1}", VersionXmlNodes[versionNo].Attributes["FromNo"].Value, VersionXmlNodes[versionNo].Attributes["ToNo"].Value);
                if (!System.IO.Directory.Exists(updateConfigFolder))
                {
                    WriteUpdateLog(string.Format("文件夹\"{0}\"不存在！", updateConfigFolder));
                    WriteUpdateLog("\r\n");
                    return;
                }

                WriteUpdateLog("正在执行web.config升级......");
                var webConfigEle = GetConfigElement(updateConfigFolder, "Configs.xml", "WebConfig");
                if (webConfigEle.Sites.Count > 0)
                {
                    string webconfigManageName = "web.config";
                    // Each site is a subfolder of the deploy folder. For example, site "Web" with
                    // DeployDir "D:\deploy" targets "D:\deploy\Web\web.config".
                    string iisPath = DeployDir;
                    UpgradeConfig(webConfigEle, iisPath, webconfigManageName);
                }

                WriteUpdateLog("正在执行platform.appsetting.config升级......");
                var platformAppsettingConfigEle = GetConfigElement(updateConfigFolder, "Configs.xml", "PlatformAppSettingConfig");
                if (platformAppsettingConfigEle.Sites.Count > 0)
                {
                    string platformAppsettingConfigName = "platform.appsetting.config";
                    string iisPath = DeployDir;
                    UpgradeConfig(platformAppsettingConfigEle, iisPath, platformAppsettingConfigName);
                }

                WriteUpdateLog("正在执行DataSources.config升级......");
                var dataSourceConfigEle = GetConfigElement(updateConfigFolder, "Configs.xml", "DataSourceConfig");
                if (dataSourceConfigEle.Sites.Count > 0)
                {
                    string dataSourcesConfigName = "DataSources.config";
                    string iisPath = DeployDir;
                    UpgradeConfig(dataSourceConfigEle, iisPath, dataSourcesConfigName);
                }
                WriteUpdateLog("成功更新配置！");
            }
            catch (Exception ex)
            {
                WriteUpdateLog("错误：" + ex.Message, color: ErrorColor);
                IsError = true;
            }
            WriteUpdateLog("\r\n");
        }

        private void UpdateAutoUpdaterXml(string versionNo)
        {
            if (IsError)
                return;
            WriteUpdateLog("******************************更新版本号******************************", true, HeadingColor);
            // Last step for a version. It runs only if no earlier step set IsError, even when the
            // earlier package folders were missing.
            string autoUpdaterXmlPath = DeployDir + @"\VersionInfo\" + AutoUpdaterXml;
            WriteUpdateLog(string.Format("正在更新文件\"{0}\"中的版本号......", autoUpdaterXmlPath));
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(DeployDir + @"\VersionInfo\" + AutoUpdaterXml);
                XmlNode currentVersionNode = xmlDoc.SelectSingleNode("AutoUpdater/VersionInfo/CurrentVersion");
                // Writing ToNo here is what BindDeploy reads back in RefreshUI. The next step's
                // CurrentVersion therefore reflects this upgrade.
                currentVersionNode.Attributes["No"].Value = VersionXmlNodes[versionNo].Attributes["ToNo"].Value;
                currentVersionNode.Attributes["SvnNo"].Value = VersionXmlNodes[versionNo].Attributes["ToSvnNo"].Value;
                xmlDoc.Save(DeployDir + @"\VersionInfo\" + AutoUpdaterXml);

                // versionNo is the dictionary key, which equals the node's ToNo.
                WriteUpdateLog(string.Format("成功升级到\"{0}\"版本！", versionNo));
            }
            catch (Exception ex)
            {
                WriteUpdateLog("错误：" + ex.Message, color: ErrorColor);
                IsError = true;
            }
            WriteUpdateLog("\r\n");
        }

        private void RefreshUI()
        {
            // Invoke waits until the UI thread has rebuilt VersionXmlNodes, so the worker never
            // reads the dictionary while it is being cleared and filled again.
            this.Invoke(new MethodInvoker(() =>
            {
                BindDeploy();
            }));
        }

        private void UIEnable(bool isEnable)
        {
            // Queued without waiting, in order with the log lines. btnBack and btnCleanLog are
            // left enabled during an upgrade.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                txtDeployDir.Enabled = isEnable;
                btnSelectDeployDir.Enabled = isEnable;
                cbxUpdateVersion.Enabled = isEnable;
                btnUpdate.Enabled = isEnable;
            }));
        }

        /// <summary>
        /// 获取配置文件元素
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private WebConfig GetConfigElement(string path, string fileName, string element)
        {
            // Collects the Sites children of every element with the given name. Element returns
            // only the first Site in each Sites element, so a second Site inside the same Sites is
            // not read. A Site without a Name attribute throws, and UpdateConfig's catch handles
            // it.
            XDocument xDoc = XDocument.Load(path + "\\" + fileName);
            IEnumerable<XElement> elements = xDoc.Descendants(element);
            WebConfig webConfigEle = new WebConfig();
            if (elements.Count() > 0)
            {
                IEnumerable<XElement> childEle = elements.Elements("Sites");
                if (childEle.Count() > 0)
                {
                    List<Site> sites = new List<Site>();
                    childEle.ToList().ForEach(
                        t => sites.Add(new Site
                        {
                            Name = t.Element("Site").Attribute("Name").Value,
                            Commands = GetCommands(t.Element("Site").Element("Commands"))
                        }));
                    webConfigEle.Sites = sites;
                }
            }
            return webConfigEle;
        }

        private void UpgradeConfig(WebConfig webConfigEle, string iisPath, string fileName)
        {
            // Sites and their commands are applied in file order, each against "<iisPath>\<site
            // name>\<fileName>".
            webConfigEle.Sites.ForEach(s =>
            {
                //website/web.config
                string webConfigPath = iisPath + "\\" + s.Name + "\\" + fileName;

                s.Commands.ForEach(c =>
                {
                    // The reminder is logged before the command is applied, and only when the
                    // attribute was present and non-empty.
                    if (!string.IsNullOrEmpty(c.NewConfigRemind))
                    {
                        WriteUpdateLog(string.Format("新增配置“{0}”需要手动到部署界面配置......", c.NewConfigRemind), color: RemindColor);
                    }
                    // Enum.Parse in GetCommands also accepts numeric strings that match no member.
                    // Such values land in default and are ignored.
                    switch (c.CommandType)
                    {
                        case CommandType.Add:
                            XMLDocumentHelpers.CreateInnerXmlByXPath(webConfigPath, c.XPath, c.Datas);
                            break;
                        case CommandType.Modify:
                            XMLDocumentHelpers.ModifyInnerXmlByXPath(webConfigPath, c.XPath, c.Datas);
                            break;
                        case CommandType.Delete:
                            XMLDocumentHelpers.DeleteXmlNodeByXPath(webConfigPath, c.XPath);
                            break;
                        default:
                            break;
                    }
                });
            });
        }

        private List<Command> GetCommands(XElement xElement)
        {
            // A Site without a Commands element passes null here, and calling Elements on it
            // throws. The caller's catch handles that exception.
            IEnumerable<XElement> childEle = xElement.Elements("Command");

            List<Command> commands = new List<Command>();
            if (childEle.Count() > 0)
            {
                // CommandType, XPath and the Datas element are required, and a missing one throws.
                // NewConfigRemind is optional and becomes empty. Enum.Parse here is
                // case-sensitive, so "add" throws while "Add" parses.
                childEle.ToList().ForEach(t => commands.Add(new Command
                {
                    CommandType = (CommandType)Enum.Parse(typeof(CommandType), t.Attribute("CommandType").Value),
                    Datas = t.Element("Datas").Value,
                    XPath = t.Attribute("XPath").Value,
                    NewConfigRemind = t.Attribute("NewConfigRemind") == null ? string.Empty : t.Attribute("NewConfigRemind").Value,
                }));
            }
            return commands;
        }

        #region Event

        private void btnCleanLog_Click(object sender, EventArgs e)
        {
            rtxUpdateLog.Clear();
        }

        private void btnSelectDeployDir_Click(object sender, EventArgs e)
        {
            // The dialog opens at the typed path. Cancelling leaves the text and the versions
            // unchanged.
            fbdDeploy.SelectedPath = txtDeployDir.Text;
            DialogResult rdlg = fbdDeploy.ShowDialog();
            if (rdlg == DialogResult.OK)
            {
                txtDeployDir.Text = fbdDeploy.SelectedPath;
                BindDeploy();
            }
        }

        private void txtDeployDir_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A KeyPress for Enter carries '\r', whose code equals Keys.Enter, so only that key
            // re-reads the folder.
            if (Convert.ToInt32(e.KeyChar) == Convert.ToInt32(Keys.Enter))
            {
                BindDeploy();
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (cbxUpdateVersion.SelectedItem == null)
                MessageBox.Show("请选择要升级到的版本！");
            else
            {
                // CurrentVersion is shown as the starting point, and the selected ToNo as the
                // target.
                string strmessage = string.Format("您确认从{0}版本升级到{1}版本？", CurrentVersion, cbxUpdateVersion.SelectedItem.ToString());
                DialogResult dlgres = MessageBox.Show(strmessage, "提示", MessageBoxButtons.OKCancel);
                if (dlgres == DialogResult.OK)
                {
                    rtxUpdateLog.Clear();
                    Version selectVersionInfo = new Version(cbxUpdateVersion.SelectedItem.ToString());
                    var versionNos = VersionXmlNodes.Keys.ToList();
                    // Runs on a worker thread so the UI stays responsive. Every UI change from
                    // here goes through BeginInvoke in WriteUpdateLog and UIEnable, and Invoke in
                    // RefreshUI. The key list is copied before the thread starts because RefreshUI
                    // rebuilds VersionXmlNodes between the steps.
                    Thread th = new Thread(() =>
                    {
                        // Reset at the start of every run, so an error from an earlier run doesn't
                        // block this one.
                        IsError = false;
                        UIEnable(false);
                        // The loop stops at the first key above the selection. With keys 1.3, 1.4
                        // and 1.5 and 1.4 selected, it runs 1.3 and 1.4, then breaks. After an
                        // error, each later iteration's steps return at once, but RefreshUI still
                        // runs.
                        foreach (var currentVersionNo in versionNos)
                        {
                            Version currentVersionInfo = new Version(currentVersionNo);
                            if (currentVersionInfo.CompareTo(selectVersionInfo) > 0)
                            {
                                break;
                            }
                            UpdateFile(currentVersionNo);
                            UpdateDataBase(currentVersionNo);
                            UpdateConfig(currentVersionNo);
                            UpdateAutoUpdaterXml(currentVersionNo);
                            // Re-reads the deployed version number and rebuilds the combo box and
                            // VersionXmlNodes on the UI thread, and waits for it. The worker already
                            // holds its own key list, and the dictionary entries it reads are
                            // re-added with the same ToNo keys.
                            RefreshUI();
                        }
                        // The controls are re-enabled whether or not a step failed.
                        UIEnable(true);
                    });
                    // A new Thread is a foreground thread by default, so the process stays alive
                    // until the upgrade finishes.
                    th.Start();
                }
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // The null check avoids invoking an event that has no subscriber.
            if (BackClick != null)
            {
                BackClick(sender, e);
            }
        }

        #endregion
    }
}
