/*
 * Reads and merges the appSettings add elements of a program's .config file with XmlDocument.
 * GetAppSettings yields a collection of the shape that UpdateAppSettingsValue takes as its old
 * settings.
 */
using System.Collections.Specialized;
using System.IO;
using System.Xml;

namespace RenleRel.Helpers
{
    public static class XmlHelper
    {
        /// <summary>
        /// The appSettings of the program's .config file; empty when there is none.
        /// </summary>
        public static NameValueCollection GetAppSettings(string strExeFilePath)
        {
            NameValueCollection oSettings = new NameValueCollection();
            string strConfig = strExeFilePath + ".config";
            if (File.Exists(strConfig))
            {
                XmlDocument oDoc = new XmlDocument();
                oDoc.Load(strConfig);
                foreach (XmlElement oAdd in oDoc.SelectNodes("/configuration/appSettings/add"))
                {
                    // A key listed twice keeps its last value, because the indexer replaces an
                    // entry rather than adding one.
                    oSettings[oAdd.GetAttribute("key")] = oAdd.GetAttribute("value");
                }
            }
            return oSettings;
        }

        /// <summary>
        /// Writes the new values into the config file, and puts back the old keys it lacks.
        /// </summary>
        public static void UpdateAppSettingsValue(string strConfigFilePath, NameValueCollection oOldSettings, NameValueCollection oNewSettings)
        {
            XmlDocument oDoc = new XmlDocument();
            oDoc.Load(strConfigFilePath);
            XmlElement oAppSettings = (XmlElement)oDoc.SelectSingleNode("/configuration/appSettings");
            if (oAppSettings == null)
            {
                // A file without appSettings gets one appended under its root element.
                oAppSettings = (XmlElement)oDoc.DocumentElement.AppendChild(oDoc.CreateElement("appSettings"));
            }
            // Old values go in first and new ones over them: old {A=1,B=2} and new {B=3,C=4} give
            // A=1, B=3, C=4.
            NameValueCollection oValues = new NameValueCollection(oOldSettings);
            foreach (string strKey in oNewSettings)
            {
                oValues[strKey] = oNewSettings[strKey];
            }
            // Keys already in the file get their value overwritten and missing ones are appended.
            // Add elements whose key is in neither collection stay as they are.
            foreach (string strKey in oValues)
            {
                XmlElement oAdd = (XmlElement)oAppSettings.SelectSingleNode(string.Format("add[@key='{0}']", strKey));
                if (oAdd == null)
                {
                    oAdd = (XmlElement)oAppSettings.AppendChild(oDoc.CreateElement("add"));
                    oAdd.SetAttribute("key", strKey);
                }
                oAdd.SetAttribute("value", oValues[strKey]);
            }
            oDoc.Save(strConfigFilePath);
        }
    }
}
