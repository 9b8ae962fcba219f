/*
 * Reads and writes the value attribute of a key/value XML element, matching the key attribute
 * without regard to case. Both methods load the whole file on each call and pick candidate nodes
 * with an XPath route that defaults to appSettings add entries. SetConfig then saves the document
 * back to the same path.
 */
using System;
using System.Xml;

namespace DotNet.WinForm
{
    /// <summary>
    /// 读取及设置XML文件中元素的值
    /// </summary>
    public class ConfigControl
    {
        /// <summary>
        /// 读取配置XmL文件中的路径
        /// </summary>
        /// <param name="fileName">配置xml文件名/完整路径</param>
        /// <param name="key">关键字</param>
        /// <param name="route">根目录节点下的配置项目，如有相同配置项目，请使用泛型首项</param>
        /// <returns></returns>
        public static string GetConfig(string fileName, string key, string route = "//appSettings/add")
        {
            string result = "";
            XmlDocument xDoc = new XmlDocument();
            // Clearing the resolver stops the loader from fetching any external DTDs or entities
            // that the file references.
            xDoc.XmlResolver = null;
            xDoc.Load(fileName);
            string value = string.Empty;
            XmlNodeList nodeList = xDoc.SelectNodes(route);
            foreach (XmlNode node in nodeList)
            {
                // Every selected node needs a key attribute, or the indexer yields null and this
                // throws. The first case-insensitive match wins, and a key that is not found
                // returns the empty string.
                if (node.Attributes["key"].Value.ToUpper().Equals(key.ToUpper()))
                {
                    result = node.Attributes["value"].Value;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 设置配置XML文件中的值
        /// </summary>
        /// <param name="fileName">配置xml文件名/完整路径</param>
        /// <param name="key">关键字</param>
        /// <param name="value">设定的值</param>
        /// <param name="route">根目录节点下的配置项目，如有相同配置项目，请使用泛型首项</param>
        public static void SetConfig(string fileName, string key, string value, string route = "//appSettings/add")
        {
            // 配置节点
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.Load(fileName);
            string result = string.Empty;
            XmlNodeList nodeList = xDoc.SelectNodes(route);
            foreach (XmlNode node in nodeList)
            {
                if (node.Attributes["key"].Value.ToUpper().Equals(key.ToUpper()))
                {
                    node.Attributes["value"].Value = value;
                    break;
                }
            }
            // The file is rewritten even when no key matched, and no new entry is ever added.
            xDoc.Save(fileName);
        }
    }
}
