using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Linq;

namespace DRADEREXInstallerServiceImplementation.Helpers
{
    /// <summary>
    /// A manifest lists the files of a download as &lt;assembly filename="..." fileversion="..."/&gt; elements.
    /// </summary>
    public static class ManifestHelper {
        /// <summary>
        /// The manifest text at the address, null when it cannot be read.
        /// </summary>
        public static string GetManifest(string strUrl) {
            try {
                using (WebClient oClient = new WebClient()) {
                    return oClient.DownloadString(strUrl);
                }
            }
            catch (Exception ex) {
                LightLogger.LogMsg(MessageCategory.Error, string.Format("Unable to read manifest '{0}': {1}", strUrl, ex.Message));
                return null;
            }
        }

        /// <summary>
        /// The fileversion of the named file, null when the manifest does not list it.
        /// </summary>
        public static string GetVersionFromManifest(string strManifestXml, string strFileName) {
            return Files(strManifestXml).Where(f => string.Equals(f.Key, strFileName, StringComparison.OrdinalIgnoreCase)).Select(f => f.Value).FirstOrDefault();
        }

        /// <summary>
        /// Each listed file name with its version.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> Files(string strManifestXml) {
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (XmlReader reader = XmlReader.Create(new StringReader(strManifestXml), settings)) {
                return XDocument.Load(reader).Descendants("assembly")
                    .Select(e => new KeyValuePair<string, string>((string)e.Attribute("filename"), (string)e.Attribute("fileversion"))).ToList();
            }
        }
    }
}
