using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace RENLAVIK.AutoDeploymentTool
{
    /// <summary>
    /// 版本变更文件清单
    /// </summary>
    [Serializable]
    public class ChangedFiles
    {
        public ChangedFiles()
        {
            Deleted = new List<string>();
        }

        /// <summary>
        /// 新版本中已删除的文件（相对部署目录的路径）
        /// </summary>
        public List<string> Deleted { get; set; }

        /// <summary>
        /// xml反序列化
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static ChangedFiles DeserializeXml(string filePath)
        {
            XmlSerializer xs = new XmlSerializer(typeof(ChangedFiles));
            using (StreamReader sr = new StreamReader(filePath))
            {
                return xs.Deserialize(sr) as ChangedFiles;
            }
        }
    }
}
