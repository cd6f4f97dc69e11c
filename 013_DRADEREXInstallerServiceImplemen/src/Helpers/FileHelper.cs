using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;

namespace DRADEREXInstallerServiceImplementation.Helpers
{
    public static class FileHelper {
        public static void DeleteDirectory(string strDirectory) {
            if (Directory.Exists(strDirectory)) {
                Directory.Delete(strDirectory, true);
            }
        }

        /// <summary>
        /// Downloads every file the manifest lists from strBaseURL + file name into strDirectory (made
        /// when missing). A name that would land outside strDirectory is skipped; a failed download throws.
        /// </summary>
        public static void DownloadFilesFromManifest(string strManifestXml, string strBaseURL, string strDirectory) {
            string strRoot = Path.GetFullPath(strDirectory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            using (WebClient oClient = new WebClient()) {
                foreach (string strFile in ManifestHelper.Files(strManifestXml).Select(f => f.Key).Where(f => !string.IsNullOrWhiteSpace(f))) {
                    string strPath = Path.GetFullPath(Path.Combine(strRoot, strFile));
                    if (!strPath.StartsWith(strRoot, StringComparison.OrdinalIgnoreCase)) {
                        LightLogger.LogMsg(MessageCategory.Error, string.Format("File '{0}' resolves outside of '{1}', skipping...", strFile, strRoot));
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(strPath));
                    oClient.DownloadFile(strBaseURL + strFile, strPath);
                }
            }
        }

        /// <summary>
        /// 0 when the file is there at exactly strVersion, -1 when it is missing or at any other version
        /// (so a version lowered on the server is installed too).
        /// </summary>
        public static int VersionCompare(string strFilePath, string strVersion) {
            Version oFileVersion, oVersion;
            return File.Exists(strFilePath) && Version.TryParse(FileVersionInfo.GetVersionInfo(strFilePath).FileVersion, out oFileVersion)
                && Version.TryParse(strVersion, out oVersion) && oFileVersion == oVersion ? 0 : -1;
        }
    }
}
