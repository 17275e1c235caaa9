using System;
using System.Xml.Serialization;

namespace RENLAVIK.AutoDeploymentTool
{
    /// <summary>
    /// 按钮配置类
    /// </summary>
    [Serializable]
    public class ButtonConfig
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 背景色
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// dll程序集路径
        /// </summary>
        public string DllPath { get; set; }

        /// <summary>
        /// 类名
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// 参数
        /// </summary>
        public string Params { get; set; }

        /// <summary>
        /// 执行功能后事件
        /// </summary>
        public string BackEvent { get; set; }
    }
}
