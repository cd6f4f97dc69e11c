using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Telverel.Helper;

namespace DRADEREXInstallerServiceImplementation.Helpers
{
    using StatusCode = Telverel.Helper.StatusCode;

    /// <summary>
    /// Prepares the machine for the service's https addresses through Telverel.Helper: per host name a
    /// hosts entry (names only), a URL reservation and a proxy bypass; a self-signed certificate in the
    /// machine store (common name = service name, the host names as alternative names) repaired and
    /// bound to the port; the Edge loopback exemption. UndoInitialWork removes the same, the
    /// certificate only once it is due for renewal.
    /// </summary>
    public static class ServiceHelper {
        private const string m_strSTORE = "My";
        private const string m_strURLACCESS = "Everyone";

        /// <summary>
        /// When set, the steps and the netsh/certutil output are written to the log file given.
        /// </summary>
        public static bool EnableLogging { get; set; }

        /// <summary>
        /// Success when every netsh/certutil step answered 0, PartialSuccess when one did not,
        /// Failure when a step threw.
        /// </summary>
        public static StatusCode SetupDRADEREXWindowsService(List<string> hostNames, string port, string serviceName, string logFile, int renewDays) {
            return Run("SetupDRADEREXWindowsService", logFile, strOutput => {
                var lstExitCodes = new List<int>();
                foreach (string strHost in hostNames) {
                    if (!IsAddress(strHost)) {
                        TaskHelper.AddHostsEntry(strHost);
                    }
                    lstExitCodes.Add(TaskHelper.AddUrlAccess(strHost, port, m_strURLACCESS, strOutput));
                    TaskHelper.AddProxyOverrideUrl(strHost);
                }
                string strThumbprint = Certificate(hostNames, serviceName, renewDays, true);
                lstExitCodes.Add(TaskHelper.RepairCertificate(m_strSTORE, strThumbprint, strOutput));
                lstExitCodes.Add(TaskHelper.RegisterSSLCertificate(m_strSTORE, strThumbprint, port, strOutput));
                TaskHelper.UnlockLoopback();
                return lstExitCodes.All(i => i == 0);
            });
        }

        public static StatusCode UndoInitialWork(List<string> hostNames, string port, string serviceName, string logFile, int renewDays) {
            return Run("UndoInitialWork", logFile, strOutput => {
                foreach (string strHost in hostNames) {
                    if (!IsAddress(strHost)) {
                        TaskHelper.RemoveHostsEntry(strHost);
                    }
                    TaskHelper.RemoveUrlAccess(strHost, port, strOutput);
                    TaskHelper.RemoveProxyOverrideUrl(strHost);
                }
                TaskHelper.UnregisterSSLCertificate(port, strOutput);
                Certificate(hostNames, serviceName, renewDays, false);
                return true;
            });
        }

        private static StatusCode Run(string strMethod, string logFile, Func<string, bool> work) {
            string strOutput = EnableLogging ? logFile : "";
            Logger.LogFile = strOutput;
            Logger.LogMethodEntry("", strMethod);
            StatusCode eResult = StatusCode.Failure;
            try {
                eResult = work(strOutput) ? StatusCode.Success : StatusCode.PartialSuccess;
            }
            catch (Exception ex) {
                Logger.Log("Exception: " + ex, strMethod);
                LightLogger.LogMsg(ex);
            }
            if (eResult != StatusCode.Success) {
                LightLogger.LogMsg(MessageCategory.Error, string.Format("{0} ended with {1}", strMethod, eResult));
            }
            Logger.LogMethodExit("Result: " + eResult, strMethod);
            return eResult;
        }

        private static bool IsAddress(string strHost) {
            IPAddress oAddress;
            return IPAddress.TryParse(strHost, out oAddress);
        }

        /// <summary>
        /// Removes the service's certificates that expire within renewDays; when bCreate is set and
        /// none is left, adds a new one valid for a year. Returns the thumbprint of the one kept or made.
        /// </summary>
        private static string Certificate(List<string> hostNames, string serviceName, int renewDays, bool bCreate) {
            var oStore = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            oStore.Open(OpenFlags.ReadWrite);
            try {
                string strThumbprint = null;
                CertificateStatus eStatus = CertificateStatus.Unchanged;
                foreach (X509Certificate2 oCert in oStore.Certificates.Cast<X509Certificate2>().ToList()) {
                    if (oCert.GetNameInfo(X509NameType.SimpleName, false) != serviceName) {
                        continue;
                    }
                    if (oCert.NotAfter <= DateTime.Now.AddDays(renewDays)) {
                        oStore.Remove(oCert);
                        eStatus = CertificateStatus.ReCreateCertificate;
                    }
                    else {
                        strThumbprint = oCert.Thumbprint;
                    }
                }
                if (strThumbprint == null && bCreate) {
                    X509Certificate2 oCert = NewCertificate(hostNames, serviceName);
                    oStore.Add(oCert);
                    strThumbprint = oCert.Thumbprint;
                    eStatus = eStatus == CertificateStatus.Unchanged ? CertificateStatus.NewCertificate : eStatus;
                }
                Logger.Log(string.Format("{0} {1}", eStatus, strThumbprint), "Certificate");
                return strThumbprint;
            }
            finally {
                oStore.Close();
            }
        }

        private static X509Certificate2 NewCertificate(List<string> hostNames, string serviceName) {
            var oRandom = new SecureRandom();
            var oKeyGenerator = new RsaKeyPairGenerator();
            oKeyGenerator.Init(new KeyGenerationParameters(oRandom, 2048));
            AsymmetricCipherKeyPair oKeys = oKeyGenerator.GenerateKeyPair();

            var oName = new X509Name("CN=" + serviceName);
            var oGenerator = new X509V3CertificateGenerator();
            oGenerator.SetSerialNumber(new BigInteger(64, oRandom).Add(BigInteger.One));
            oGenerator.SetIssuerDN(oName);
            oGenerator.SetSubjectDN(oName);
            oGenerator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            oGenerator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            oGenerator.SetPublicKey(oKeys.Public);
            oGenerator.AddExtension(X509Extensions.SubjectAlternativeName, false, new GeneralNames(hostNames
                .Select(h => new GeneralName(IsAddress(h) ? GeneralName.IPAddress : GeneralName.DnsName, h)).ToArray()));
            oGenerator.AddExtension(X509Extensions.ExtendedKeyUsage, false, new ExtendedKeyUsage(KeyPurposeID.id_kp_serverAuth));

            // handed over as PKCS#12, the one form that brings the private key along under Mono too
            Pkcs12Store oPkcs12 = new Pkcs12StoreBuilder().Build();
            oPkcs12.SetKeyEntry(serviceName, new AsymmetricKeyEntry(oKeys.Private),
                new[] { new X509CertificateEntry(oGenerator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", oKeys.Private, oRandom))) });
            using (var oStream = new MemoryStream()) {
                oPkcs12.Save(oStream, new char[0], oRandom);
                return new X509Certificate2(oStream.ToArray(), "", X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);
            }
        }
    }
}
