/*
 * Reads and rewrites the cache-provider settings in a group of web application config files under
 * one root folder. The constructor that takes the folder opens the Workflow web.config, finds the
 * Unity registration for ICacheProvider and pre-selects the matching radio button. For Redis it
 * also fills the host, port and database boxes from the platform app settings. On OK,
 * button1_Click checks the selection, ConfigCachePath rewrites the two cache registrations in each
 * Unity config, and ConfigWebPlatformRedisKey rewrites the platform app settings. Every path is
 * WebPath plus a CatcheConfigPath suffix, so WebPath must be set before OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.IO;

namespace RENLAVIK.AutoDeploymentTool
{
    public partial class frmSelectCache : Form
    {

        /// <summary>
        /// Root folder of the deployed sites. Only the constructor that takes a path sets it; with
        /// the parameterless constructor it stays null.
        /// </summary>
        public string WebPath { get; set; }
        /// <summary>
        /// 已安装的
        /// </summary>
        public List<string> installItems = new List<string>();
        /// <summary>
        /// 关闭窗口
        /// </summary>
        public bool closeSelWindow = false;
        /// <summary>
        /// 是否打开此窗口
        /// </summary>
        public bool isOpenThisWindow = true;
        /// <summary>
        /// Leaves WebPath unset and checks no radio button, because the designer checks none of
        /// them.
        /// </summary>
        public frmSelectCache()
        {
            InitializeComponent();
        }
        public frmSelectCache(string webPath)
        {
            InitializeComponent();
            this.WebPath = webPath;

            string configFilePath = webPath + @"\Workflow\web.config";
            // Default choice. It is kept when the file has no ICacheProvider registration and when
            // mapTo names any provider other than Redis or Null.
            CacheProviderType cacheProviderType = CacheProviderType.MemoryCache;

            if (File.Exists(configFilePath))
            {
                XDocument xd = XDocument.Load(configFilePath);
                // Unity elements live in the Unity XML namespace, so the names must carry it or
                // nothing matches.
                var unityNodes = xd.Descendants("configuration").Descendants("{http://schemas.microsoft.com/practices/2010/unity}unity");
                if (unityNodes.Count() > 0)
                {
                    // Assumes the first unity element has a container child; without one, the
                    // Descendants call on the next line fails on null.
                    var container = unityNodes.FirstOrDefault().Element("{http://schemas.microsoft.com/practices/2010/unity}container");
                    var registNodes = container.Descendants("{http://schemas.microsoft.com/practices/2010/unity}register");
                    if (registNodes.Count() > 0)
                    {
                        // Each register element is expected to have a type attribute, since .Value
                        // is read directly.
                        var curRegisterNodes = registNodes.Where(t => t.Attribute("type").Value == "RENLAVIK.Infrastructure.Caching.ICacheProvider, RENLAVIK.Infrastructure");
                        if (curRegisterNodes.Count() > 0)
                        {
                            string mapto = curRegisterNodes.FirstOrDefault().Attribute("mapTo").Value;
                            if (mapto == "RENLAVIK.Infrastructure.Caching.Impl.RedisCacheProvider, RENLAVIK.Infrastructure")
                            {
                                cacheProviderType = CacheProviderType.RedisCacheProvider;
                                // The Redis boxes are filled from the file only in the Redis case;
                                // for the other providers they keep their designer defaults.
                                LoadWebAppPlatformSetting(this.WebPath + @"\Web\platform.appsetting.config");
                            }
                            else if (mapto == "RENLAVIK.Infrastructure.Caching.Impl.NullCacheProvider, RENLAVIK.Infrastructure")
                            {
                                cacheProviderType = CacheProviderType.NullCacheProvider;
                            }
                        }
                        else
                        {
                            cacheProviderType = CacheProviderType.MemoryCache;
                        }
                    }
                }
            }
            else
            {
                this.rd_Redis.Checked = false;
                this.rdMemoryCache.Checked = false;
                this.rdNullCache.Checked = false;
                // Once the message is shown, the switch below still checks MemoryCache, because
                // cacheProviderType was never changed from its default.
                MessageBox.Show("找不到文件：" + configFilePath);
            }

            switch (cacheProviderType)
            {
                case CacheProviderType.MemoryCache:
                    this.rdMemoryCache.Checked = true;
                    break;
                case CacheProviderType.RedisCacheProvider:
                    this.rd_Redis.Checked = true;
                    break;
                case CacheProviderType.NullCacheProvider:
                    this.rdNullCache.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// 加载web平台的缓存信息
        /// </summary>
        /// <param name="settingPath"></param>
        private void LoadWebAppPlatformSetting(string settingPath)
        {
            // GetAppSettingValue returns an empty string both when the key is absent and when no
            // add element matches, so either case takes the default branch.
            var redisConnStr = GetAppSettingValue(settingPath, "Redis.ConnectionString");
            if (string.IsNullOrEmpty(redisConnStr))
            {
                // Restores the designer's default host, port and database.
                this.txtWebCacheServerIp.Text = "10.0.6.15";
                this.txtWebCacheServerPort.Text = "6379";
                this.txtWebCacheServerDefaultDb.Text = "1";
            }
            else
            {
                // Example: "cachehost:6380,defaultDatabase=2,keepAlive=30" gives the first item
                // "cachehost:6380". Split on ':' this yields host "cachehost" and port "6380", and
                // the defaultDatabase item then gives "2".
                var hostAndDbNo = redisConnStr.Split(',')[0];
                var ipAndport = hostAndDbNo.Split(':');
                this.txtWebCacheServerIp.Text = ipAndport[0];
                // A host written without a colon splits into one part, so the port falls back to
                // 6379.
                this.txtWebCacheServerPort.Text = ipAndport.Length == 2 ? ipAndport[1] : "6379";
                // Takes the defaultDatabase item as the database setting; without one the database
                // is 0, as for the Redis client.
                var defaultDb = redisConnStr.Split(',').FirstOrDefault(t => t.StartsWith("defaultDatabase="));
                this.txtWebCacheServerDefaultDb.Text = defaultDb == null ? "0" : defaultDb.Split('=')[1];
            }
        }
        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetAppSettingValue(string filePath, string key)
        {
            // Loading sits outside the try, so a missing or malformed file throws to the caller.
            // Only lookup failures are turned into an empty result.
            XDocument xd = XDocument.Load(filePath);
            var value = string.Empty;
            try
            {
                var addNodes = xd.Descendants("add").ToList();
                // First scans add elements in document order. If no key matches, or an add element
                // before the match lacks a key attribute, the exception is caught and the result
                // is empty.
                value = addNodes.First(t => t.Attribute("key").Value == key).Attribute("value").Value;
            }
            catch (System.Exception)
            {
                value = "";
            }
            return value;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            CacheProviderType cacheType;
            // Checks the buttons in the order memory, no cache, Redis. Being radio buttons in one
            // group box, at most one of them is checked anyway.
            if (rdMemoryCache.Checked)
            {
                cacheType = CacheProviderType.MemoryCache;
            }
            else if (rdNullCache.Checked)
            {
                cacheType = CacheProviderType.NullCacheProvider;
            }
            else if (rd_Redis.Checked)
            {
                cacheType = CacheProviderType.RedisCacheProvider;

                // Only emptiness is checked. Host, port and database text are written into the
                // connection string exactly as typed.
                if (string.IsNullOrEmpty(txtWebCacheServerIp.Text) || string.IsNullOrEmpty(txtWebCacheServerPort.Text) || string.IsNullOrEmpty(txtWebCacheServerDefaultDb.Text))
                {
                    MessageBox.Show("请输入缓存服务器IP与端口和缓存DataBase库号");
                    return;
                }
            }
            else
            {
                MessageBox.Show("请选择缓存方式！");
                return;
            }
            // A missing file only shows a message inside ConfigCachePath, so the remaining files
            // are still processed and the success message still appears.
            ConfigCachePath(cacheType, this.WebPath + CatcheConfigPath.workFlowWebConfigPath);
            ConfigCachePath(cacheType, this.WebPath + CatcheConfigPath.systemManagerWebConfigPath);
            ConfigCachePath(cacheType, this.WebPath + CatcheConfigPath.serviceWebConfigPath);
            ConfigCachePath(cacheType, this.WebPath + CatcheConfigPath.designerWebConfigPath);
            ConfigCachePath(cacheType, this.WebPath + CatcheConfigPath.rearWindowWebConfigPath);
            // isSSO is true only for the security service config. There a no-cache choice is
            // written as memory cache.
            ConfigCachePath(cacheType, this.WebPath + CatcheConfigPath.ssoSecurityConfigPath, true);
            // Writes CacheProviderName and, for Redis, the connection string built from the three
            // text boxes.
            ConfigWebPlatformRedisKey(cacheType, this.WebPath + CatcheConfigPath.webPlatformConfigPath);

            MessageBox.Show("配置成功");
            // Set only after every file has been written. The cancel button closes the form with
            // this flag still false.
            this.closeSelWindow = true;
            this.Close();
        }

        /// <summary>
        /// 保存在web平台中配置redis
        /// </summary>
        /// <param name="cacheType">cacheType:选择的缓存方式</param>
        /// <param name="configPath">web平台信息</param>
        public void ConfigWebPlatformRedisKey(CacheProviderType cacheType,string configPath)
        {
            if (File.Exists(configPath))
            {
                XDocument xd = XDocument.Load(configPath);

                // XDocument.Element returns the root only if it is named appSettings. Any other
                // root gives null, and the next line throws.
                var appSettingNode = xd.Element("appSettings");
                var webRedisConnectionStringNodes = appSettingNode.Descendants("add").Where(t => t.Attribute("key").Value == "Redis.ConnectionString");
                if (webRedisConnectionStringNodes.Count() > 0)
                {
                    // Removes the comment just before the connection string as well, the
                    // explanatory comment added beside it on an earlier save; any other node
                    // there stays.
                    var previousNode = webRedisConnectionStringNodes.FirstOrDefault().PreviousNode;
                    if (previousNode is XComment)
                        previousNode.Remove();
                    // Only the first Redis.ConnectionString entry and the comment just before it
                    // are removed. A second entry with that key would stay.
                    webRedisConnectionStringNodes.FirstOrDefault().Remove();
                }

                var cacheProviderNameNoades = appSettingNode.Descendants("add").Where(t => t.Attribute("key").Value == "CacheProviderName");
                if (cacheProviderNameNoades.Count() > 0)
                {
                    // Unlike the connection string, every CacheProviderName entry is removed, so
                    // exactly one remains after the add below.
                    cacheProviderNameNoades.Remove();
                }
                XElement cacheProviderNameNode = new XElement("add");
                cacheProviderNameNode.Add(new XAttribute("key", "CacheProviderName"));
                switch (cacheType)
                {
                    case CacheProviderType.MemoryCache:
                        cacheProviderNameNode.Add(new XAttribute("value", "MemoryCacheProvider"));
                        break;
                    case CacheProviderType.RedisCacheProvider:
                        cacheProviderNameNode.Add(new XAttribute("value", "RedisCacheProvider"));
                        break;
                    case CacheProviderType.NullCacheProvider:
                        cacheProviderNameNode.Add(new XAttribute("value", "NullCacheProvider"));
                        break;
                }
                // The new entry goes at the end of appSettings, not where the old one was.
                appSettingNode.Add(cacheProviderNameNode);

                if (cacheType ==CacheProviderType.RedisCacheProvider)
                {
                    string webRedisIp = this.txtWebCacheServerIp.Text;
                    string webRedisPort = this.txtWebCacheServerPort.Text;
                    string webRedisIpAndPort = webRedisIp + ":" + webRedisPort;
                    string webRedisDefaultDatabase = this.txtWebCacheServerDefaultDb.Text;

                    XElement webRedisConnectionStringNode = new XElement("add");
                    webRedisConnectionStringNode.Add(new XAttribute("key", "Redis.ConnectionString"));
                    // Example: host "cachehost", port "6380" and database "2" give
                    // "cachehost:6380,defaultDatabase=2,keepAlive=30,connectTimeout=1000,abortConnect=false".
                    // LoadWebAppPlatformSetting reads this format back when the form opens.
                    webRedisConnectionStringNode.Add(new XAttribute("value", webRedisIpAndPort + ",defaultDatabase=" + webRedisDefaultDatabase + ",keepAlive=30,connectTimeout=1000,abortConnect=false"));
                    var webRedisConnectionStringNodeComment = new XComment("redis链接字符串，下面的不配置的默认值是localhost:6379");
                    appSettingNode.Add(webRedisConnectionStringNode);
                    // The comment is inserted directly before the new element. The PreviousNode
                    // check above removes it on the next save, so comments do not pile up.
                    webRedisConnectionStringNode.AddBeforeSelf(webRedisConnectionStringNodeComment);
                }

                // Saved for every provider choice, since CacheProviderName and the removal of any
                // Redis connection string always change the file.
                xd.Save(configPath);
            }
            else
            {
                MessageBox.Show("该文件未进行修改，因为此文件不存在：" + configPath);
            }
        }

        /// <summary>
        /// 配置选择的缓存方式
        /// </summary>
        /// <param name="cacheType">缓存方式</param>
        /// <param name="configPath">需要配置的地址</param>
        /// <param name="isSSO">是否为V8SSO</param>
        public void ConfigCachePath(CacheProviderType cacheType, string configPath, bool isSSO = false)
        {
            if (File.Exists(configPath))
            {
                XDocument xd = XDocument.Load(configPath);
                var unityNodes = xd.Descendants("configuration").Descendants("{http://schemas.microsoft.com/practices/2010/unity}unity");
                if (unityNodes.Count() > 0)
                {
                    // Assumes a container element exists under the first unity element. Without
                    // one, the Descendants call on the next line fails on null.
                    var container = unityNodes.FirstOrDefault().Element("{http://schemas.microsoft.com/practices/2010/unity}container");
                    //删除已配置的老的redis信息
                    var registNodes = container.Descendants("{http://schemas.microsoft.com/practices/2010/unity}register");
                    if (registNodes.Count() > 0)
                    {
                        var curRegisterNodes = registNodes.Where(t => t.Attribute("type").Value == "RENLAVIK.Infrastructure.Caching.ICacheProvider, RENLAVIK.Infrastructure");
                        if (curRegisterNodes.Count() > 0)
                        {
                            // Removes every ICacheProvider registration, so re-running with a new
                            // choice leaves a single one.
                            curRegisterNodes.Remove();
                        }
                        var unitCacheRegisterNodes = registNodes.Where(t => t.Attribute("type").Value == "RENLAVIK.InfrastructureData.Cache.IL2WithDependencyCacheProvider, RENLAVIK.InfrastructureData");
                        if (unitCacheRegisterNodes.Count() > 0)
                        {
                            // The second interface is cleared in the same way, so each saved file
                            // ends with exactly one registration per interface.
                            unitCacheRegisterNodes.Remove();
                        }
                    }
                    //重新配置
                    XElement registerNode = new XElement("{http://schemas.microsoft.com/practices/2010/unity}register");
                    registerNode.Add(new XAttribute("type", "RENLAVIK.Infrastructure.Caching.ICacheProvider, RENLAVIK.Infrastructure"));

                    XElement registerNode_UnityCache = new XElement("{http://schemas.microsoft.com/practices/2010/unity}register");
                    registerNode_UnityCache.Add(new XAttribute("type", "RENLAVIK.InfrastructureData.Cache.IL2WithDependencyCacheProvider, RENLAVIK.InfrastructureData"));
                   
                    switch (cacheType)
                    {
                        case CacheProviderType.RedisCacheProvider:
                            registerNode.Add(new XAttribute("mapTo", "RENLAVIK.Infrastructure.Caching.Impl.RedisCacheProvider, RENLAVIK.Infrastructure"));
                            container.Add(registerNode);

                            registerNode_UnityCache.Add(new XAttribute("mapTo", "RENLAVIK.InfrastructureData.Cache.RedisL2WithDependencyCacheProvider, RENLAVIK.InfrastructureData"));
                            container.Add(registerNode_UnityCache);
                            break;
                        case CacheProviderType.NullCacheProvider:
                            //如果是V8SSO的话，无缓存改为memcache
                            if (isSSO)
                            {
                                registerNode.Add(new XAttribute("mapTo", "RENLAVIK.Infrastructure.Caching.Impl.MemoryCacheProvider, RENLAVIK.Infrastructure"));
                                container.Add(registerNode);

                                registerNode_UnityCache.Add(new XAttribute("mapTo", "RENLAVIK.InfrastructureData.Cache.MemoryCacheProvider, RENLAVIK.InfrastructureData"));
                                container.Add(registerNode_UnityCache);
                            }
                            else
                            {
                                registerNode.Add(new XAttribute("mapTo", "RENLAVIK.Infrastructure.Caching.Impl.NullCacheProvider, RENLAVIK.Infrastructure"));
                                container.Add(registerNode);

                                registerNode_UnityCache.Add(new XAttribute("mapTo", "RENLAVIK.InfrastructureData.Cache.NullCacheProvider, RENLAVIK.InfrastructureData"));
                                container.Add(registerNode_UnityCache);
                            }
                            break;
                        case CacheProviderType.MemoryCache:
                            registerNode.Add(new XAttribute("mapTo", "RENLAVIK.Infrastructure.Caching.Impl.MemoryCacheProvider, RENLAVIK.Infrastructure"));
                            container.Add(registerNode);

                            registerNode_UnityCache.Add(new XAttribute("mapTo", "RENLAVIK.InfrastructureData.Cache.MemoryCacheProvider, RENLAVIK.InfrastructureData"));
                            container.Add(registerNode_UnityCache);
                            break;
                    }
                }
                // Also saves a file that has no unity section; its content is then unchanged.
                xd.Save(configPath);
            }
            else
            {
                MessageBox.Show("该文件未进行修改，因为此文件不存在：" + configPath);
            }
        }
        
        /// <summary>
        /// Closes without writing any file. closeSelWindow stays false, so the caller can tell
        /// cancel from a successful save.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>
    /// Suffixes appended directly to WebPath, each starting with a backslash. The first one is also
    /// the file the constructor reads to pre-select the provider.
    /// </summary>
    public class CatcheConfigPath
    {
        public static readonly string workFlowWebConfigPath = @"\Workflow\web.config";
        public static readonly string systemManagerWebConfigPath = @"\SystemManager\web.config";
        public static readonly string serviceWebConfigPath = @"\Service\web.config";
        public static readonly string designerWebConfigPath = @"\Designer\web.config";
        public static readonly string rearWindowWebConfigPath = @"\RearWindow\web.config";
        /// <summary>
        /// This file goes through ConfigCachePath with isSSO set to true.
        /// </summary>
        public static readonly string ssoSecurityConfigPath = @"\ServiceHost\V75\Services\Security\RENLAVIK.Security.dll.config";
        /// <summary>
        /// The only file written by ConfigWebPlatformRedisKey. The constructor also reads Redis
        /// settings from this same path.
        /// </summary>
        public static readonly string webPlatformConfigPath = @"\Web\platform.appsetting.config";
    }
}
