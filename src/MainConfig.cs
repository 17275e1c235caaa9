/*
 * Holds the main window's column count and button settings, and reads them back from an XML file
 * through XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace RENLAVIK.AutoDeploymentTool
{
    /// <summary>
    /// 主窗体配置
    /// </summary>
    [Serializable]
    public class MainConfig
    {
        public MainConfig()
        {
            ButtonList = new List<ButtonConfig>();
        }

        /// <summary>
        /// 列数
        /// </summary>
        public int Column { get; set; }

        /// <summary>
        /// 按钮列表
        /// </summary>
        public List<ButtonConfig> ButtonList { get; set; }
        /// <summary>
        /// xml反序列化
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static MainConfig DeserializeXml(string filePath)
        {
            MainConfig config = new MainConfig();
            // The serializer takes the runtime type of a fresh MainConfig, which is then replaced
            // by the deserialized object; the as cast gives null if that object is not a
            // MainConfig. Errors opening or parsing the file are not caught.
            XmlSerializer xs = new XmlSerializer(config.GetType());
            using (StreamReader sr = new StreamReader(filePath))
            {
                config = xs.Deserialize(sr) as MainConfig;
                sr.Close();
            }
            return config;
        }
    }
}
