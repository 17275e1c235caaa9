/*
 * Backs a WinForms user control for one deployed platform folder. It reads that folder's XML
 * config files and an Oracle codes table into text boxes, tests each endpoint, writes edited
 * values back, and runs batch scripts that create the IIS site and the Windows service host.
 * LoadConfig is the hub: it fills the boxes from the folder in txtIISDircetory, then compares
 * copies of the same setting kept in different files and logs each mismatch to txtInfo as a
 * warning. Every log line goes through RichTextBoxAppendText, which records the controls it
 * concerns under its line number so that a double-click can highlight them. Tests, deployment and
 * file copies run on worker threads and update controls through BeginInvoke wrappers such as
 * SetStatus and SetControlColor, while managerType decides whether deploying and copying are
 * offered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.DirectoryServices;
using System.IO;
using System.ServiceProcess;
using RENLAVIK.AutoDeploymentTool.Models;
using System.Diagnostics;
using System.Data.OracleClient;
using System.Data;
using System.Drawing;
using StackExchange.Redis;
using RENLAVIK.Infrastructure.Caching.Redis;
using RENLAVIK.Web;
using System.Threading;
using RENLAVIK.Interface.DTO.InfrastructureData;
using RENLAVIK.Infrastructure;
using RENLAVIK.Interface;
using System.Threading.Tasks;
using RENLAVIK.Interface.DTO.Attachment;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Net;
using System.Net.Cache;

namespace RENLAVIK.AutoDeploymentTool
{
    /// <summary>
    /// 平台部署工具
    /// </summary>
    public partial class ctlDeployment : UserControl
    {
        /// <summary>
        /// This stays false during the first load from ctlDeployment_Load, so a missing file or
        /// failed query at startup shows no message box. ctlDeployment_Load sets it to true
        /// afterwards.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// Raised by btnBack_Click, with the button as sender. The host decides what going back
        /// means. Nothing happens when no handler is attached.
        /// </summary>
        public event EventHandler BackClick;
        /// <summary>
        /// Set once in ctlDeployment_Load to the full path of the parent of the working directory.
        /// The copy actions treat it as the source of the deployment files and compare the chosen
        /// folder against it.
        /// </summary>
        public string currentPath;
        /// <summary>
        /// This field and the five below hold connection strings read from each application's
        /// DataSources.config. An absent file leaves an empty string. CheckDbSetting compares each
        /// one with txtWebDbConnStr, so an empty string also produces a warning.
        /// </summary>
        public string systemManagerDataSourceConfig = string.Empty;
        public string workflowDataSourceConfig = string.Empty;
        public string designerDataSourceConfig = string.Empty;
        public string serviceDataSourceConfig = string.Empty;
        public string sSODataSourceConfig = string.Empty;
        public string attachmentDataSourceConfig = string.Empty;
        /// <summary>
        /// Compared with the exact strings "Config" in InitControlEnable and "Deploy" in
        /// btnSelectIISDidtory_Click. Any other value enables deployment like Deploy does, but
        /// never offers the copy prompt when a folder is chosen.
        /// </summary>
        public string managerType = string.Empty;     //管理类型，主要有新建，配置和一键部署三种(Deploy,Config)
        /// <summary>
        /// managerType is stored before InitializeComponent and read by InitControlEnable
        /// afterwards, so the menu and the copy button match the type from the first paint. The
        /// install-items and grant-users dialogs are created once here and reused by every menu
        /// click.
        /// </summary>
        public ctlDeployment(string type)
        {
            managerType = type;
            InitializeComponent();
            installItemsFrm = new frmSelectInstallItems();
            grantUsersFrm = new frmSelectGrantUsers();
            InitControlEnable();
        }

        /// <summary>
        /// Public, so a host can call it again after changing managerType. "Config" disables
        /// one-click deploy and hides the copy button. Every other value enables the one and shows
        /// the other.
        /// </summary>
        public void InitControlEnable()
        {
            if (managerType == "Config")
            {
                tsmiDeploy.Enabled = false;
                btnCopy.Visible = false;

            }
            else
            {
                tsmiDeploy.Enabled = true;
                this.btnCopy.Visible = true;
            }
        }
        /// <summary>
        /// 清空GroupBox内的Textbox的文本框
        /// </summary>
        /// <param name="groupbox"></param>
        private void ClearGroupboxConfigInput(GroupBox groupbox)
        {
            // Only direct children are visited. Text boxes nested in panels inside the group keep
            // their text, and check boxes, radio buttons and labels are not touched.
            foreach (Control control in groupbox.Controls)
            {
                if (control is TextBox)
                {
                    (control as TextBox).Text = "";
                }
            }
        }
        /// <summary>
        /// 加载配置文件
        /// </summary>
        /// <param name="delployPath"></param>
        private void LoadConfig(string delployPath = "")
        {
            // The log and its line-to-control map are cleared together. The map is keyed by line
            // number, so stale keys would otherwise point at the new lines.
            txtInfo.Clear();
            LogInfoContactControls.Clear();
            // The folder always comes from txtIISDircetory, so callers set that box before
            // calling, as the folder and copy handlers do.
            var iisPath = txtIISDircetory.Text;
            // With no folder chosen, nothing is loaded and every box keeps its previous value. The
            // prompt appears only after startup.
            if (string.IsNullOrEmpty(iisPath))
            {
                if (isLoad)
                {
                    MessageBox.Show("请选择部署站点所在目录！");
                }

                return;
            }
            #region 加载Web站点配置
            // When Web.config is missing, focus moves to the folder button. After startup, the Web
            // group's text boxes are also cleared and a message names the missing path; during the
            // first load the group is left as it is.
            if (!File.Exists(iisPath + "\\Web\\Web.config"))
            {
                btnSelectIISDictory.Focus();
                if (isLoad)
                {
                    MessageBox.Show("文件" + iisPath + "\\Web\\Web.config不存在，请正确选择平台部署站点所在目录！");
                    ClearGroupboxConfigInput(groupBox1);
                }
            }
            else
            {
                LoadWebConfig(iisPath + "\\Web\\Web.config");
            }
            #endregion

            #region 加载平台配置文件中的缓存提供者信息
            // Only a Redis provider makes the three Web cache boxes editable and fills them from
            // platform.appsetting.config. Memory, null or unrecognised providers blank and disable
            // them, and CheckSSOAndCacheSetting skips the cache comparison in those same cases.
            if (CheckCurrentCacheType(iisPath) == CacheProviderType.RedisCacheProvider)
            {
                this.txtWebCacheServerIp.Enabled = true;
                this.txtWebCacheServerIp.ForeColor = Color.White;
                this.txtWebCacheServerPort.Enabled = true;
                this.txtWebCacheServerPort.ForeColor = Color.White;
                this.txtWebCacheServerDefaultDb.Enabled = true;
                this.txtWebCacheServerDefaultDb.ForeColor = Color.White;
                // For Redis, CheckCurrentCacheType has already read this file. Reading it again
                // here gives the same values.
                LoadWebAppPlatformSetting(iisPath + "\\Web\\platform.appsetting.config");
            }
            else
            {
                // The Gray set in this branch does not last. InitCheckState runs at the end of
                // LoadConfig and repaints disabled text boxes with its own grey.
                txtWebCacheServerIp.Text = "";
                txtWebCacheServerIp.BackColor = Color.Gray;
                txtWebCacheServerIp.Enabled = false;
                this.txtWebCacheServerPort.Enabled = false;
                this.txtWebCacheServerPort.Text = "";
                this.txtWebCacheServerPort.BackColor = Color.Gray;
                this.txtWebCacheServerDefaultDb.Enabled = false;
                this.txtWebCacheServerDefaultDb.Text = "";
                this.txtWebCacheServerDefaultDb.BackColor = Color.Gray;
            }
            #endregion

            #region 加载Resource/Workflow站点身份模拟模拟登入

            // Each of these loaders checks its own file and does nothing when the file is missing,
            // so a partly deployed folder still loads whatever exists.
            LoadResourceSimuInfo(iisPath + @"\Resource\web.config");
            LoadWorkflowSimuInfo(iisPath + @"\Workflow\web.config");

            #endregion

            #region 加载单点登入/附件配置文件
            // A missing service host config clears every text box placed directly in the SSO
            // group. The SSO and attachment loaders that follow then refill whatever their own
            // files provide.
            LoadWindowsServiceHostSetting(iisPath + "\\ServiceHost\\V75\\RENLAVIK.ServiceHost.exe.config");
            LoadSSOServiceSetting(iisPath + "\\ServiceHost\\V75\\Services\\Security\\RENLAVIK.Security.dll.config");
            LoadAttachmentServiceSetting(iisPath + "\\ServiceHost\\V75\\Services\\Attachment\\RENLAVIK.Attachment.dll.config");
            #endregion

            #region 加载所有数据库配置文件
            // The Web site's string goes into txtWebDbConnStr. The other six are kept in fields
            // only for the comparison made in CheckDbSetting.
            LoadDataSourceConfigWeb(iisPath + @"\Web\DataSources.config");
            LoadDataSourceConfigSystemManager(iisPath + @"\SystemManager\DataSources.config");
            LoadDataSourceConfigWorkflow(iisPath + @"\Workflow\DataSources.config");
            LoadDataSourceConfigDesigner(iisPath + @"\Designer\DataSources.config");
            LoadDataSourceConfigService(iisPath + @"\Service\DataSources.config");
            LoadDataSourceConfigSSO(iisPath + "\\ServiceHost\\V75\\Services\\Security\\DataSources.config");
            LoadDataSourceConfigAttachment(iisPath + "\\ServiceHost\\V75\\Services\\Attachment\\DataSources.config");

            #endregion

            #region 加载数据库中的码

            // LoadCodes connects with the string LoadDataSourceConfigWeb has just put into
            // txtWebDbConnStr, so it must run after that call.
            LoadCodes();

            #endregion


            // Colors are reset after loading, which removes highlights left by earlier tests. The
            // checks below only log warnings; their controls are colored when the user
            // double-clicks a warning line.
            InitCheckState();

            // Warnings appear in this order: attachment, then single sign-on and cache, then
            // database connections.
            CheckAttachmentSetting();

            CheckSSOAndCacheSetting();

            CheckDbSetting();
        }

        /// <summary>
        /// Reads the Workflow site's web.config, not the Web site's, looking for the Unity
        /// registration of the cache provider interface, and maps its mapTo type to a
        /// CacheProviderType. A missing file, a missing unity section, no matching register, or an
        /// unrecognised mapTo all yield MemoryCache. When Redis is found, it also fills the Web
        /// cache boxes as a side effect.
        /// </summary>
        public CacheProviderType CheckCurrentCacheType(string webPath)
        {
            var workflowWebConfig = webPath + @"\Workflow\web.config";
            CacheProviderType result = CacheProviderType.MemoryCache;
            if (File.Exists(workflowWebConfig))
            {
                XDocument xml = XDocument.Load(workflowWebConfig);
                // Unity elements live in their own XML namespace, so they are matched with the
                // {namespace}name form; plain names would find nothing.
                IEnumerable<XElement> container = xml.Descendants(@"configuration").Descendants(@"{http://schemas.microsoft.com/practices/2010/unity}unity");
                if (container.Count() > 0)
                {
                    // Only the first unity section and its first container element are searched.
                    XElement ProviderElement = container.FirstOrDefault().Element(@"{http://schemas.microsoft.com/practices/2010/unity}container");
                    IEnumerable<XElement> providers = ProviderElement.Descendants(@"{http://schemas.microsoft.com/practices/2010/unity}register");
                    if (providers.Count() > 0)
                    {
                        // Every register element is expected to have a type attribute; one without
                        // it makes .Value throw here.
                        IEnumerable<XElement> xElements = providers.Where(t => t.Attribute("type").Value == "RENLAVIK.Infrastructure.Caching.ICacheProvider, RENLAVIK.Infrastructure");

                        if (xElements.Count() > 0)
                        {
                            // Only the first matching registration counts. Its mapTo string is
                            // compared in full, including the assembly name after the comma.
                            string type = xElements.FirstOrDefault().Attribute("mapTo").Value;
                            if (type == "RENLAVIK.Infrastructure.Caching.Impl.RedisCacheProvider, RENLAVIK.Infrastructure")
                            {
                                result = CacheProviderType.RedisCacheProvider;
                                // This fills the Web cache boxes as well as returning the result,
                                // so any caller of this method, including the consistency check,
                                // refreshes those boxes.
                                LoadWebAppPlatformSetting(webPath + "\\Web\\platform.appsetting.config");
                            }
                            else if (type == "RENLAVIK.Infrastructure.Caching.Impl.NullCacheProvider, RENLAVIK.Infrastructure")
                            {
                                result = CacheProviderType.NullCacheProvider;
                            }

                        }
                        else
                        {
                            result = CacheProviderType.MemoryCache;
                        }
                    }

                }

                return result;
            }
            else
            {
                // A missing file gives MemoryCache either way; the message box appears only after
                // startup.
                if (isLoad)
                {
                    MessageBox.Show("找不到文件：" + workflowWebConfig);
                }


                return CacheProviderType.MemoryCache;
            }
        }

        /// <summary>
        /// Calls SetInitial on each top-level control. SetInitial recurses, so every red, yellow or
        /// green highlight anywhere in the control is removed.
        /// </summary>
        private void InitCheckState()
        {
            foreach (var control in Controls)
            {
                SetInitial(control as Control);
            }
        }

        /// <summary>
        /// Compares each value the Web site holds with the one the SSO service holds and logs a
        /// warning for each mismatch. Both boxes are attached to the line so that a double-click
        /// highlights the pair. The comparison is exact text, so a host name against the equivalent
        /// IP still warns.
        /// </summary>
        private void CheckSSOAndCacheSetting()
        {
            var iisPath = txtIISDircetory.Text;

            if (txtWindowsSSOServiceIp.Text != txtWebSSOServiceIp.Text)
            {
                RichTextBoxAppendText("警告：[Web站点]配置的单点登录Ip与单点登录服务的Ip不一致!", YellowColor, RemindType.Warning, txtWindowsSSOServiceIp, txtWebSSOServiceIp);
            }

            if (txtWindowsSSOServicePort.Text != txtWebSSOServicePort.Text)
            {
                RichTextBoxAppendText("警告：[Web站点]配置的单点登录端口与单点登录服务的端口不一致！", YellowColor, RemindType.Warning, txtWindowsSSOServicePort, txtWebSSOServicePort);
            }
            // Cache values are compared only when the Workflow config registers Redis; otherwise
            // both sets of cache boxes were blanked while loading.
            if (CheckCurrentCacheType(iisPath) == CacheProviderType.RedisCacheProvider)
            {
                if (txtSSOCacheServerIp.Text != txtWebCacheServerIp.Text)
                {
                    RichTextBoxAppendText("警告：[Web站点]配置的缓存服务器Ip与单点登录服务的缓存服务器Ip不一致", YellowColor, RemindType.Warning, txtSSOCacheServerIp, txtWebCacheServerIp);
                }

                if (txtSSOCacheServerPort.Text != txtWebCacheServerPort.Text)
                {
                    RichTextBoxAppendText("警告：[Web站点]配置的缓存服务器端口与缓存服务的缓存服务器端口不一致！", YellowColor, RemindType.Warning, txtSSOCacheServerPort, txtWebCacheServerPort);
                }

                if (txtSSOCacheServerDefaultDb.Text != txtWebCacheServerDefaultDb.Text)
                {
                    RichTextBoxAppendText("警告：[Web站点]配置的缓存服务器库号与缓存服务的缓存服务器库号端口不一致!", YellowColor, RemindType.Warning, txtSSOCacheServerDefaultDb, txtWebCacheServerDefaultDb);
                }
            }
        }

        /// <summary>
        /// Compares the address the Web site uses to reach the attachment service with the address
        /// the service itself listens on, as IP and port.
        /// </summary>
        private void CheckAttachmentSetting()
        {
            if (txtWebAttachmentServiceIp.Text != txtWindowsAttachmentServiceIp.Text)
            {
                RichTextBoxAppendText("警告：[Web站点]配置的附件服务Ip与附件服务的Ip不一致！", YellowColor, RemindType.Warning, txtWebAttachmentServiceIp, txtWindowsAttachmentServiceIp);
            }

            if (txtWebAttachmentServicePort.Text != txtWindowsAttachmentServicePort.Text)
            {
                RichTextBoxAppendText("警告：[Web站点]配置的附件服务端口与附件服务的端口不一致!", YellowColor, RemindType.Warning, txtWebAttachmentServicePort, txtWindowsAttachmentServicePort);
            }
        }

        /// <summary>
        /// Each application's string is checked against the Web site's. An application whose
        /// DataSources.config is missing holds an empty string and is therefore reported too.
        /// </summary>
        private void CheckDbSetting()
        {
            var platformDbConnStr = txtWebDbConnStr.Text;
            CheckDbSetting(systemManagerDataSourceConfig, platformDbConnStr, "[SystemManager]站点");
            CheckDbSetting(workflowDataSourceConfig, platformDbConnStr, "[Workflow]站点");
            CheckDbSetting(designerDataSourceConfig, platformDbConnStr, "[Designer]站点");
            CheckDbSetting(serviceDataSourceConfig, platformDbConnStr, "[Service]站点");
            CheckDbSetting(sSODataSourceConfig, platformDbConnStr, "单点登录");
            CheckDbSetting(attachmentDataSourceConfig, platformDbConnStr, "附件服务");
        }

        /// <summary>
        /// Only txtWebDbConnStr is attached to the warning, because the other connection strings
        /// have no box of their own.
        /// </summary>
        private void CheckDbSetting(string dataSourceConfig, string platformDbConnStr, string hostName)
        {
            if (dataSourceConfig != platformDbConnStr)
            {
                RichTextBoxAppendText(string.Format("警告：{0}的数据库连接与平台Web站点数据库连接不一致！请再次点击保存一下数据库配置！", hostName), YellowColor, RemindType.Warning, txtWebDbConnStr);
            }
        }

        /// <summary>
        /// Buttons get the colors captured in ctlDeployment_Load. Text boxes get the dark theme
        /// when enabled and a lighter grey when disabled. The children of every control are then
        /// visited, so panels and group boxes at any depth are covered. Other control types keep
        /// their colors.
        /// </summary>
        private void SetInitial(Control control)
        {
            if (control is Button)
            {
                control.BackColor = _defaultBackColor;
                control.ForeColor = _defaultForeColor;
            }
            if (control is TextBox)
            {
                // The folder box is excluded by its Name string. Renaming it in the designer would
                // bring it into the reset.
                if (control.Name != "txtIISDircetory")
                {
                    if (control.Enabled)
                    {
                        control.BackColor = Color.FromArgb(52, 49, 49);
                        control.ForeColor = Color.Gainsboro;
                    }
                    else
                    {
                        control.BackColor = Color.FromArgb(82, 79, 79);
                        control.ForeColor = Color.FromArgb(180, 180, 180);
                    }
                }
            }
            foreach (var item in control.Controls)
            {
                SetInitial(item as Control);
            }

        }

        /// <summary>
        /// 加载Web站点的配置信息
        /// </summary>
        /// <param name="webConfigPath"></param>
        private void LoadWebConfig(string webConfigPath)
        {
            //加载Web站点配置
            XDocument xml = XDocument.Load(webConfigPath);
            // Endpoint elements anywhere in the file are collected, so client and service sections
            // are searched together by name.
            List<XElement> endpoints = xml.Descendants("endpoint").ToList();

            // The file must contain endpoints with all three names. First throws otherwise, and
            // the exception leaves LoadConfig.
            IpAndPort rootWebIpAndPort = GetIpAndPort(endpoints, "BasicHttpBinding_IDistrictService");
            txtRootWebIp.Text = rootWebIpAndPort.Ip;
            txtRootWebPort.Text = rootWebIpAndPort.Port;

            IpAndPort webAttachmentWebIpAndPort = GetIpAndPort(endpoints, "BasicHttpBinding_IAttachmentService");
            txtWebAttachmentServiceIp.Text = webAttachmentWebIpAndPort.Ip;
            txtWebAttachmentServicePort.Text = webAttachmentWebIpAndPort.Port;

            IpAndPort webSSOIpAndPort = GetIpAndPort(endpoints, "NetTcpBinding_IAuthorityService");
            txtWebSSOServiceIp.Text = webSSOIpAndPort.Ip;
            txtWebSSOServicePort.Text = webSSOIpAndPort.Port;

            //系统登入页
            string loginPageValue = GetAppSettingValue(webConfigPath, "LoginPage");
            txtLoginPage.Text = loginPageValue;
            //框架主页
            string portalPageValue = GetAppSettingValue(webConfigPath, "PortalPage");
            txtPortalPage.Text = portalPageValue;
            //是否使用域配置
            List<XElement> httpCookies = xml.Descendants("httpCookies").ToList();
            // The presence of any httpCookies element counts as the domain option being on. The
            // domain attribute of the first one is then required.
            if (httpCookies.Count > 0)
            {
                txtDomain.Text = httpCookies.First().Attribute("domain").Value;
                rd_cookies_yes.Checked = true;
                rd_cookies_no.Checked = false;
            }
            else
            {
                txtDomain.Text = "";
                rd_cookies_yes.Checked = false;
                rd_cookies_no.Checked = true;
            }
        }

        /// <summary>
        /// 加载单点登入服务的配置
        /// </summary>
        /// <param name="settingPath"></param>
        private void LoadSSOServiceSetting(string settingPath)
        {
            // When the file is missing, the SSO boxes keep whatever the service host loader left
            // in them.
            if (checkFileExist(settingPath))
            {


                // Whether Redis is in use is decided by the Workflow web.config, not by this file.
                if (CheckCurrentCacheType(txtIISDircetory.Text) == CacheProviderType.RedisCacheProvider)
                {
                    string redisConnStrValue = GetAppSettingValue(settingPath, "Redis.ConnectionString");
                    // The text before the first comma is host:port. For example,
                    // "host1:6380,defaultDatabase=2,keepAlive=30" gives host1, 6380 and 2. A plain
                    // "host1" gives port 6379 and, with no defaultDatabase entry, database 0. An
                    // empty value, as returned for a missing key, gives an empty host with 6379
                    // and 0.
                    string[] ipAndPortStr = redisConnStrValue.Split(',')[0].Split(':');
                    txtSSOCacheServerIp.Text = ipAndPortStr[0];
                    txtSSOCacheServerPort.Text = ipAndPortStr.Length == 2 ? ipAndPortStr[1] : "6379";
                    var defaultDb = redisConnStrValue.Split(',').FirstOrDefault(t => t.StartsWith("defaultDatabase="));
                    // Split('=')[1] takes the text after the first '=' of the defaultDatabase
                    // entry, for example "2" from "defaultDatabase=2".
                    txtSSOCacheServerDefaultDb.Text = defaultDb == null ? "0" : defaultDb.Split('=')[1];
                    txtSSOCacheServerIp.Enabled = true;
                    txtSSOCacheServerPort.Enabled = true;
                    txtSSOCacheServerDefaultDb.Enabled = true;
                }
                else
                {
                    txtSSOCacheServerIp.Text = "";
                    txtSSOCacheServerIp.BackColor = Color.Gray;
                    txtSSOCacheServerIp.Enabled = false;
                    this.txtSSOCacheServerPort.Enabled = false;
                    this.txtSSOCacheServerPort.Text = "";
                    this.txtSSOCacheServerPort.BackColor = Color.Gray;
                    this.txtSSOCacheServerDefaultDb.Enabled = false;
                    this.txtSSOCacheServerDefaultDb.Text = "";
                    this.txtSSOCacheServerDefaultDb.BackColor = Color.Gray;
                }


                //加载单点登入服务的设置
                XDocument xml = XDocument.Load(settingPath);
                // Both named service elements must exist, or First throws.
                List<XElement> services = xml.Descendants("service").ToList();
                XElement authenticationService = services.First(s => s.Attribute("name").Value == "RENLAVIK.Security.Authentication.AuthenticationService");
                XElement authorityService = services.First(s => s.Attribute("name").Value == "RENLAVIK.Security.Authority.AuthorityService");

                string[] ssoIpAndPortStrArray = authenticationService.Descendants("add").First().Attribute("baseAddress").Value
                                                                        .Replace("http://", "")
                                                                        .Replace("net.tcp://", "")
                                                                        .Split('/')[0]
                                                                        .Split(':');
                txtWindowsSSOServiceIp.Text = ssoIpAndPortStrArray[0];
                txtWindowsSSOServicePort.Text = ssoIpAndPortStrArray.Length == 2 ? ssoIpAndPortStrArray[1] : "80";
            }
        }

        /// <summary>
        /// 加载Windows服务宿主的设置
        /// </summary>
        /// <param name="settingPath"></param>
        private void LoadWindowsServiceHostSetting(string settingPath)
        {
            // A missing file clears the SSO group rather than leaving the previous folder's
            // values.
            if (checkFileExist(settingPath))
            {
                XDocument xml = XDocument.Load(settingPath);

                // Missing keys come back from GetAppSettingValue as empty strings, so the boxes
                // are emptied rather than keeping the designer defaults.
                string serviceDisplayName = GetAppSettingValue(settingPath, "ServiceDisplayName");
                string serviceName = GetAppSettingValue(settingPath, "ServiceName");
                txtWindowsServiceDisplayName.Text = serviceDisplayName;
                txtWindowsServiceName.Text = serviceName;
            }
            else
            {
                // This also empties the service name box, which the deploy and save checks
                // require.
                ClearGroupboxConfigInput(groupBox3);
            }
        }

        /// <summary>
        /// Uses the first identity element. impersonate="true" fills the user and password boxes
        /// from its attributes, each empty when absent, and selects Yes. Any other value, or no
        /// identity element, selects No and leaves the boxes as they were. A missing file changes
        /// nothing, so neither radio may be selected.
        /// </summary>
        private void LoadResourceSimuInfo(string settingPath)
        {
            if (checkFileExist(settingPath))
            {
                XDocument xml = XDocument.Load(settingPath);
                var identity = xml.Descendants("identity");
                if (identity.Count() > 0)
                {
                    // impersonate is required whenever an identity element exists. The comparison
                    // is case-sensitive, so "True" is treated as No.
                    var impersonate = identity.First().Attribute("impersonate").Value;
                    if (impersonate == "true")
                    {
                        var userName = identity.First().Attribute("userName") == null ? "" : identity.First().Attribute("userName").Value;
                        var pwd = identity.First().Attribute("password") == null ? "" : identity.First().Attribute("password").Value;
                        txtResourceSimUsername.Text = userName;
                        txtResourceSimPwd.Text = pwd;
                        rd_rs_yes.Checked = true;
                        rd_rs_no.Checked = false;
                    }
                    else
                    {
                        rd_rs_yes.Checked = false;
                        rd_rs_no.Checked = true;
                    }
                }
                else
                {
                    rd_rs_yes.Checked = false;
                    rd_rs_no.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same rules as LoadResourceSimuInfo, applied to the Workflow site's boxes and radio pair.
        /// </summary>
        private void LoadWorkflowSimuInfo(string settingPath)
        {
            if (checkFileExist(settingPath))
            {
                XDocument xml = XDocument.Load(settingPath);
                var identity = xml.Descendants("identity");
                if (identity.Count() > 0)
                {
                    var impersonate = identity.First().Attribute("impersonate").Value;
                    if (impersonate == "true")
                    {
                        var userName = identity.First().Attribute("userName") == null ? "" : identity.First().Attribute("userName").Value;
                        var pwd = identity.First().Attribute("password") == null ? "" : identity.First().Attribute("password").Value;
                        txtWorkflowSimUserName.Text = userName;
                        txtWorkflowSimPwd.Text = pwd;
                        rd_wf_yes.Checked = true;
                        rd_wf_no.Checked = false;
                    }
                    else
                    {
                        rd_wf_yes.Checked = false;
                        rd_wf_no.Checked = true;
                    }
                }
                else
                {
                    rd_wf_yes.Checked = false;
                    rd_wf_no.Checked = true;
                }
            }
        }

        /// <summary>
        /// 检查文件是否存在存在返回true，否则false
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool checkFileExist(string filePath)
        {
            // File.Exists returns false rather than throwing for a null, empty or invalid path, so
            // callers need no checks of their own.
            if (File.Exists(filePath))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 加载附件服务的设置
        /// </summary>
        /// <param name="settingPath"></param>
        private void LoadAttachmentServiceSetting(string settingPath)
        {

            if (checkFileExist(settingPath))
            {
                XDocument xml = XDocument.Load(settingPath);
                List<XElement> services = xml.Descendants("service").ToList();
                XElement attachmentService = services.First(s => s.Attribute("name").Value == "RENLAVIK.Attachment.Impl.AttachmentService");
                string[] attachmentIpAndPortStrArray = attachmentService.Descendants("endpoint").First().Attribute("address").Value
                                                                        .Replace("http://", "")
                                                                        .Replace("net.tcp://", "")
                                                                        .Split('/')[0]
                                                                        .Split(':');
                txtWindowsAttachmentServiceIp.Text = attachmentIpAndPortStrArray[0];
                txtWindowsAttachmentServicePort.Text = attachmentIpAndPortStrArray.Length == 2 ? attachmentIpAndPortStrArray[1] : "80";
            }
        }

        /// <summary>
        /// 加载Web站点缓存的配置
        /// </summary>
        /// <param name="settingPath"></param>
        private void LoadWebAppPlatformSetting(string settingPath)
        {
            // An empty value, which also covers a missing file or key, blanks all three boxes
            // instead of applying the 6379 and 0 defaults that LoadSSOServiceSetting would use.
            string redisConnStrValue = GetAppSettingValue(settingPath, "Redis.ConnectionString");
            if (string.IsNullOrEmpty(redisConnStrValue))
            {
                txtWebCacheServerIp.Text = "";
                txtWebCacheServerPort.Text = "";
                txtWebCacheServerDefaultDb.Text = "";
            }
            else
            {
                string[] ipAndPortStr = redisConnStrValue.Split(',')[0].Split(':');
                txtWebCacheServerIp.Text = ipAndPortStr[0];
                txtWebCacheServerPort.Text = ipAndPortStr.Length == 2 ? ipAndPortStr[1] : "6379";
                var defaultDb = redisConnStrValue.Split(',').FirstOrDefault(t => t.StartsWith("defaultDatabase="));
                txtWebCacheServerDefaultDb.Text = defaultDb == null ? "0" : defaultDb.Split('=')[1];
            }
        }

        /// <summary>
        /// 加载单点登录服务数据库的配置
        /// </summary>
        /// <param name="configPath"></param>
        private void LoadDataSourceConfigSSO(string configPath)
        {
            // The loaders take the text of the first ConnectionString element in the file,
            // whatever DataSource it sits in. SaveDatasourceConfig, by contrast, writes only those
            // under Main or Default.
            if (checkFileExist(configPath))
            {

                //加载所有数据库配置文件
                XDocument xml = XDocument.Load(configPath);
                string DbconnStr = xml.Descendants("ConnectionString").First().Value;
                sSODataSourceConfig = DbconnStr;
            }
            else
            {
                sSODataSourceConfig = "";
            }
        }

        private void LoadDataSourceConfigAttachment(string configPath)
        {
            if (checkFileExist(configPath))
            {
                //加载所有数据库配置文件
                XDocument xml = XDocument.Load(configPath);
                string DbconnStr = xml.Descendants("ConnectionString").First().Value;
                attachmentDataSourceConfig = DbconnStr;
            }
            else
            {
                attachmentDataSourceConfig = "";
            }
        }

        /// <summary>
        /// 加载Web站点数据库的配置
        /// </summary>
        /// <param name="configPath"></param>
        private void LoadDataSourceConfigWeb(string configPath)
        {
            // This box feeds LoadCodes, the database test, SaveCodes and the comparison with every
            // other application.
            if (checkFileExist(configPath))
            {
                //加载所有数据库配置文件
                XDocument xml = XDocument.Load(configPath);
                string DbconnStr = xml.Descendants("ConnectionString").First().Value;
                txtWebDbConnStr.Text = DbconnStr;
            }
            else
            {
                txtWebDbConnStr.Text = "";
            }
        }

        private void LoadDataSourceConfigSystemManager(string configPath)
        {
            // Uses File.Exists directly, which behaves the same as checkFileExist.
            if (File.Exists(configPath))
            {
                //加载所有数据库配置文件
                XDocument xml = XDocument.Load(configPath);
                string DbconnStr = xml.Descendants("ConnectionString").First().Value;
                systemManagerDataSourceConfig = DbconnStr;
            }
            else
            {
                systemManagerDataSourceConfig = "";
            }
        }

        private void LoadDataSourceConfigWorkflow(string configPath)
        {
            if (checkFileExist(configPath))
            {
                //加载所有数据库配置文件
                XDocument xml = XDocument.Load(configPath);
                string DbconnStr = xml.Descendants("ConnectionString").First().Value;
                workflowDataSourceConfig = DbconnStr;
            }
            else
            {
                workflowDataSourceConfig = "";
            }
        }

        private void LoadDataSourceConfigDesigner(string configPath)
        {
            if (checkFileExist(configPath))
            {
                //加载所有数据库配置文件
                XDocument xml = XDocument.Load(configPath);
                string DbconnStr = xml.Descendants("ConnectionString").First().Value;
                designerDataSourceConfig = DbconnStr;
            }
            else
            {
                designerDataSourceConfig = "";
            }
        }

        private void LoadDataSourceConfigService(string configPath)
        {
            if (checkFileExist(configPath))
            {
                //加载所有数据库配置文件
                XDocument xml = XDocument.Load(configPath);
                string DbconnStr = xml.Descendants("ConnectionString").First().Value;
                serviceDataSourceConfig = DbconnStr;

            }
            else
            {
                serviceDataSourceConfig = "";
            }
        }

        /// <summary>
        /// 加载数据库中的码
        /// </summary>
        private void LoadCodes()
        {
            // Connects with the Web site's string, reads the primary-key base code from the
            // customer-information rows and five values from the system-parameter rows of the
            // codes table, and fills the dictionary group. Any failure, from an empty string to a
            // missing row, ends in the catch. Only after startup does that show a message and
            // clear the group.
            var connStr = txtWebDbConnStr.Text;
            OracleConnection conn = new OracleConnection(connStr);
            try
            {
                conn.Open();                                                //开启数据连接
                OracleCommand comm = new OracleCommand(@"select CODEVALUE from codes c where c.typename='客户信息' and codename='主键基码'", conn);     //创建操作数据库对象
                // The first column of the first returned row is used as the base code.
                string basicCodeValue = comm.ExecuteOracleScalar().ToString(); //执行SQL语句

                OracleDataAdapter da = new OracleDataAdapter(@"select * from codes c where c.typename='系统参数'", conn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Each of the five names below must be present, or First throws into the catch.
                // The boxes assigned before the missing name keep their new text; the later ones
                // keep their old text.
                List<Code> defaultCodeList = DataTableHelper.DataTableToList<Code>(dt);

                txtCodePKBasicCode.Text = basicCodeValue;
                txtCodeAttachmentDir.Text = defaultCodeList.First(c => c.CodeName == "附件目录").CodeValue;
                txtCodeAttachmentTmpDir.Text = defaultCodeList.First(c => c.CodeName == "附件临时目录").CodeValue;
                txtCodeResourceDir.Text = defaultCodeList.First(c => c.CodeName == "资源共享目录").CodeValue;
                txtCodeResourceUrl.Text = defaultCodeList.First(c => c.CodeName == "资源虚拟目录").CodeValue;
                txtCodeDefaultPwd.Text = defaultCodeList.First(c => c.CodeName == "初始密码").CodeValue;
            }
            catch (Exception ex)
            {
                if (isLoad)
                {
                    MessageBox.Show("不好，[加载字典数据]失败！异常信息：" + ex.Message + " 连接串=" + connStr, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClearGroupboxConfigInput(groupBox4);
                }


            }
            finally
            {
                // Close runs only when Open succeeded, so a failed Open does not throw a second
                // time from finally.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// 从应用程序配置文件读取配置值
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetAppSettingValue(string filePath, string key)
        {
            // Returns the value attribute of the first matching add element, or "" when the file
            // is missing, the key is absent, or a visited add lacks key or value. The file is
            // reloaded on every call.
            XDocument xml;
            string value;
            if (checkFileExist(filePath))
            {
                // Load sits outside the try, so a file that is not well-formed XML still throws to
                // the caller.
                xml = XDocument.Load(filePath);
                try
                {
                    // Any add element in the file counts, not only those under appSettings. An add
                    // with the same key in another section would be found first if it came
                    // earlier.
                    List<XElement> appSettings = xml.Descendants("add").ToList();
                    value = appSettings.First(t => t.Attribute("key").Value == key).Attribute("value").Value;
                }
                catch (Exception)
                {
                    value = "";
                }
            }
            else
            {
                value = "";
            }
            return value;
        }

        /// <summary>
        /// 获取endpoint中的ip和端口
        /// </summary>
        /// <param name="endpoints"></param>
        /// <param name="endpointName"></param>
        /// <returns></returns>
        private IpAndPort GetIpAndPort(List<XElement> endpoints, string endpointName)
        {
            string endpointAddress = GetEndpointAddress(endpoints, endpointName);
            string[] ip_port_array = endpointAddress.Replace("http://", "").Replace("net.tcp://", "").Split('/')[0].Split(':');
            return new IpAndPort() { Ip = ip_port_array[0], Port = ip_port_array.Length == 2 ? ip_port_array[1] : "80" };
        }
        /// <summary>
        /// 获取EndPoint节点的Address
        /// </summary>
        /// <param name="endpoints"></param>
        /// <param name="endpointName"></param>
        /// <returns></returns>
        private string GetEndpointAddress(List<XElement> endpoints, string endpointName)
        {
            // The endpoint must exist under this exact, case-sensitive name, or First throws.
            return endpoints.First(t => t.Attribute("name").Value == endpointName).Attribute("address").Value;
        }

        private void btnTestAttachmentService_Click(object sender, EventArgs e)
        {
            TestAttachmentServcie();
        }

        /// <summary>
        /// Calls GetAttach("test") over an unsecured, streamed NetTcp binding on the Web site's
        /// attachment IP and port, with the path fixed to /Attachment. Any reply counts as success,
        /// and the reply is not examined; any exception counts as failure.
        /// </summary>
        private void TestAttachmentServcie()
        {
            var attachmentUrl = string.Format("net.tcp://{0}:{1}/Attachment", txtWebAttachmentServiceIp.Text, txtWebAttachmentServicePort.Text);
            try
            {
                NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
                // The received-message limit is raised to the Int32 maximum so that a large reply
                // cannot fail the test on a size quota.
                binding.MaxReceivedMessageSize = int.MaxValue;
                binding.TransferMode = TransferMode.Streamed;
                binding.Name = "TcpBinding";
                ServiceEndpoint remoteWcfService = new ServiceEndpoint(ContractDescription.GetContract(typeof(IAttachmentService)), binding, new EndpointAddress(attachmentUrl));
                var wcfCommunicator = new WcfCommunicator<IAttachmentService>(attachmentUrl, binding, remoteWcfService);
                var result = wcfCommunicator.Execute(t => t.GetAttach("test"));

                // Coloring and logging both go through BeginInvoke, so this method also runs
                // correctly on the TestAll worker thread.
                SetControlColor(RemindType.Success, txtWebAttachmentServiceIp, txtWebAttachmentServicePort, btnTestAttachmentService);
                RichTextBoxAppendText("信息：[附件服务]测试通过！", GreenColor, RemindType.Success, txtWebAttachmentServiceIp, txtWebAttachmentServicePort, btnTestAttachmentService);
            }
            catch (Exception ex)
            {
                SetControlColor(RemindType.Error, txtWebAttachmentServiceIp, txtWebAttachmentServicePort, btnTestAttachmentService);
                RichTextBoxAppendText("错误：[附件服务]测试失败！异常信息：" + ex.Message + " URI=" + attachmentUrl, RedColor, RemindType.Error, txtWebAttachmentServiceIp, txtWebAttachmentServicePort, btnTestAttachmentService);
            }
        }


        private void btnTestWeb_Click(object sender, EventArgs e)
        {
            TestWeb();
        }

        /// <summary>
        /// Maps a 1-based log line number to the remind type and the controls that line concerns.
        /// RichTextBoxAppendText fills it and txtInfo_DoubleClick reads it. It is cleared whenever
        /// txtInfo is cleared, so the keys keep matching the text.
        /// </summary>
        private Dictionary<int, Tuple<RemindType, Control[]>> LogInfoContactControls = new Dictionary<int, Tuple<RemindType, Control[]>>();

        /// <summary>
        /// Queued on the UI thread with BeginInvoke, so callers on worker threads return at once
        /// and lines appear in call order. The caret is moved to the end before SelectionColor is
        /// set, so the color applies only to the appended text.
        /// </summary>
        private void RichTextBoxAppendText(string info, Color color, RemindType type, params Control[] controls)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                txtInfo.Focus();
                txtInfo.SelectionStart = txtInfo.Text.Length;
                txtInfo.ScrollToCaret();

                txtInfo.SelectionColor = color;
                txtInfo.AppendText(info);
                // The key is Lines.Length after the message is appended and before its line break.
                // In an empty log the first message gives 1. After its "\r\n", the next message
                // sits on the second line and gives 2.
                if (controls != null)
                    LogInfoContactControls.Add(txtInfo.Lines.Length, new Tuple<RemindType, Control[]>(type, controls));
                txtInfo.AppendText("\r\n");
            }
            ));
        }

        private void TestWeb()
        {
            // Only host and port come from the boxes; the service path is fixed.
            var webUrl = string.Format("http://{0}:{1}/service/WebServices/DistrictService.svc", txtRootWebIp.Text, txtRootWebPort.Text);

            try
            {
                BasicHttpBinding binding = new BasicHttpBinding();
                var webCommunicator = new WcfCommunicator<IDistrictService>(webUrl, binding, null);
                // The call returning without an exception is the pass condition. The returned list
                // is not checked.
                var testResult = webCommunicator.Execute(t => t.GetRootDistricts()) as List<DistrictDTO>;

                SetControlColor(RemindType.Success, txtRootWebIp, txtRootWebPort, btnTestWeb);
                RichTextBoxAppendText("信息：[Web站点]测试通过!", GreenColor, RemindType.Success, txtRootWebIp, txtRootWebPort, btnTestWeb);
            }
            catch (Exception ex)
            {
                SetControlColor(RemindType.Error, txtRootWebIp, txtRootWebPort, btnTestWeb);
                RichTextBoxAppendText("错误：[Web站点]测试失败！异常信息：" + ex.Message + " URI = " + webUrl, RedColor, RemindType.Error, txtRootWebIp, txtRootWebPort, btnTestWeb);
            }
        }

        private void btnTestSSO_Click(object sender, EventArgs e)
        {
            TestSSO();
        }

        private void TestSSO()
        {
            var ssoUrl = string.Format("net.tcp://{0}:{1}/RENLAVIK.Security/AuthorityService/", txtWebSSOServiceIp.Text, txtWebSSOServicePort.Text);
            try
            {
                NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
                binding.MaxReceivedMessageSize = int.MaxValue;
                // Buffered transfer is used here, unlike the streamed binding in the attachment
                // test.
                binding.TransferMode = TransferMode.Buffered;
                binding.Name = "TcpBinding";
                ServiceEndpoint remoteWcfService = new ServiceEndpoint(ContractDescription.GetContract(typeof(RENLAVIK.Web.IAuthorityService)), binding, new EndpointAddress(ssoUrl));
                var wcfCommunicator = new WcfCommunicator<RENLAVIK.Web.IAuthorityService>(ssoUrl, binding, remoteWcfService);

                //这里传个测试账号应该查不到用户
                var result = wcfCommunicator.Execute(t => t.GetAccountByLoginId("testuser"));

                SetControlColor(RemindType.Success, txtWebSSOServiceIp, txtWebSSOServicePort, btnTestSSO);
                RichTextBoxAppendText("信息：[单点登录]测试通过！", GreenColor, RemindType.Success, txtWebSSOServiceIp, txtWebSSOServicePort, btnTestSSO);
            }
            catch (Exception ex)
            {
                SetControlColor(RemindType.Error, txtWebSSOServiceIp, txtWebSSOServicePort, btnTestSSO);
                RichTextBoxAppendText("错误：[单点登录]测试失败！异常信息：" + ex.Message + " URI=" + ssoUrl, RedColor, RemindType.Error, txtWebSSOServiceIp, txtWebSSOServicePort, btnTestSSO);
            }
        }

        #region Colors

        /// <summary>
        /// Captured from the control in ctlDeployment_Load. Until then both hold default(Color),
        /// which SetInitial would paint onto buttons.
        /// </summary>
        private Color _defaultForeColor;
        private Color _defaultBackColor;
        /// <summary>
        /// Red, yellow and green mark error, warning and success in both the log and the
        /// highlighted controls.
        /// </summary>
        private Color YellowColor = Color.FromArgb(241, 196, 16);
        private Color RedColor = Color.FromArgb(231, 76, 60);
        private Color GreenColor = Color.FromArgb(46, 204, 113);
        private Color BlueColor = Color.FromArgb(122, 193, 225);
        #endregion
        private void btnTestRedis_Click(object sender, EventArgs e)
        {
            TestRedis();
        }


        /// <summary>
        /// Opens a StackExchange.Redis connection to the Web cache settings; Connect throwing is
        /// the failure case. For example, host1, 6379 and 0 give "host1:6379,defaultDatabase=0".
        /// </summary>
        private void TestRedis()
        {
            var strConnection = string.Format("{0}:{1},defaultDatabase={2}", txtWebCacheServerIp.Text, txtWebCacheServerPort.Text, txtWebCacheServerDefaultDb.Text);
            try
            {
                ConnectionMultiplexer testConn = ConnectionMultiplexer.Connect(strConnection);
                // The connection is disposed at once; only opening it is tested.
                testConn.Dispose();
                SetControlColor(RemindType.Success, txtWebCacheServerPort, txtWebCacheServerDefaultDb, btnTestRedis);
                RichTextBoxAppendText("信息：[Redis]测试通过！", GreenColor, RemindType.Success, txtWebCacheServerPort, txtWebCacheServerDefaultDb, btnTestRedis);
            }
            catch (Exception ex)
            {
                SetControlColor(RemindType.Error, txtWebCacheServerPort, txtWebCacheServerDefaultDb, btnTestRedis);
                RichTextBoxAppendText("错误：[Redis]测试失败！异常信息：" + ex.Message + " redis连接=" + strConnection, RedColor, RemindType.Error, txtWebCacheServerPort, txtWebCacheServerDefaultDb, btnTestRedis);
            }

        }

        /// <summary>
        /// Posts the text to lblStatus on the UI thread. Calls queue in order, so a start message
        /// followed at once by its end message may pass too fast to be seen.
        /// </summary>
        private void SetStatus(string status)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                lblStatus.Text = status;
            }));
        }

        /// <summary>
        /// Runs the six tests one after another on the calling thread. Each test catches its own
        /// exceptions, so a failed test does not stop the later ones.
        /// </summary>
        private void TestAll()
        {
            SetStatus("开始测试主站点*********************");
            TestWeb();
            SetStatus("测试主站点已完成==================");
            SetStatus("开始测试附件服务*********************");
            TestAttachmentServcie();
            SetStatus("测试附件服务已完成==================");
            SetStatus("开始测试单点登录*********************");
            TestSSO();
            SetStatus("测试单点登录已完成==================");
            SetStatus("开始测试Redis*********************");
            TestRedis();
            SetStatus("测试Redis已完成==================");
            SetStatus("开始测试数据库连接*********************");
            TestDbConnection();
            SetStatus("测试数据库连接已完成==================");
            SetStatus("开始测试资源站点*********************");
            TestResource();
            SetStatus("测试资源站点已完成==================");
        }

        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            TestDbConnection();
        }

        /// <summary>
        /// Opens and closes one Oracle connection with the text in txtWebDbConnStr; nothing is
        /// queried.
        /// </summary>
        private void TestDbConnection()
        {
            var connStr = txtWebDbConnStr.Text;
            try
            {
                OracleConnection conn = new OracleConnection(connStr);
                conn.Open();
                conn.Close();
                SetControlColor(RemindType.Success, txtWebDbConnStr, btnTestConnection);
                RichTextBoxAppendText("信息：[平台数据库连接]测试通过！", GreenColor, RemindType.Success, txtWebDbConnStr, btnTestConnection);
            }
            catch (Exception ex)
            {
                SetControlColor(RemindType.Error, txtWebDbConnStr, btnTestConnection);
                RichTextBoxAppendText("错误：[平台数据库连接]测试失败！异常信息：" + ex.Message + " 连接串=" + connStr, RedColor, RemindType.Error, txtWebDbConnStr, btnTestConnection);
            }
        }

        /// <summary>
        /// Checks only what the chosen install items need: a folder always, site name and port for
        /// "web", and the service host name for "sso". The first missing value gets a warning and
        /// focus, and the method returns false. The list must be non-null, since Contains is called
        /// on it.
        /// </summary>
        private bool PreDeployReady(List<string> installItems = null)
        {
            var iisDir = txtIISDircetory.Text;  //部署站点物理目录
            var webPort = txtRootWebPort.Text;  //部署站点端口
            var siteName = txtWebSiteName.Text; //部署网站名

            var windowsServiceHostName = txtWindowsServiceName.Text; //windows宿主名称

            var siteExist = false;
            var webExist = false;
            // siteExist is set for the "sso" item and gates the service host name check.
            if (installItems.Contains("web"))
            {
                webExist = true;
            }
            if (installItems.Contains("sso"))
            {
                siteExist = true;
            }
            if (string.IsNullOrEmpty(iisDir))
            {
                MessageBox.Show("请选择部署站点目录!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtIISDircetory.Focus();
                return false;
            }

            if (webExist)
            {
                if (string.IsNullOrEmpty(siteName))
                {
                    MessageBox.Show("站点名称不能为空!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtWebSiteName.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(webPort))
                {
                    MessageBox.Show("站点端口号不能为空!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtRootWebPort.Focus();
                    return false;
                }
            }
            if (siteExist)
            {
                if (string.IsNullOrEmpty(windowsServiceHostName))
                {
                    MessageBox.Show("服务宿主名称不能为空!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtWindowsServiceName.Focus();
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// Queued on the UI thread. Focuses the first control and colors all of them, so the
        /// control the user should look at goes first. An empty list does nothing.
        /// </summary>
        private void SetControlColor(RemindType type, params Control[] controls)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (controls != null && controls.Length > 0)
                {
                    controls[0].Focus();
                    foreach (var control in controls)
                    {
                        SetControlColor(type, control);
                    }
                }
            }
            ));
        }

        /// <summary>
        /// Sets the background by remind type. Any other value leaves the background as it is.
        /// </summary>
        private void SetControlColor(RemindType type, Control control)
        {
            switch (type)
            {
                case RemindType.Error:
                    control.BackColor = this.RedColor;
                    break;

                case RemindType.Warning:
                    control.BackColor = YellowColor;
                    break;

                case RemindType.Success:
                    control.BackColor = this.GreenColor;
                    break;

                default:
                    break;
            }
            // The text always turns black so it stays readable on red, yellow or green.
            control.ForeColor = Color.Black;
        }

        /// <summary>
        /// Folder, port and service host name are always required, and the site name only when
        /// checkSiteName is true. A single control binds to the non-params overload, so the box
        /// turns yellow at once, without a focus change. tsmiTestAll_Click passes false.
        /// </summary>
        private bool CheckInput(bool checkSiteName, List<string> installItems = null)
        {
            var iisDir = txtIISDircetory.Text;  //部署站点物理目录
            var webPort = txtRootWebPort.Text;  //部署站点端口
            var siteName = txtWebSiteName.Text; //部署网站名
            var windowsServiceHostName = txtWindowsServiceName.Text; //windows宿主名称

            if (string.IsNullOrEmpty(iisDir))
            {
                MessageBox.Show("请选择部署站点目录!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SetControlColor(RemindType.Warning, txtIISDircetory);
                return false;
            }

            if (string.IsNullOrEmpty(webPort))
            {
                MessageBox.Show("站点端口号不能为空!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SetControlColor(RemindType.Warning, txtRootWebPort);
                return false;
            }

            if (checkSiteName)
            {
                if (string.IsNullOrEmpty(siteName))
                {
                    MessageBox.Show("站点名称不能为空!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    SetControlColor(RemindType.Warning, txtWebSiteName);
                    return false;
                }
            }

            if (string.IsNullOrEmpty(windowsServiceHostName))
            {
                MessageBox.Show("服务宿主名称不能为空!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                SetControlColor(RemindType.Warning, txtWindowsServiceName);
                return false;
            }
            
            return true;


        }
        /// <summary>
        /// 检查单点登入输入,专用于单点登入保存修改
        /// </summary>
        /// <returns></returns>
        private bool CheckSSOInput()
        {
            // Used by tsmiSaveAll_Click before writing the service files. An empty name skips only
            // the three SSO saves, not the whole save.
            var windowsServiceHostName = txtWindowsServiceName.Text; //windows宿主名称

            if (string.IsNullOrEmpty(windowsServiceHostName))
            {
                MessageBox.Show("服务宿主名称不能为空!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtWindowsServiceName.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// 执行部署
        /// </summary>
        private void Deploy(List<string> installItems)
        {
            // Trailing backslashes are trimmed, so both the argument to Install.bat and the
            // service script path built from it have no trailing separator.
            var iisDir = txtIISDircetory.Text.TrimEnd('\\');
            var webPort = txtRootWebPort.Text;
            var siteName = txtWebSiteName.Text;

            var windowsServiceHostName = txtWindowsServiceName.Text;
            // This is a substring test on each subdirectory's own name. Any subdirectory whose name
            // contains "Web" counts as proof that the deployment files were copied.
            if (!Directory.Exists(iisDir) || Directory.GetDirectories(iisDir).Where(t => Path.GetFileName(t).IndexOf("Web") >= 0).Count() == 0)
            {
                MessageBox.Show("部署站点目录不存在部署文件，请先执行复制部署文件到部署站点目录,再执行部署");
                return;
            }

            // Shown on the UI thread before the worker starts. Both the cancelled path and the
            // normal end hide it again through BeginInvoke.
            gpProgress.Show();
            // A plain thread keeps the window responsive while scripts run. The worker uses only
            // the values captured above, not the boxes.
            Thread thread = new Thread(() =>
             {
                 // False once a script is skipped for its arguments; the final message says so.
                 bool succeeded = true;
                 //部署站点
                 if (installItems.Contains("web"))
                 {
                     // The recreate prompt appears only when IIS already lists a site with this
                     // name; short-circuiting skips it otherwise. Answering No cancels the whole
                     // deployment, including the service step.
                     if (!CheckExistIISWebSite(siteName) ||
                MessageBox.Show("站点名：" + siteName + "已存在，是否重新创建站点", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                     {
                         SetStatus("开始部署站点***********************");
                         // Install.bat is taken from the tool's working directory, not from the
                         // target folder.
                         var installBatFile = Path.Combine(Environment.CurrentDirectory, "自动部署脚本\\Install.bat");
                         // The three values are passed as space-separated arguments, the folder
                         // quoted so a space in it stays inside one argument.
                         // txtWebSiteName and txtRootWebPort reject typed spaces through
                         // txtNoSpace_KeyPress, so each of them stays a single argument.
                         succeeded &= ExecuteBat(installBatFile, siteName + " \"" + iisDir + "\" " + webPort);
                         SetStatus("部署站点已完成===========================");
                     }
                     else
                     {
                         this.BeginInvoke(new MethodInvoker(() =>
                         {
                             gpProgress.Hide();
                         }
                        ));
                         return;
                     }

                 }

                 //部署单点登入/附件服务
                 if (installItems.Contains("sso"))
                 {
                     SetStatus("开始部署单点登录、附件服务***********************");
                     // The service script is taken from the target folder, so the files must have
                     // been copied there first.
                     var installServiceBatFile = Path.Combine(iisDir, "ServiceHost\\V75\\installService.bat");
                     succeeded &= ExecuteBat(installServiceBatFile, windowsServiceHostName);
                     SetStatus("部署单点登录、附件服务已完成===========================");
                 }



                 // Granting and iisreset run only for the web item, after the service step.
                 // iisreset is started without waiting for it to finish.
                 if (installItems.Contains("web"))
                 {
                     //对部署站点目录进行Authenticated用户授权处理
                     string grantPath = iisDir;
                     List<string> grantUsers = new List<string>();
                     grantUsers.Add("Authenticated Users");
                     GrantAuthenticatedToWebSite(grantPath, grantUsers);

                     //重置IIS
                     Process.Start(@"iisreset");
                 }


                 // succeeded reflects only whether every script was allowed to start. Script exit
                 // codes are not read.
                 MessageBox.Show(succeeded ? "部署成功！" : "部署失败：参数包含非法字符，已取消执行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                 this.BeginInvoke(new MethodInvoker(() =>
                 {
                     gpProgress.Hide();
                 }
                 ));
             });
            thread.Start();
        }

        //判断名为@webSiteName的站点是否存在
        public bool CheckExistIISWebSite(string webSiteName)
        {
            // A null list, meaning IIS could not be read, counts as the site not existing. Names
            // are compared exactly and case-sensitively with each site's ServerComment.
            List<WebSite> iisWebSites = GetIISWebSites();
            if (iisWebSites != null)
            {
                if (iisWebSites.Any(t => t.Name == webSiteName))
                {
                    return true;
                }
            }
            return false;
        }

        public List<WebSite> GetIISWebSites(string serverIp = "localhost")
        {
            try
            {
                List<WebSite> webSites = new List<WebSite>();
                DirectoryEntry w3svc = new DirectoryEntry(@"IIS://" + serverIp + "/w3svc");

                foreach (DirectoryEntry child in w3svc.Children)
                {
                    // Other children of w3svc, such as filters or application pools, are skipped
                    // by this schema class test.
                    if (child.SchemaClassName == "IIsWebServer")
                    {
                        webSites.Add(new WebSite
                        {
                            Name = child.Properties["ServerComment"][0].ToString(),
                            AppPoolName = child.Properties["AppPoolId"][0].ToString(),
                            BinddingPort = child.Properties["ServerBindings"][0].ToString()
                        });
                    }
                }
                return webSites;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 授权grantPath对Authoticated用户完全权限
        /// </summary>
        /// <param name="grantPath">授权目录</param>
        /// <param name="grantUsers">要授权的用户</param>
        private void GrantAuthenticatedToWebSite(string grantPath, List<string> grantUsers)
        {
            // The grant script comes from the tool's working directory. Users are processed one at
            // a time, with a status line before and after each. On the UI thread, as from
            // tsmiGrant_Click, the window waits for every script.
            var grantAuthorityToWebSiteBatPath = Path.Combine(Environment.CurrentDirectory, "自动部署脚本\\GrantAuthorityToWebSite.bat");
            grantUsers.ForEach((user) =>
            {
                SetStatus("开始对目录:" + grantPath + "授权给" + user + "用户完全控制权限************");
                // The quoted path and the quoted user name are passed as arguments. The quotes
                // keep a folder with a space and "Authenticated Users" as one argument each.
                ExecuteBat(grantAuthorityToWebSiteBatPath, "\"" + grantPath + "\" \"" + user + "\"");
                SetStatus("授权给" + user + "用户权限完成***********************");
            }
                );
        }
        /// <summary>
        /// 批量执行命令文件
        /// </summary>
        /// <param name="batFilePath"></param>
        /// <param name="arguments"></param>
        private bool ExecuteBat(string batFilePath, string arguments = "")
        {
            // The .bat file is run by cmd. These characters would let an argument chain or
            // redirect commands, so the call is skipped, a log line is written and false is
            // returned. No exception reaches the caller.
            if (arguments != null && arguments.IndexOfAny(new[] { '&', '|', '<', '>', '^' }) >= 0)
            {
                RENLAVIK.Utility.Logger.LoggerManager.Info("=============" + batFilePath + " 参数包含非法字符，已取消执行  ==============");
                return false;
            }
            // With UseShellExecute false and no redirection, the script runs with the tool's own
            // console settings and its output is not captured.
            ProcessStartInfo psi = new ProcessStartInfo()
            {
                FileName = batFilePath,
                RedirectStandardOutput = false,
                RedirectStandardError = false,
                RedirectStandardInput = false,
                UseShellExecute = false,
                Arguments = arguments
            };
            Process process = new Process() { StartInfo = psi };
            RENLAVIK.Utility.Logger.LoggerManager.Info("=============" + batFilePath + " Start  ==============");
            // WaitForExit blocks the calling thread until the script ends, so scripts never
            // overlap.
            process.Start();
            process.WaitForExit();
            RENLAVIK.Utility.Logger.LoggerManager.Info("=============" + batFilePath + " End  ==============");
            // True means the script ran to its end, whatever exit code it returned.
            return true;
        }



        /// <summary>
        /// Checks only that the folder box is not empty; whether the folder exists is not tested.
        /// </summary>
        private bool CheckIISDirInput()
        {
            var iisDir = txtIISDircetory.Text;  //部署站点物理目录

            if (string.IsNullOrEmpty(iisDir))
            {
                MessageBox.Show("请选择部署站点目录!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtIISDircetory.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rewrites host and port in the Web site's endpoint addresses while keeping each path,
        /// updates the login and portal pages, and adds, updates or removes httpCookies according
        /// to the domain radio. A missing file is skipped.
        /// </summary>
        private void SaveWebConfig(string webConfigPath)
        {
            if (checkFileExist(webConfigPath))
            {
                XDocument xml = XDocument.Load(webConfigPath);
                List<XElement> endpoints = xml.Descendants("endpoint").ToList();
                // Keeps basicHttpBinding endpoints whose address contains /WebServices/ after its
                // first character. Every endpoint needs binding and address attributes for this
                // filter.
                IEnumerable<XElement> basicHttpEndPoints = endpoints.Where(t => t.Attribute("binding").Value == "basicHttpBinding" && t.Attribute("address").Value.IndexOf(@"/WebServices/", StringComparison.OrdinalIgnoreCase) > 0);
                foreach (XElement basicHttpEndPoint in basicHttpEndPoints)
                {
                    if (basicHttpEndPoint.ToString().IndexOf("service/WebServices", StringComparison.Ordinal) > 0)
                        basicHttpEndPoint.SetAttributeValue("address", "http://" + txtRootWebIp.Text + ":" + txtRootWebPort.Text + basicHttpEndPoint.Attribute("address").Value.Substring(basicHttpEndPoint.Attribute("address").Value.IndexOf(@"/service/", StringComparison.OrdinalIgnoreCase)));
                }
                //更新单点登录的endpoint地址
                XElement ssoEndPoint = endpoints.First(t => t.Attribute("binding").Value == "netTcpBinding" && t.Attribute("name").Value.Equals("NetTcpBinding_IAuthorityService", StringComparison.OrdinalIgnoreCase));
                // Host and port are replaced and everything from "/RENLAVIK.Security/" on is kept.
                // The address must contain that segment or Substring throws.
                ssoEndPoint.SetAttributeValue("address", "net.tcp://" + txtWebSSOServiceIp.Text + ":" + txtWebSSOServicePort.Text + ssoEndPoint.Attribute("address").Value.Substring(ssoEndPoint.Attribute("address").Value.IndexOf(@"/RENLAVIK.Security/", StringComparison.OrdinalIgnoreCase)));

                // The authentication endpoint gets the same SSO IP and port as the authority
                // endpoint. Both must exist under these names, which are compared
                // case-insensitively.
                XElement authenticationEndPoint = endpoints.First(t => t.Attribute("binding").Value == "netTcpBinding" && t.Attribute("name").Value.Equals("NetTcpBinding_IAuthenticationService", StringComparison.OrdinalIgnoreCase)); authenticationEndPoint.SetAttributeValue("address", "net.tcp://" + txtWebSSOServiceIp.Text + ":" + txtWebSSOServicePort.Text + authenticationEndPoint.Attribute("address").Value.Substring(authenticationEndPoint.Attribute("address").Value.IndexOf(@"/RENLAVIK.Security/", StringComparison.OrdinalIgnoreCase)));
                //更新附件服务的endpoint地址
                XElement attachmentEndPoint = endpoints.First(t => t.Attribute("binding").Value == "netTcpBinding" && t.Attribute("name").Value.Equals("BasicHttpBinding_IAttachmentService", StringComparison.OrdinalIgnoreCase));
                attachmentEndPoint.SetAttributeValue("address", "net.tcp://" + txtWebAttachmentServiceIp.Text + ":" + txtWebAttachmentServicePort.Text + attachmentEndPoint.Attribute("address").Value.Substring(attachmentEndPoint.Attribute("address").Value.IndexOf(@"/Attachment", StringComparison.OrdinalIgnoreCase)));


                // The LoginPage and PortalPage keys must exist. Their values are written exactly
                // as typed, even when empty.
                List<XElement> appSettings = xml.Descendants("add").ToList();
                appSettings.First(t => t.Attribute("key").Value == "LoginPage").SetAttributeValue("value", txtLoginPage.Text);
                appSettings.First(t => t.Attribute("key").Value == "PortalPage").SetAttributeValue("value", txtPortalPage.Text);



                // With the domain option on, an existing httpCookies gets the new domain;
                // otherwise a new element is inserted just before the first globalization element,
                // which must exist. With the option off, every httpCookies element is removed.
                if (rd_cookies_yes.Checked)
                {
                    var httpCookies = xml.Descendants("httpCookies");
                    if (httpCookies.Count() > 0)
                    {
                        httpCookies.First().SetAttributeValue("domain", txtDomain.Text);
                    }
                    else
                    {
                        XElement newCookies = new XElement("httpCookies");
                        newCookies.Add(new XAttribute("domain", txtDomain.Text));
                        xml.Descendants("globalization").First().AddBeforeSelf(newCookies);
                    }
                }
                else
                {
                    var httpCookies = xml.Descendants("httpCookies");
                    if (httpCookies.Count() > 0)
                    {
                        httpCookies.Remove();
                    }
                }

                // The file was loaded without preserving whitespace, so saving writes it back with
                // XDocument's own indentation.
                xml.Save(webConfigPath);
            }
        }

        private void SaveWorkflowWebConfig(string webConfigPath)
        {
            if (checkFileExist(webConfigPath))
            {
                XDocument xml = XDocument.Load(webConfigPath);

                // Yes updates the first identity element, or appends a new one to the first
                // system.web, with impersonate true and the typed credentials.
                if (rd_wf_yes.Checked == true)
                {
                    var identity = xml.Descendants("identity");
                    if (identity.Count() > 0)
                    {
                        identity.First().SetAttributeValue("impersonate", "true");
                        identity.First().SetAttributeValue("userName", txtWorkflowSimUserName.Text);
                        identity.First().SetAttributeValue("password", txtWorkflowSimPwd.Text);
                    }
                    else
                    {
                        XElement identityele = new XElement("identity");
                        identityele.Add(new XAttribute("impersonate", "true"));
                        identityele.Add(new XAttribute("userName", txtWorkflowSimUserName.Text));
                        identityele.Add(new XAttribute("password", txtWorkflowSimPwd.Text));
                        xml.Descendants("system.web").First().Add(identityele);
                    }

                }

                else
                {
                    // No only switches an existing identity to false and still writes the typed
                    // user and password; no element is created. This branch also runs when neither
                    // radio is selected.
                    var identity = xml.Descendants("identity");
                    if (identity.Count() > 0)
                    {
                        identity.First().SetAttributeValue("impersonate", "false");
                        identity.First().SetAttributeValue("userName", txtWorkflowSimUserName.Text);
                        identity.First().SetAttributeValue("password", txtWorkflowSimPwd.Text);
                    }
                }

                xml.Save(webConfigPath);
            }
        }
        /// <summary>
        /// Same rules as SaveWorkflowWebConfig, using the Resource site's radios and boxes.
        /// </summary>
        private void SaveResourceWebConfig(string webConfigPath)
        {
            if (checkFileExist(webConfigPath))
            {
                XDocument xml = XDocument.Load(webConfigPath);

                if (rd_rs_yes.Checked == true)
                {
                    var identity = xml.Descendants("identity");
                    if (identity.Count() > 0)
                    {
                        identity.First().SetAttributeValue("impersonate", "true");
                        identity.First().SetAttributeValue("userName", txtResourceSimUsername.Text);
                        identity.First().SetAttributeValue("password", txtResourceSimPwd.Text);
                    }
                    else
                    {
                        XElement identityele = new XElement("identity");
                        identityele.Add(new XAttribute("impersonate", "true"));
                        identityele.Add(new XAttribute("userName", txtResourceSimUsername.Text));
                        identityele.Add(new XAttribute("password", txtResourceSimPwd.Text));
                        xml.Descendants("system.web").First().Add(identityele);
                    }
                }


                else
                {
                    var identity = xml.Descendants("identity");
                    if (identity.Count() > 0)
                    {
                        identity.First().SetAttributeValue("impersonate", "false");
                        identity.First().SetAttributeValue("userName", txtResourceSimUsername.Text);
                        identity.First().SetAttributeValue("password", txtResourceSimPwd.Text);
                    }
                }
                xml.Save(webConfigPath);
            }
        }

        /// <summary>
        /// Every error is swallowed, including a missing file or key, so the other Web saves go
        /// ahead regardless.
        /// </summary>
        private void SaveWebAppPlatformSetting(string settingPath)
        {
            try
            {
                XDocument xml = XDocument.Load(settingPath);
                List<XElement> appSettings = xml.Descendants("add").ToList();
                // For example, host1, 6380 and 2 are written as
                // "host1:6380,defaultDatabase=2,keepAlive=30", which LoadWebAppPlatformSetting
                // reads back as the same three values.
                appSettings.First(t => t.Attribute("key").Value == "Redis.ConnectionString").SetAttributeValue("value", string.Format("{0}:{1},defaultDatabase={2},keepAlive=30", txtWebCacheServerIp.Text, txtWebCacheServerPort.Text, txtWebCacheServerDefaultDb.Text));
                xml.Save(settingPath);
            }
            catch (Exception)
            {

            }

        }

        private void SaveWindowsServiceHostSetting(string settingPath)
        {
            if (checkFileExist(settingPath))
            {
                var winserviceDisplayName = txtWindowsServiceName.Text;
                if (string.IsNullOrEmpty(winserviceDisplayName))
                {
                    MessageBox.Show("服务宿主名称不能为空!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtWindowsServiceName.Focus();
                }

                XDocument xml = XDocument.Load(settingPath);
                List<XElement> appSettings = xml.Descendants("add").ToList();
                // The ServiceDisplayName and ServiceName keys must both exist, or First throws and
                // the file is not saved.
                appSettings.First(t => t.Attribute("key").Value == "ServiceDisplayName").SetAttributeValue("value", txtWindowsServiceDisplayName.Text);
                appSettings.First(t => t.Attribute("key").Value == "ServiceName").SetAttributeValue("value", txtWindowsServiceName.Text);
                xml.Save(settingPath);
            }
        }

        /// <summary>
        /// 保存单点登入配置
        /// </summary>
        /// <param name="settingPath"></param>
        private void SaveSSOServiceSetting(string settingPath)
        {
            // Points the authentication, authority and encryption services at the SSO IP and port,
            // and rewrites the Redis string in the same file. All three services, their base
            // addresses and the Redis key must exist; any exception before Save leaves the file
            // unchanged.
            if (checkFileExist(settingPath))
            {
                XDocument xml = XDocument.Load(settingPath);
                List<XElement> services = xml.Descendants("service").ToList();
                XElement authenticationService = services.First(s => s.Attribute("name").Value == "RENLAVIK.Security.Authentication.AuthenticationService");
                XElement authorityService = services.First(s => s.Attribute("name").Value == "RENLAVIK.Security.Authority.AuthorityService");

                XElement encryptionService = services.First(s => s.Attribute("name").Value == "RENLAVIK.Security.Authentication.EncryptionService");
                XElement authenticationBaseAddress = authenticationService.Descendants("add").First();

                // Authentication, authority and encryption base addresses all get the same host
                // and port. Each one keeps its path from "/RENLAVIK.Security/".
                authenticationBaseAddress.SetAttributeValue("baseAddress", "net.tcp://" + txtWindowsSSOServiceIp.Text + ":" + txtWindowsSSOServicePort.Text + authenticationBaseAddress.Attribute("baseAddress").Value.Substring(authenticationBaseAddress.Attribute("baseAddress").Value.IndexOf(@"/RENLAVIK.Security/", StringComparison.OrdinalIgnoreCase)));
                XElement authorityBaseAddress = authorityService.Descendants("add").First();
                authorityBaseAddress.SetAttributeValue("baseAddress", "net.tcp://" + txtWindowsSSOServiceIp.Text + ":" + txtWindowsSSOServicePort.Text + authorityBaseAddress.Attribute("baseAddress").Value.Substring(authorityBaseAddress.Attribute("baseAddress").Value.IndexOf(@"/RENLAVIK.Security/", StringComparison.OrdinalIgnoreCase)));
                XElement encryptionBaseAddress = encryptionService.Descendants("add").First();
                encryptionBaseAddress.SetAttributeValue("baseAddress", "net.tcp://" + txtWindowsSSOServiceIp.Text + ":" + txtWindowsSSOServicePort.Text + encryptionBaseAddress.Attribute("baseAddress").Value.Substring(encryptionBaseAddress.Attribute("baseAddress").Value.IndexOf(@"/RENLAVIK.Security/", StringComparison.OrdinalIgnoreCase)));
                //保存Redis连接

                XElement redisConnStr = xml.Descendants("add").First(t => t.Attribute("key").Value == "Redis.ConnectionString");
                // Same format as SaveWebAppPlatformSetting. The loaders read back only host, port
                // and defaultDatabase, so the keepAlive part is not shown.
                redisConnStr.SetAttributeValue("value", string.Format("{0}:{1},defaultDatabase={2},keepAlive=30", txtSSOCacheServerIp.Text, txtSSOCacheServerPort.Text, txtSSOCacheServerDefaultDb.Text));

                xml.Save(settingPath);
            }
        }

        /// <summary>
        /// 保存附件配置
        /// </summary>
        /// <param name="settingPath"></param>
        private void SaveAttachmentServiceSetting(string settingPath)
        {
            // Every endpoint of the attachment service gets the same IP and port and keeps its own
            // path from "/Attachment". An address without that text makes IndexOf return -1, and
            // Substring throws.
            if (checkFileExist(settingPath))
            {
                XDocument xml = XDocument.Load(settingPath);
                List<XElement> services = xml.Descendants("service").ToList();
                XElement serviceEle = services.First(s => s.Attribute("name").Value == "RENLAVIK.Attachment.Impl.AttachmentService");
                List<XElement> endpoints = serviceEle.Descendants("endpoint").ToList();
                foreach (var element in endpoints)
                {
                    element.SetAttributeValue("address", "net.tcp://" + txtWindowsAttachmentServiceIp.Text + ":" + txtWindowsAttachmentServicePort.Text + element.Attribute("address").Value.Substring(element.Attribute("address").Value.IndexOf(@"/Attachment", StringComparison.OrdinalIgnoreCase)));
                }
                xml.Save(settingPath);
            }
        }

        /// <summary>
        /// 保存数据库配置
        /// </summary>
        /// <param name="configPath"></param>
        /// <param name="connectionString"></param>
        private void SaveDatasourceConfig(string configPath, string connectionString)
        {
            // A missing file is skipped, so the same call list can include folders that a
            // deployment does not have.
            if (checkFileExist(configPath))
            {
                XDocument xml = XDocument.Load(configPath);

                List<XElement> dataSources = xml.Descendants("DataSource").ToList();
                foreach (XElement element in dataSources)
                {
                    var elename = element.Descendants("Name").First().Value;
                    // Only data sources whose first Name child is "Main" or "Default" get the new
                    // string; the others keep theirs. Each DataSource needs Name and
                    // ConnectionString children, or First throws.
                    if (elename == "Main" || elename == "Default")
                    {
                        element.Descendants("ConnectionString").First().Value = connectionString;
                    }
                }
                xml.Save(configPath);
            }
        }

        /// <summary>
        /// 保存基码，附件目录等的设置
        /// </summary>
        private void SaveCodes()
        {
            // An empty base-code box skips the whole save, which is also the state of the
            // dictionary group after a failed load.
            if (string.IsNullOrEmpty(txtCodePKBasicCode.Text))
            {
                return;
            }
            var connStr = txtWebDbConnStr.Text;
            OracleConnection conn = new OracleConnection(connStr);
            try
            {

                conn.Open();
                OracleCommand comm = new OracleCommand();
                comm.Connection = conn;
                // Oracle bind variables are named with a leading colon, and UpdateCode binds them
                // by name. One command serves all six rows; there is no transaction, so rows
                // updated before a failure keep their new values.
                comm.CommandText = @"update codes c set c.codevalue=:codeValue where c.typename=:typeName and codename=:codeName";

                UpdateCode(comm, this.txtCodePKBasicCode.Text, "客户信息", "主键基码");
                UpdateCode(comm, this.txtCodeAttachmentDir.Text, "系统参数", "附件目录");
                UpdateCode(comm, this.txtCodeAttachmentTmpDir.Text, "系统参数", "附件临时目录");
                UpdateCode(comm, this.txtCodeResourceDir.Text, "系统参数", "资源共享目录");
                UpdateCode(comm, this.txtCodeResourceUrl.Text, "系统参数", "资源虚拟目录");
                UpdateCode(comm, this.txtCodeDefaultPwd.Text, "系统参数", "初始密码");
            }
            catch (Exception ex)
            {
                MessageBox.Show("不好，[保存字典数据]失败！异常信息：" + ex.Message + " 连接串=" + connStr, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Parameters are cleared first so the shared command carries exactly three bindings on
        /// each call. An update that matches no row changes nothing and raises no error.
        /// </summary>
        private void UpdateCode(OracleCommand comm, string codeValue, string typeName, string codeName)
        {
            comm.Parameters.Clear();
            comm.Parameters.AddWithValue("codeValue", codeValue);
            comm.Parameters.AddWithValue("typeName", typeName);
            comm.Parameters.AddWithValue("codeName", codeName);
            comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Only a typed space is cancelled. Pasted text and values loaded from files can still
        /// contain spaces.
        /// </summary>
        private void txtNoSpace_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')   //不能有空格
            {
                e.Handled = true;
            }
        }

        private void btnTestResource_Click(object sender, EventArgs e)
        {
            TestResource();
        }

        /// <summary>
        /// Sends a GET to the resource URL. GetResponse throws for error statuses such as 404, so
        /// those count as failures. An empty or relative URL fails in WebRequest.Create, inside the
        /// same try.
        /// </summary>
        private void TestResource()
        {
            var resourceUrl = txtCodeResourceUrl.Text;

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(resourceUrl);
                // Caching is turned off so that a cached reply cannot hide a site that no longer
                // answers.
                HttpRequestCachePolicy policy = new HttpRequestCachePolicy(HttpRequestCacheLevel.NoCacheNoStore);
                request.CachePolicy = policy;
                request.Method = "GET";
                // The response is closed at once; only getting a successful status counts.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                response.Close();
                SetControlColor(RemindType.Success, txtCodeResourceUrl, btnTestResource);
                RichTextBoxAppendText("信息：资源站点测试成功！", GreenColor, RemindType.Success, txtCodeResourceUrl, btnTestResource);
            }
            catch (Exception ex)
            {
                SetControlColor(RemindType.Error, txtCodeResourceUrl);
                RichTextBoxAppendText("错误：[资源站点测试]失败！异常信息：" + ex.Message + " 地址=" + resourceUrl, RedColor, RemindType.Error, txtCodeResourceUrl, btnTestResource);
            }
        }

        /// <summary>
        /// The default colors are captured before anything recolors controls. The folder box is
        /// then pointed at the parent of the working directory and loaded.
        /// </summary>
        private void ctlDeployment_Load(object sender, EventArgs e)
        {
            _defaultForeColor = ForeColor;
            _defaultBackColor = BackColor;
            // Path.GetFullPath("..") resolves against the process working directory. A tool
            // started in D:\pkg\Tool therefore treats D:\pkg as both the source and the default
            // target.
            currentPath = Path.GetFullPath("..");

            txtIISDircetory.Text = Path.GetFullPath("..");
            LoadConfig(txtIISDircetory.Text);

            isLoad = true;
        }

        private void btnSelectIISDidtory_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = folderBrowserDialog1.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                var iisPath = folderBrowserDialog1.SelectedPath;
                var rootDir = this.currentPath;
                // The copy prompt appears only in Deploy mode for a folder different from
                // currentPath. The comparison is on exact text. Declining, choosing the same
                // folder, or any other mode just loads the chosen folder.
                if (iisPath != rootDir && managerType == "Deploy")
                {
                    if (MessageBox.Show("是否把当前目录的部署文件复制至此选择的目录", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        // Save, deploy and back are disabled during the copy, so none of them can
                        // start on a half-copied folder.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.gpProgress.Show();                                                                                      //启动遮罩
                            tsmiSaveAll.Enabled = false;
                            tsmiDeploy.Enabled = false;
                            btnBack.Enabled = false;

                        }));
                        SetStatus("开始复制部署需要的文件至部署站点目录***********************");

                        // The copy runs as a thread-pool task. The continuation is not on the UI
                        // thread either, so it hands its UI work back through BeginInvoke.
                        Task.Run(() =>
                        {

                            var copied = true;
                            // Only directories are enumerated here, so files lying directly in the
                            // source root are not copied.
                            var dirs = Directory.GetDirectories(rootDir);
                            // Each top-level subfolder is copied in parallel into a folder with
                            // the same name under the target. Files lying directly in the root are
                            // not enumerated. Any folder that fails makes the whole copy fail.
                            Parallel.ForEach(dirs, (dir) =>
                            {
                                //遍历所有Web，直接目录
                                var webDirname = Path.GetFileName(dir);
                                // Parallel bodies only ever write false, so concurrent writes
                                // cannot turn a failure back into success.
                                if (!CommonHelpers.CopyFilesToTargetPath(dir, iisPath + "\\" + webDirname))
                                    copied = false;
                            });
                            return copied;
                        }).ContinueWith((t) =>
                        {
                            SetStatus("结束复制部署需要的文件至部署站点目录***********************");
                            this.BeginInvoke(new MethodInvoker(() =>
                            {

                                // An incomplete copy is neither chosen nor loaded.
                                var copied = !t.IsFaulted && t.Result;
                                MessageBox.Show(copied ? "复制成功,加载部署站点目录的配置" : "复制失败,部署站点目录的文件不完整");
                                this.gpProgress.Hide();                                                                      //关闭遮罩
                                if (copied)
                                {
                                    txtIISDircetory.Text = iisPath;
                                    LoadConfig(iisPath);
                                }

                                // Controls are enabled again whatever the outcome of the copy.
                                tsmiSaveAll.Enabled = true;
                                tsmiDeploy.Enabled = true;
                                btnBack.Enabled = true;
                            }
                           ));
                        });

                    }
                    else
                    {
                        txtIISDircetory.Text = iisPath;
                        LoadConfig(iisPath);
                    }
                }
                else
                {
                    txtIISDircetory.Text = iisPath;
                    LoadConfig(iisPath);
                }

            }

        }
        /// <summary>
        /// The refresh button reloads the current folder, which clears the log and runs every
        /// consistency warning again.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            LoadConfig(txtIISDircetory.Text);
        }

        private void txtPortalPage_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtLoginPage_TextChanged(object sender, EventArgs e)
        {
        }



        private int GetCaretLineNumber(RichTextBox richTextBox)
        {
            int lineIndex;
            int charIndex;
            // The caret line is used, so the line counted is the one where the double-click left
            // the caret.
            charIndex = richTextBox.GetFirstCharIndexOfCurrentLine();
            // GetLineFromCharIndex is 0-based, so one is added to match the 1-based keys in
            // LogInfoContactControls.
            lineIndex = richTextBox.GetLineFromCharIndex(charIndex) + 1;
            return lineIndex;
        }

        /// <summary>
        /// A line logged with controls resets all highlights, then focuses and colors that line's
        /// controls by its remind type. Any non-empty line is then shown in full in a message box.
        /// </summary>
        private void txtInfo_DoubleClick(object sender, EventArgs e)
        {
            int nowClickLine = GetCaretLineNumber(txtInfo);
            if (LogInfoContactControls.ContainsKey(nowClickLine) && LogInfoContactControls[nowClickLine].Item2 != null && LogInfoContactControls[nowClickLine].Item2.Length > 0)
            {
                InitCheckState();

                LogInfoContactControls[nowClickLine].Item2[0].Focus();
                RemindType remindType = LogInfoContactControls[nowClickLine].Item1;
                foreach (var control in LogInfoContactControls[nowClickLine].Item2)
                {
                    SetControlColor(remindType, control);
                }
            }
            // Guards against a caret line beyond the last entry in Lines, such as in an empty log.
            if (nowClickLine - 1 >= txtInfo.Lines.Length)
            {
                return;
            }
            // The 1-based line number is turned back into a 0-based index into Lines.
            var content = txtInfo.Lines[nowClickLine - 1].ToString();
            if (content.Length > 0)
            {

                MessageBox.Show(content);
            }

        }

        /// <summary>
        /// After confirmation, copies every top-level subfolder of currentPath into the folder in
        /// txtIISDircetory, then reloads that folder if the copy succeeded. The same folder is
        /// refused. Declining only reloads the chosen folder.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {

            var iisPath = txtIISDircetory.Text;
            // Exact string comparison: paths that differ only in case or by a trailing backslash
            // count as different folders.
            if (iisPath != currentPath)
            {
                if (System.Windows.Forms.MessageBox.Show("确定把当前目录的部署文件复制至此选择的目录", "提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.gpProgress.Show();                                                                                      //启动遮罩

                        tsmiSaveAll.Enabled = false;
                        tsmiDeploy.Enabled = false;
                        btnBack.Enabled = false;
                    }
                   ));
                    SetStatus("开始复制部署需要的文件至部署站点目录***********************");


                    Task.Run(() =>
                    {

                        var copied = true;
                        var dirs = Directory.GetDirectories(currentPath);
                        Parallel.ForEach(dirs, (dir) =>
                        {
                            //遍历所有Web，直接目录
                            var webDirname = Path.GetFileName(dir);
                            if (!CommonHelpers.CopyFilesToTargetPath(dir, iisPath + "\\" + webDirname))
                                copied = false;
                        });
                        return copied;
                    }).ContinueWith((t) =>
                    {
                        SetStatus("结束复制部署需要的文件至部署站点目录***********************");
                        this.BeginInvoke(new MethodInvoker(() =>
                        {


                            var copied = !t.IsFaulted && t.Result;
                            MessageBox.Show(copied ? "复制成功,加载部署站点目录的配置" : "复制失败,部署站点目录的文件不完整");
                            this.gpProgress.Hide();                                                                      //关闭遮罩
                            if (copied)
                                LoadConfig(iisPath);

                            txtIISDircetory.Text = iisPath;
                            tsmiSaveAll.Enabled = true;
                            tsmiDeploy.Enabled = true;
                            btnBack.Enabled = true;
                        }
                       ));
                    });

                }
                else
                {
                    txtIISDircetory.Text = iisPath;
                    LoadConfig(iisPath);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("目录相同，无需复制");
            }

        }

        /// <summary>
        /// Clears the RichTextBox that opened the menu, and the line map with it, so old keys
        /// cannot point at new lines. The cast holds because txtInfo is the only control using this
        /// menu.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.SourceControl.Select();
            RichTextBox richTextBox = (RichTextBox)contextMenuStrip1.SourceControl;
            richTextBox.Clear();
            LogInfoContactControls.Clear();

        }

        /// <summary>
        /// Copies the current selection of the log box to the clipboard.
        /// </summary>
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.SourceControl.Select();
            RichTextBox richTextBox = (RichTextBox)contextMenuStrip1.SourceControl;
            richTextBox.Copy();
        }

        /// <summary>
        /// Selects the whole log so that a following copy takes every line.
        /// </summary>
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.SourceControl.Select();
            RichTextBox richTextBox = (RichTextBox)contextMenuStrip1.SourceControl;
            richTextBox.SelectAll();
        }


        #region MenuStrip
        /// <summary>
        /// Lists the Tag of each checked section for confirmation, then saves the chosen sections
        /// in a fixed order: Web, service host, impersonation, connection strings, codes. Files
        /// that do not exist are skipped, which is why the message speaks of existing files. The
        /// folder is then reloaded, so the warnings reflect what was written.
        /// </summary>
        private void tsmiSaveAll_Click(object sender, EventArgs e)
        {
            var iisPath = txtIISDircetory.Text;
            if (!CheckIISDirInput())
            {
                return;
            }
            // chkDataBase covers the dictionary codes in the database; chkDatabaseConfig covers
            // the connection strings in config files.
            CheckBox[] chks = new CheckBox[] { chkWebConfig, chkIdentity, chkDatabaseConfig, chkSSO, chkDataBase };
            List<string> selectConfigs = new List<string>();
            foreach (CheckBox box in chks)
            {
                if (box.Checked)
                {
                    selectConfigs.Add(box.Tag.ToString());
                }
            }
            string str = "";
            if (selectConfigs.Count == 0)
            {
                MessageBox.Show("请选择需保存的项!");
                return;
            }
            else
            {
                // Two checked boxes give a message of two lines, numbered 1. and 2., each ending
                // in a tab and a newline.
                for (int i = 0; i < selectConfigs.Count; i++)
                {
                    str += (i + 1) + ". " + selectConfigs[i] + "\t\n";
                }
                DialogResult result = MessageBox.Show(str, "确认保存项", MessageBoxButtons.OKCancel, MessageBoxIcon.None);
                if (result == DialogResult.OK)
                {
                    // The Web section writes Web.config and the Redis string in
                    // platform.appsetting.config together.
                    if (chkWebConfig.Checked)
                    {
                        SaveWebConfig(iisPath + "\\Web\\Web.config");
                        SaveWebAppPlatformSetting(iisPath + "\\Web\\platform.appsetting.config");
                    }
                    //如果单点登入配置则判断名称
                    if (chkSSO.Checked && CheckSSOInput())
                    {
                        SaveWindowsServiceHostSetting(iisPath + "\\ServiceHost\\V75\\RENLAVIK.ServiceHost.exe.config");
                        SaveSSOServiceSetting(iisPath + "\\ServiceHost\\V75\\Services\\Security\\RENLAVIK.Security.dll.config");
                        SaveAttachmentServiceSetting(iisPath + "\\ServiceHost\\V75\\Services\\Attachment\\RENLAVIK.Attachment.dll.config");
                    }
                    if (chkIdentity.Checked)
                    {
                        SaveWorkflowWebConfig(iisPath + @"\Workflow\web.config");
                        SaveResourceWebConfig(iisPath + @"\Resource\web.config");
                    }
                    if (chkDatabaseConfig.Checked)
                    {
                        // One connection string goes to all eight DataSources.config files. This
                        // includes RearWindow, which LoadConfig neither reads nor compares.
                        var connectionString = txtWebDbConnStr.Text;
                        SaveDatasourceConfig(iisPath + @"\Web\DataSources.config", connectionString);
                        SaveDatasourceConfig(iisPath + @"\SystemManager\DataSources.config", connectionString);
                        SaveDatasourceConfig(iisPath + @"\Workflow\DataSources.config", connectionString);
                        SaveDatasourceConfig(iisPath + @"\Designer\DataSources.config", connectionString);
                        SaveDatasourceConfig(iisPath + @"\Service\DataSources.config", connectionString);
                        SaveDatasourceConfig(iisPath + @"\RearWindow\DataSources.config", connectionString);
                        //保存单点登入、附件服务数据库配置
                        SaveDatasourceConfig(iisPath + "\\ServiceHost\\V75\\Services\\Security\\DataSources.config", connectionString);
                        SaveDatasourceConfig(iisPath + "\\ServiceHost\\V75\\Services\\Attachment\\DataSources.config", connectionString);
                    }
                    if (chkDataBase.Checked)
                    {
                        // SaveCodes connects with the text in txtWebDbConnStr. With both database
                        // sections checked, the codes go to the database just written into the
                        // config files.
                        SaveCodes();
                    }
                    tsmiDeploy.Enabled = true;
                    MessageBox.Show("有存在的文件已保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadConfig(txtIISDircetory.Text);
                }
            }
        }

        private void tsmiDeploy_Click(object sender, EventArgs e)
        {
            if (installItemsFrm != null)
            {
                installItemsFrm.ShowDialog();
                // closeSelWindow true means the dialog was dismissed, so nothing happens. An empty
                // selection also does nothing.
                if (!installItemsFrm.closeSelWindow)
                {
                    List<string> installItems = installItemsFrm.installItems;
                    if (installItems.Count > 0)
                    {
                        if (!PreDeployReady(installItems))              //检查部署前的必填项
                        {
                            return;
                        }
                        Deploy(installItems);
                    }
                }
            }
        }

        private void tsmiTestAll_Click(object sender, EventArgs e)
        {
            InitCheckState();
            if (!CheckInput(false))
                return;

            gpProgress.Show();
            // The tests run on a new thread so the window stays responsive. The results arrive in
            // the log through BeginInvoke.
            Thread thread = new Thread(() =>
           {
               TestAll();
               this.BeginInvoke(new MethodInvoker(() =>
               {
                   gpProgress.Hide();
               }
              ));
           });
            thread.Start();
        }

        /// <summary>
        /// Stops the service if it is running, waits up to one minute for it to report Stopped,
        /// then starts it. An unknown service, a timeout or missing rights all end in the warning
        /// message.
        /// </summary>
        private void tsmiRestartService_Click(object sender, EventArgs e)
        {
            var serviceName = txtWindowsServiceName.Text;
            try
            {
                ServiceController sc = new ServiceController(serviceName);
                if (sc.Status == ServiceControllerStatus.Running)
                    sc.Stop();
                // A service that is already stopped passes this wait at once. The success message
                // follows Start without waiting for the service to report Running.
                sc.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 1, 0));
                sc.Start();
                MessageBox.Show("重启服务成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("不好，[重启服务]失败！异常信息：" + ex.Message + " 服务名称=" + serviceName, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Uses the same connection string format as the saved Redis setting. Connecting and
        /// clearing run on the UI thread, so the window waits for both.
        /// </summary>
        private void tsmiClearCache_Click(object sender, EventArgs e)
        {
            var strConnection = string.Format("{0}:{1},defaultDatabase={2},keepAlive=30", txtWebCacheServerIp.Text, txtWebCacheServerPort.Text, txtWebCacheServerDefaultDb.Text);
            try
            {
                RedisManager redisManager = new RedisManager(strConnection);
                redisManager.ClearCache();
                MessageBox.Show("清除缓存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("不好，[清除缓存]失败！异常信息：" + ex.Message + " 连接串=" + strConnection, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only a failure to start the process reaches the catch. The success message appears while
        /// the reset may still be running.
        /// </summary>
        private void tsmiResetIIS_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("iisreset");
                MessageBox.Show("重启IIS成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("不好，[重启IIS成功]失败！异常信息：" + ex.Message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// These two are created once in the constructor and reused on every click; selectCacheFrm
        /// is recreated on each click with the current folder.
        /// </summary>
        private frmSelectInstallItems installItemsFrm;
        private frmSelectGrantUsers grantUsersFrm;
        private frmSelectCache selectCacheFrm;
        /// <summary>
        /// Needs a non-empty folder that exists. The grant scripts then run on the UI thread, which
        /// waits for each one.
        /// </summary>
        private void tsmiGrant_Click(object sender, EventArgs e)
        {
            var iisPath = txtIISDircetory.Text;
            if (iisPath == "")
            {
                MessageBox.Show("请选择web站点的物理目录路径");
            }
            else if (!Directory.Exists(iisPath))
            {
                MessageBox.Show("web站点物理目录路径不存在");
            }
            else
            {
                if (grantUsersFrm != null)
                {
                    grantUsersFrm.ShowDialog();
                    if (!grantUsersFrm.closeSelWindow)
                    {
                        List<string> grantUsers = grantUsersFrm.grantUsers;
                        if (grantUsers.Count > 0)
                        {
                            GrantAuthenticatedToWebSite(iisPath, grantUsers);
                        }
                    }
                }
            }
        }

        private void tsmiCacheManage_Click(object sender, EventArgs e)
        {
            var iisPath = txtIISDircetory.Text;
            var deploymentPath = iisPath;
            var webCacheServerIp = txtWebCacheServerIp.Text;
            var webCacheServerPort = txtWebCacheServerPort.Text;
            var webCacheServerDefaultDb = txtWebCacheServerDefaultDb.Text;

            if (deploymentPath == "")
            {
                MessageBox.Show("请选择web站点的物理目录路径");
            }
            else if (!Directory.Exists(deploymentPath))
            {
                MessageBox.Show("web站点物理目录路径不存在");
            }
            else
            {
                selectCacheFrm = new frmSelectCache(deploymentPath);
                if (selectCacheFrm != null)
                {
                    selectCacheFrm.ShowDialog();

                    // Here closeSelWindow true triggers a reload, so cache changes made in the
                    // dialog show up in the boxes. The install and grant dialogs instead go ahead
                    // when the flag is false.
                    if (selectCacheFrm.closeSelWindow)
                    {
                        this.LoadConfig(iisPath);
                    }
                }
            }
        }

        private void tsmiCondition_Click(object sender, EventArgs e)
        {
            var conditionFrm = new frmCondition();
            conditionFrm.ShowDialog();
        }

        /// <summary>
        /// explorer.exe hands the URL to the default browser. No path is added, so the site root
        /// opens.
        /// </summary>
        private void tsmiBrowse_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "http://" + txtRootWebIp.Text + ":" + txtRootWebPort.Text);
        }

        private void tsmiHelp_Click(object sender, EventArgs e)
        {
            var helpFrm = new frmHelp();
            helpFrm.ShowDialog();
        }

        private void tsmiFileCompare_Click(object sender, EventArgs e)
        {
            var updatePath = AppDomain.CurrentDomain.BaseDirectory;
            // The parent of the tool's base directory is taken. For example, "D:\pkg\Tool\"
            // becomes "D:\pkg", and "/pkg/Tool/" becomes "/pkg". That folder must hold
            // Web\Web.config.
            var index = updatePath.TrimEnd('\\', '/').LastIndexOfAny(new[] { '\\', '/' });
            // index > 0 requires a separator after the first character. A path with no such
            // separator is left unchanged and checked as it is.
            if (index > 0)
            {
                updatePath = updatePath.Substring(0, index);
            }
            if (updatePath == "" || !File.Exists(updatePath + @"\Web\Web.config"))
            {
                MessageBox.Show("请将部署工具放在正确的更新包目录下！");
            }
            else
            {
                var fileCompareFrm = new frmFileCompare(updatePath);
                fileCompareFrm.ShowDialog();
            }
        }
        #endregion

        #region 返回
        //选择更新目录返回
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Forwards the click to the BackClick subscribers, if there are any.
            if (BackClick != null)
            {
                BackClick(sender, e);
            }
        }
        #endregion


    }
}
