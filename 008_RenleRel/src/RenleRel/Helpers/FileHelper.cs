using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using CyvoLin.Components.WorkstationCoordinator;
using ICSharpCode.SharpZipLib.Zip;

namespace RenleRel.Helpers
{
    public static class FileHelper
    {
        /// <summary>
        /// 0 when the file is there at the given version, -1 when it is missing or older, 1 when newer.
        /// </summary>
        public static int VersionUpToDateCheck(string strFilePath, string strVersion)
        {
            if (!File.Exists(strFilePath))
            {
                return -1;
            }
            return GetFileVersion(strFilePath).CompareTo(Version.Parse(strVersion));
        }

        public static bool DownloadFile(string strUrl, string strFilePath)
        {
            try
            {
                using (WebClient oClient = new WebClient())
                {
                    oClient.DownloadFile(strUrl, strFilePath);
                }
                return true;
            }
            catch (Exception ex)
            {
                LightLogger.LogMsg(MessageCategory.Warning, string.Format("Download of '{0}' failed: {1}", strUrl, ex.Message));
                return false;
            }
        }

        public static void UnzipFile(string strFolder, string strZipFileName)
        {
            // Entries are extracted into the same folder that holds the zip.
            new FastZip().ExtractZip(Path.Combine(strFolder, strZipFileName), strFolder, null);
        }

        /// <summary>
        /// The file version of the file, 0.0.0.0 when it is missing or has none.
        /// </summary>
        public static Version GetFileVersion(string strFilePath)
        {
            Version oVersion;
            // The File.Exists test comes first because GetVersionInfo throws on a missing file.
            // TryParse fails on a null or non-numeric FileVersion.
            if (File.Exists(strFilePath) && Version.TryParse(FileVersionInfo.GetVersionInfo(strFilePath).FileVersion, out oVersion))
            {
                return oVersion;
            }
            return new Version(0, 0, 0, 0);
        }
    }
}
