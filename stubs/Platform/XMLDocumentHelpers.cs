// Stand-in for the platform's TAP.Web.Common XML helpers: edit the node at an XPath of a file and
// save the file.
using System.Xml;

namespace TAP.Web.Common.Utility
{
    public static class XMLDocumentHelpers
    {
        /// <summary>
        /// Appends the XML fragment to the node at xpath.
        /// </summary>
        public static void CreateInnerXmlByXPath(string filePath, string xpath, string innerXml)
        {
            Edit(filePath, xpath, node =>
            {
                XmlDocumentFragment fragment = node.OwnerDocument.CreateDocumentFragment();
                fragment.InnerXml = innerXml;
                node.AppendChild(fragment);
            });
        }

        /// <summary>
        /// Replaces the inner XML of the node at xpath.
        /// </summary>
        public static void ModifyInnerXmlByXPath(string filePath, string xpath, string innerXml)
        {
            Edit(filePath, xpath, node => node.InnerXml = innerXml);
        }

        /// <summary>
        /// Removes the node at xpath; a node that is already gone leaves the file as it is.
        /// </summary>
        public static void DeleteXmlNodeByXPath(string filePath, string xpath)
        {
            Edit(filePath, xpath, node => node.ParentNode.RemoveChild(node), false);
        }

        private static void Edit(string filePath, string xpath, System.Action<XmlNode> edit, bool required = true)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(filePath);
            XmlNode node = doc.SelectSingleNode(xpath);
            if (node == null)
            {
                if (!required)
                    return;
                throw new XmlException("找不到节点：" + xpath + "（" + filePath + "）");
            }
            edit(node);
            doc.Save(filePath);
        }
    }
}
