/*
 * Plain data shapes for site settings: a WebConfig lists Sites, each Site names its Commands, and
 * a Command carries a CommandType, an XPath, Datas and a NewConfigRemind text. WebSite is separate
 * and holds a name, BinddingPort and AppPoolName.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RENLAVIK.AutoDeploymentTool
{
    public class Command
    {
        public CommandType CommandType { get; set; }

        public string XPath { get; set; }

        public string Datas { get; set; }

        public string NewConfigRemind { get; set; }
    }

    public class Site
    {
        public string Name { get; set; }

        /// <summary>
        /// No constructor sets Commands, so it stays null until assigned.
        /// </summary>
        public List<Command> Commands { get; set; }
    }

    public class WebSite
    {
        public string Name { get; set; }

        public string BinddingPort { get; set; }

        public string AppPoolName { get; set; }
    }

    public class WebConfig
    {
        public WebConfig()
        {
            // Keeps Sites non-null for a section that has none.
            Sites = new List<Site>();
        }

        public List<Site> Sites { get; set; }
    }
}
