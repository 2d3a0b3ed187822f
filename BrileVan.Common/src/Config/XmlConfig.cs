/*
 * Base for settings kept in an XML document: subclasses load XML text, then read values by XPath,
 * either a node's inner text or an attribute's value, and get an exception when the document or
 * the node is missing.
 */
using System;
using System.Xml;

namespace BrileVan.Common.Config
{
    public abstract class XmlConfig
    {
        protected string configName;
        protected XmlDocument xmlDoc;

        /// <summary>
        /// Leaves xmlDoc null, so reads throw until LoadXml is called.
        /// </summary>
        public XmlConfig(string configName)
        {
            this.configName = configName;
        }

        public XmlConfig(string configName, string Xml)
            : this(configName)
        {
            this.xmlDoc = new XmlDocument();
            // No resolver, so external DTDs and entities that the XML references are not fetched.
            this.xmlDoc.XmlResolver = null;
            this.xmlDoc.LoadXml(Xml);
        }

        /// <summary>
        /// 配置名称
        /// </summary>
        public string ConfigName { get { return this.configName; } }

        /// <summary>
        /// 配置文件XmlDoc
        /// </summary>
        public XmlDocument XmlDOC { get { return this.xmlDoc; } }

        /// <summary>
        /// Reuses the existing document and replaces its content, so the XmlDOC reference stays the
        /// same across reloads.
        /// </summary>
        protected void LoadXml(string xml)
        {
            if (this.xmlDoc == null)
            {
                this.xmlDoc = new XmlDocument();
            }
            this.xmlDoc.XmlResolver = null;
            this.xmlDoc.LoadXml(xml);
        }

        protected string GetXpathInnerText(string xpath)
        {
            if (this.xmlDoc == null)
            {
                throw new Exception("XmlDoc为null");
            }

            XmlNode xNode = xmlDoc.SelectSingleNode(xpath);
            if (xNode == null)
            {
                throw new Exception(string.Format("xpath路径未找到！({0})", xpath));
            }
            return xNode.InnerText;
        }

        protected string GetNodeAttrValue(string xpath, string attrName)
        {
            if (this.xmlDoc == null)
            {
                throw new Exception("XmlDoc为null");
            }

            // Builds an attribute path: "/cfg/item" with attrName "id" becomes "/cfg/item/@id";
            // only the first match is read.
            xpath = string.Format("{0}/@{1}", xpath, attrName);
            XmlNode xNode = xmlDoc.SelectSingleNode(xpath);
            if (xNode == null)
            {
                throw new Exception(string.Format("xpath路径未找到！({0})", xpath));
            }
            return xNode.Value;
        }
    }
}
