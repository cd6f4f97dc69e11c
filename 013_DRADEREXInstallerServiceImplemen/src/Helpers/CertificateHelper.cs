using System;
using System.Security.Cryptography.X509Certificates;

namespace DRADEREXInstallerServiceImplementation.Helpers
{
    public static class CertificateHelper {
        /// <summary>
        /// Whether the file carries an Authenticode signature whose signer's common name starts with
        /// "Telverel"; an unsigned or unreadable file is not.
        /// </summary>
        public static bool IsSignedByTelverel(string strFilePath) {
            try {
                var oSigner = new X509Certificate2(X509Certificate.CreateFromSignedFile(strFilePath));
                return oSigner.GetNameInfo(X509NameType.SimpleName, false).StartsWith("Telverel", StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception ex) {
                LightLogger.LogMsg(MessageCategory.Warning, string.Format("No signature read from '{0}': {1}", strFilePath, ex.Message));
                return false;
            }
        }
    }
}
