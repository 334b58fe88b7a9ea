using System.Xml;
using System.Windows.Forms;

namespace CalnoNix
{
    /// <summary>
    /// Reads and writes appSettings entries in the executable's own .config file; each call loads
    /// and saves the whole file.
    /// </summary>
    class AppHelper
    {
        static string AppPath
        {
            // For an app at C:\Tools\App.exe this yields C:\Tools\App.exe.config.
            get { return Application.ExecutablePath + ".config"; }
        }

        /// <summary>
        /// 取键值
        /// </summary>
        /// <param name="appKey">键名</param>
        /// <returns></returns>
        public static string GetValue(string appKey)
        {
            XmlElement xe = FindKey(appKey);
            // A missing key gives an empty string, never null.
            if (xe != null)
                return xe.GetAttribute("value");
            else
                return "";
        }

        /// <summary>
        /// 修改键值
        /// </summary>
        /// <param name="appKey">键名</param>
        /// <param name="appValue">键值</param>
        public static void SetValue(string appKey, string appValue)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(AppPath);
            XmlNode xNode = doc.SelectSingleNode("//appSettings");
            // Same whole-document search as GetValue, so an add element elsewhere with this key is
            // the one updated.
            XmlElement xe= (XmlElement)xNode.SelectSingleNode("//add[@key='" + appKey + "']");
            if (xe != null)
            {
                xe.SetAttribute("value", appValue);
            }
            else //不存在则, 创建对应的键值对
            {
                // A new key is appended under the first appSettings node; if that node is absent,
                // xNode is null and this throws.
                xe = doc.CreateElement("add");
                xe.SetAttribute("key", appKey);
                xe.SetAttribute("value", appValue);
                xNode.AppendChild(xe);
            }

            doc.Save(AppPath);
        }

        /// <summary>
        /// 是否哪存在appKey配置信息
        /// </summary>
        /// <param name="appKey"></param>
        /// <returns></returns>
        public static bool Exist(string appKey)
        {
            // GetValue gives "" for an absent key and for an empty value alike, so the element
            // itself is looked up.
            if (FindKey(appKey) == null)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 查找键: the add element of appKey in the .config, or null.
        /// </summary>
        static XmlElement FindKey(string appKey)
        {
            XmlDocument doc = new XmlDocument();
            // Loading does not resolve external entities or DTDs.
            doc.XmlResolver = null;
            doc.Load(AppPath);
            XmlNode appNode = doc.SelectSingleNode("//appSettings");
            // The key is spliced into the XPath unescaped, so a key holding a single quote breaks
            // the query. The leading // searches the whole document, not only appSettings.
            return (XmlElement)appNode.SelectSingleNode("//add[@key='" + appKey + "']");
        }
    }
}
