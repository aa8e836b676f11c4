using System;
using System.Collections;
using System.Globalization;
using System.Xml;
using Microsoft.Win32;

namespace Fenvato.GDTools
{
    public static class Utilities
    {
        /// <summary>
        /// The text of the node's first child element of this name, or null when it has none.
        /// </summary>
        public static string GetChildNodeText(XmlNode node, string name)
        {
            XmlNode child = null == node ? null : node.SelectSingleNode(name);
            return null == child ? null : child.InnerText;
        }

        /// <summary>
        /// The installed products by display name (value: the uninstall key's name), read from
        /// the machine's and the user's uninstall keys.
        /// </summary>
        public static Hashtable SearchForInstallers()
        {
            Hashtable installers = new Hashtable();
            foreach (RegistryKey root in new RegistryKey[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                using (RegistryKey uninstall = root.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
                {
                    if (null == uninstall)
                        continue;
                    foreach (string keyName in uninstall.GetSubKeyNames())
                        using (RegistryKey product = uninstall.OpenSubKey(keyName))
                        {
                            string displayName = null == product ? null : product.GetValue("DisplayName") as string;
                            if (!string.IsNullOrEmpty(displayName) && !installers.ContainsKey(displayName))
                                installers.Add(displayName, keyName);
                        }
                }
            }
            return installers;
        }

        /// <summary>
        /// The next date, from today on, for a "ddMMM" entry such as "10JAN": this year's when it
        /// has not passed yet, else next year's. Throws on any other text.
        /// </summary>
        public static DateTime GetFutureDateTime(string text)
        {
            DateTime date = DateTime.ParseExact(text.Trim(), "ddMMM", CultureInfo.InvariantCulture);
            date = new DateTime(DateTime.Today.Year, date.Month, date.Day);
            return date < DateTime.Today ? date.AddYears(1) : date;
        }
    }
}
