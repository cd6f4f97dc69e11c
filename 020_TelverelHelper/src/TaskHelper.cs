/*
 * Performs Windows setup and cleanup steps: registering and removing a custom URL scheme, editing
 * the hosts file, reserving URLs and binding certificates through netsh under cmd.exe, repairing
 * certificates with certutil, and editing per-user proxy, connection and attachment settings under
 * HKEY_USERS. The class keeps no state between calls, and its static fields hold only fixed names
 * and paths. Add and Remove methods come in pairs that act on the same keys, files or
 * reservations. Failures are mostly reported through the event log or a return value, though
 * several methods let exceptions escape to the caller.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using Microsoft.Win32;

namespace Telverel.Helper
{
    public static class TaskHelper
    {
        /// <summary>
        /// One name is used four ways: as the HKCR scheme key, the HKLM SOFTWARE subkey, the
        /// URLAssociations value and the RegisteredApplications value.
        /// DeleteCustomUriSchemeRegistry looks for the same name, so changing it affects both
        /// registration and removal.
        /// </summary>
        static readonly string SCHEME_NAME = "Telverelco";

        /// <summary>
        /// Writes two registry trees. The HKCR tree lets Windows launch the executable for URIs of
        /// this scheme. The HKLM Capabilities tree lists the application among the registered
        /// applications. Any exception, such as missing rights to write HKCR or HKLM, is logged and
        /// swallowed, so the caller gets no signal of failure.
        /// </summary>
        public static void CreateCustomUriSchemeRegistry()
        {
            Logger.LogMethodEntry("", "CreateCustomUriSchemeRegistry");
            try
            {
              string exePath = GetExePath();
              // The 32-bit view is used here and in the delete method. On 64-bit Windows,
              // HKLM\SOFTWARE in this view is the WOW6432Node branch, so both methods must keep
              // the same view to find what was written.
              RegistryKey RootKey = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);

              using (var evceRegKey = RootKey.CreateSubKey(SCHEME_NAME, RegistryKeyPermissionCheck.ReadWriteSubTree))
              {
                  if (evceRegKey != null)
                  {
                      evceRegKey.SetValue("", "URL:Vapco Protocol");
                      // By Windows convention, an empty "URL Protocol" value is what marks this
                      // key as a URL scheme handler. The default value above is only its display
                      // text.
                      evceRegKey.SetValue("URL Protocol", string.Empty);

                      // ",0" selects the first icon resource inside the executable.
                      var iconReg = evceRegKey.CreateSubKey("DefaultIcon", RegistryKeyPermissionCheck.ReadWriteSubTree);
                      if(iconReg != null)
                          iconReg.SetValue("", exePath + ",0");

                      var shellOpenCmdKey = evceRegKey.CreateSubKey(@"shell", RegistryKeyPermissionCheck.ReadWriteSubTree);
                      if (shellOpenCmdKey != null)
                      {
                          RegistryKey open = shellOpenCmdKey.CreateSubKey("open", RegistryKeyPermissionCheck.ReadWriteSubTree);
                          if (open != null)
                          {
                              RegistryKey command = open.CreateSubKey("command", RegistryKeyPermissionCheck.ReadWriteSubTree);
                              if(command != null)
                              {
                                  // For an executable at C:\Apps\Launcher.exe this yields
                                  // "C:\Apps\Launcher.exe" "%1", both parts quoted. Windows
                                  // replaces %1 with the full URI that was opened, so paths with
                                  // spaces and URIs survive as single arguments.
                                  string cmdValue = "\"" + exePath + "\" \"%1\"";
                                  command.SetValue(string.Empty, cmdValue);
                              }
                          }

                      }

                  }
              }

              // The registered-application entries go under HKLM SOFTWARE, again in the 32-bit
              // view. Only softwareKey and regAppSubKey are disposed here; the keys created
              // beneath them are left for the garbage collector.
              RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
              RegistryKey softwareKey = localKey.OpenSubKey("SOFTWARE", RegistryKeyPermissionCheck.ReadWriteSubTree);

              if (softwareKey != null)
              {
                  using (softwareKey)
                  {
                      var appNameKey = softwareKey.CreateSubKey(SCHEME_NAME, RegistryKeyPermissionCheck.ReadWriteSubTree);
                      if (appNameKey != null)
                      {
                          var capabilitiesKey = appNameKey.CreateSubKey("Capabilities", RegistryKeyPermissionCheck.ReadWriteSubTree);
                          if (capabilitiesKey != null)
                          {
                              capabilitiesKey.SetValue("ApplicationDescription", "Telverel App to launch Platform Communication Service");
                              capabilitiesKey.SetValue("ApplicationName", "Telverel Platform Communication Service");
                              capabilitiesKey.SetValue("ApplicationIcon", exePath + ",0");

                              var urlSubKey = capabilitiesKey.CreateSubKey("URLAssociations", RegistryKeyPermissionCheck.ReadWriteSubTree);
                              if (urlSubKey != null)
                              {
                                  // Maps the scheme name to a ProgID of the same name, which is
                                  // the HKCR key created above.
                                  urlSubKey.SetValue(SCHEME_NAME, SCHEME_NAME);
                              }

                              var regAppSubKey = softwareKey.OpenSubKey(@"RegisteredApplications", RegistryKeyPermissionCheck.ReadWriteSubTree);
                              if (regAppSubKey != null)
                              {
                                  using (regAppSubKey)
                                  {
                                      // The value is the Capabilities path relative to HKLM, so
                                      // Windows can find the description, icon and URL
                                      // associations written above.
                                      regAppSubKey.SetValue(SCHEME_NAME, @"SOFTWARE\" + SCHEME_NAME + @"\Capabilities");
                                  }
                              }
                          }

                      }

                  }
              }

            }
            catch (Exception e)
            {
                Logger.Log("Exception: " + e.ToString(), "CreateCustomUriSchemeRegistry");
            }
            Logger.LogMethodExit("", "CreateCustomUriSchemeRegistry");
        }

        /// <summary>
        /// Fallback path used only when the ProgramFiles environment variable is missing or empty.
        /// </summary>
        static string EXE_PATH = @"C:\Program Files (x86)\Telverel Communication Service\LaunchClickOnce.exe";

        /// <summary>
        /// Builds the launcher path from the ProgramFiles environment variable. For example,
        /// "C:\Program Files (x86)" gives that folder followed by the fixed install subfolder and
        /// executable name. In a 32-bit process on 64-bit Windows, this variable names the x86
        /// folder.
        /// </summary>
        private static string GetExePath()
        {
            var environmentVariables = Environment.GetEnvironmentVariables();

            string installPath = environmentVariables["ProgramFiles"] as string;

            if (!string.IsNullOrEmpty(installPath))
                return string.Format(@"{0}\Telverel Communication Service\LaunchClickOnce.exe",
                                     installPath);
            return EXE_PATH;
        }

        /// <summary>
        /// Reverses CreateCustomUriSchemeRegistry in three steps, in the same order and registry
        /// view: the HKCR scheme tree, then the HKLM SOFTWARE subtree, then the
        /// RegisteredApplications value.
        /// </summary>
        public static void DeleteCustomUriSchemeRegistry()
        {
            try
            {
                Logger.LogMethodEntry("", "DeleteCustomUriSchemeRegistry");
                RegistryKey rootKey = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);
                // The one-argument DeleteSubKeyTree throws when the key does not exist. If the
                // HKCR key is already gone, control jumps to the catch and the HKLM steps below do
                // not run.
                rootKey.DeleteSubKeyTree(SCHEME_NAME);

                RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                RegistryKey softwareKey = localKey.OpenSubKey("SOFTWARE", RegistryKeyPermissionCheck.ReadWriteSubTree);

                if (softwareKey != null)
                {
                    using (softwareKey)
                    {
                        softwareKey.DeleteSubKeyTree(SCHEME_NAME);
                        RegistryKey regAppSubKey = softwareKey.OpenSubKey(@"RegisteredApplications", RegistryKeyPermissionCheck.ReadWriteSubTree);

                        if (regAppSubKey != null)
                        {
                            // DeleteValue without a second argument also throws when the value is
                            // absent, which ends in the same catch.
                            regAppSubKey.DeleteValue(SCHEME_NAME);
                        }

                    }

                }

                // The exit log is written only when every step succeeds; on failure, only the
                // exception is logged.
                Logger.LogMethodExit("", "DeleteCustomUriSchemeRegistry");
            }
            catch (Exception e)
            {
                Logger.Log("Exception: " + e.ToString(), "DeleteCustomUriSchemeRegistry");
            }
        }

        //updating host file entries.
        static string hostsFileRelativePath = "drivers/etc/hosts";

        public static void AddHostsEntry(string domainName)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(domainName) && !domainName.Equals("localhost", StringComparison.InvariantCultureIgnoreCase))
                {
                    var hostFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), hostsFileRelativePath);
                    var lines = File.ReadAllLines(hostFilePath);
                    var defaultHost = -1;
                    for (var i = 0; i < lines.Length; i++)
                    {
                        // The first line that maps the domain as one of its host names, ignoring
                        // case and comments, gets replaced by the new mapping.
                        if (HostsLineHasDomain(lines[i], domainName))
                        {
                            defaultHost = i;
                            break;
                        }
                    }

                    if (defaultHost == -1)
                    {
                        lines = lines.Concat(new[] { "127.0.0.1 " + domainName.ToLowerInvariant() }).ToArray();
                    }
                    else
                    {
                        lines[defaultHost] = "127.0.0.1 " + domainName.ToLowerInvariant();
                    }

                    // The whole file is rewritten from the in-memory array, keeping all other
                    // lines in their original order.
                    File.WriteAllLines(hostFilePath, lines);
                    EventLog.WriteEntry("DRADEREX 360", "Host Entries updated successfully", EventLogEntryType.Information);
                }
            }
            catch
            {
                EventLog.WriteEntry("DRADEREX 360", "Unable to update host file entries", EventLogEntryType.Information);
            }
        }


        /// <summary>
        /// A line matches only if the domain appears as a host name, never as the address. Text
        /// after '#' is cut off first, then the line is split on spaces and tabs, and the first
        /// field is skipped. Blank lines and pure comment lines yield no fields and never match.
        /// </summary>
        private static bool HostsLineHasDomain(string line, string domainName)
        {
            var content = line;
            var commentIndex = content.IndexOf('#');
            if (commentIndex >= 0)
            {
                content = content.Substring(0, commentIndex);
            }
            var parts = content.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            return parts.Skip(1).Any(part => part.Equals(domainName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Creates a new Loopback object on each call and returns whatever its UnlockLoopback
        /// reports.
        /// </summary>
        public static Boolean UnlockLoopback()
        {
            // Forwarding the localhost loopback mechanism request to the facade class
            Loopback loopback = new Loopback();
            return loopback.UnlockLoopback();
        }

        /// <summary>
        /// Removes every hosts line that maps domainName, under the same rules as AddHostsEntry.
        /// Lines naming other hosts alongside it are removed with it.
        /// </summary>
        public static void RemoveHostsEntry(string domainName)
        {
            Logger.LogMethodEntry("", "RemoveHostsEntry");
            try
            {
                if (!string.IsNullOrWhiteSpace(domainName) && !domainName.Equals("localhost", StringComparison.InvariantCultureIgnoreCase))
                {
                    var hostFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), hostsFileRelativePath);
                    var lines = File.ReadAllLines(hostFilePath);
                    // Every line that maps the domain as one of its host names is dropped.
                    var filteredLines = lines.Where(content => !HostsLineHasDomain(content, domainName));
                    // The Where filter is lazy, but it runs over the array already read into
                    // memory, so it is safe to enumerate it while WriteAllLines rewrites the same
                    // file.
                    File.WriteAllLines(hostFilePath, filteredLines);
                }
            }
            catch
            {
                EventLog.WriteEntry("DRADEREX 360", "Unable to remove host entries", EventLogEntryType.Information);
            }
            finally
            {
                Logger.LogMethodExit("", "RemoveHostsEntry");
            }

        }

        /// <summary>
        /// These are characters that cmd.exe treats specially: command chaining, pipes,
        /// redirection, escapes, quotes, variable expansion and line breaks. Rejecting them keeps
        /// each caller's values inside the single command it builds.
        /// </summary>
        static readonly char[] UNSAFE_COMMAND_CHARS = { '&', '|', '<', '>', '^', '"', '%', '\r', '\n' };

        /// <summary>
        /// Returns true only if no value contains any of the listed characters. Null values pass,
        /// so optional arguments such as an unset output path do not block the call. For example,
        /// ("host.local", "8443") passes, while ("a&amp;b") fails.
        /// </summary>
        private static bool IsSafeCommandArgument(params string[] values)
        {
            return values.All(value => value == null || value.IndexOfAny(UNSAFE_COMMAND_CHARS) == -1);
        }

        /// <summary>
        /// This method will add the domain name and port to the URL reservation. This reservation is needed since we are not running as an Admin user. 
        /// </summary>
        public static int AddUrlAccess(string domainName, string port, string accessList, string outputFilePath = "")
        {
            // The value -1 is returned when an argument is blank or rejected by the character
            // check. Otherwise the result is the exit code of the cmd.exe process.
            var exitCode = -1;
            Logger.LogMethodEntry("", "AddUrlAccess");
            try
            {
                // accessList is not checked for blankness. A null or empty value formats as
                // "user=" with nothing after it.
                if (!string.IsNullOrWhiteSpace(domainName) && !string.IsNullOrWhiteSpace(port) && IsSafeCommandArgument(domainName, port, accessList, outputFilePath))
                {
                    var args = string.Empty;

                    if (!string.IsNullOrWhiteSpace(outputFilePath))
                    {
                        args = string.Format(@"/c netsh http add urlacl url=https://{0}:{1}/ user={2} >> ""{3}"" ", domainName, port, accessList, outputFilePath);
                    }
                    else
                    {
                        args = string.Format(@"/c netsh http add urlacl url=https://{0}:{1}/ user={2} ", domainName, port, accessList);
                    }

                    using (var ps = new Process
                    {
                        StartInfo = new ProcessStartInfo
                        {
                            FileName = "cmd.exe",
                            Arguments = args,
                            CreateNoWindow = true,
                            UseShellExecute = false,
                        },
                    })
                    {
                        ps.Start();
                        // Blocks until the command finishes, with no timeout, so ExitCode can be
                        // read safely.
                        ps.WaitForExit();
                        exitCode = ps.ExitCode;
                    }
                }
            }
            finally
            {
                // There is no catch, so an exception from starting the process reaches the caller
                // after this exit log.
                Logger.LogMethodExit(string.Format("Exit code: {0}", exitCode), "AddUrlAccess");
            }
            return exitCode;
        }

        /// <summary>
        /// Removes the URL reservation for the specified domain name and port. 
        /// </summary>
        /// <param name="domainName"></param>
        /// <param name="port"></param>
        public static int RemoveUrlAccess(string domainName, string port, string outputFilePath = "")
        {
            var exitCode = -1;
            Logger.LogMethodEntry("", "RemoveUrlAccess");
            try
            {
                if (!string.IsNullOrWhiteSpace(domainName) && !string.IsNullOrWhiteSpace(port) && IsSafeCommandArgument(domainName, port, outputFilePath))
                {


                    var args = string.Empty;

                    if (!string.IsNullOrWhiteSpace(outputFilePath))
                    {
                        args = string.Format(@"/c netsh http delete urlacl url=https://{0}:{1}/  >> ""{2}"" ", domainName, port, outputFilePath);
                    }
                    else
                    {
                        args = string.Format(@"/c netsh http delete urlacl url=https://{0}:{1}/ ", domainName, port);
                    }

                    using (var ps = new Process
                        {
                            StartInfo = new ProcessStartInfo
                            {
                                FileName = "cmd.exe",
                                Arguments = args,
                                CreateNoWindow = true,
                                UseShellExecute = false,
                            },
                        })
                    {
                        ps.Start();
                        ps.WaitForExit();
                        exitCode = ps.ExitCode;
                    }
                }
            }
            catch
            {
                EventLog.WriteEntry("DRADEREX 360", "Unable to remove URL Access", EventLogEntryType.Warning);
            }
            finally
            {
                Logger.LogMethodExit(string.Format("Exit code: {0}", exitCode), "RemoveUrlAccess");
            }
            return exitCode;
        }

        /// <summary>
        /// Removes  SSL registration for the specified port
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        public static int UnregisterSSLCertificate(string port, string outputFilePath = "")
        {
            var exitCode = -1;

            try
            {
                if (!string.IsNullOrWhiteSpace(port) && IsSafeCommandArgument(port, outputFilePath))
                {
                    var args = string.Empty;

                    if (!string.IsNullOrWhiteSpace(outputFilePath))
                    {
                        args = string.Format(@"/c netsh http delete sslcert ipport=0.0.0.0:{0}  >> ""{1}"" ", port, outputFilePath);
                    }
                    else
                    {
                        args = string.Format(@"/c netsh http delete sslcert ipport=0.0.0.0:{0} ", port);
                    }

                    using (var ps = new Process
                    {
                        StartInfo = new ProcessStartInfo
                        {
                            FileName = "cmd.exe",
                            Arguments = args,
                            CreateNoWindow = true,
                            UseShellExecute = false,
                        },
                    })
                    {
                        ps.Start();
                        ps.WaitForExit();
                        exitCode = ps.ExitCode;
                    }
                }
            }
            finally
            {
                Logger.LogMethodExit(string.Format("Exit code: {0}", exitCode), "UnregisterSSLCertificate");
            }
            return exitCode;
        }

        /// <summary>
        /// Register new SSL certificate for the specified port
        /// </summary>
        /// <param name="certificateStoreName"></param>
        /// <param name="thumbprint"></param>
        /// <param name="port"></param>
        /// <param name="outputFilePath"></param>
        public static int RegisterSSLCertificate(string certificateStoreName, string thumbprint, string port, string outputFilePath = "")
        {
            var exitCode = -1;
            Logger.LogMethodEntry("", "RegisterSSLCertificate");
            try
            {
                if (!string.IsNullOrWhiteSpace(certificateStoreName) && !string.IsNullOrWhiteSpace(thumbprint) && !string.IsNullOrWhiteSpace(port) && IsSafeCommandArgument(certificateStoreName, thumbprint, port, outputFilePath))
                {

                    var args = string.Empty;

                    if (!string.IsNullOrWhiteSpace(outputFilePath))
                    {
                        // Doubled braces escape to literal braces, so the application ID is
                        // written as {guid}. A new GUID is generated on each call, so repeated
                        // registrations never reuse an ID. certhash takes the certificate
                        // thumbprint within the named store.
                        args = string.Format(@"/c netsh http add sslcert ipport=0.0.0.0:{0} appid={{{1}}} certstorename={2} certhash={3}  >> ""{4}"" ", port, Guid.NewGuid(), certificateStoreName, thumbprint, outputFilePath);
                    }
                    else
                    {
                        args = string.Format(@"/c netsh http add sslcert ipport=0.0.0.0:{0} appid={{{1}}} certstorename={2} certhash={3} ", port, Guid.NewGuid(), certificateStoreName, thumbprint);
                    }

                    using (var ps = new Process
                        {
                            StartInfo = new ProcessStartInfo
                            {
                                FileName = "cmd.exe",
                                Arguments = args,
                                CreateNoWindow = true,
                                UseShellExecute = false,
                            },
                        })
                    {
                        ps.Start();
                        ps.WaitForExit();
                        exitCode = ps.ExitCode;
                    }
                }
            }
            finally
            {
                Logger.LogMethodExit(string.Format("Exit code: {0}", exitCode), "RegisterSSLCertificate");
            }
            return exitCode;
        }

        /// <summary>
        /// Runs certutil -repairstore on the certificate with the given thumbprint in the given
        /// store. Output can optionally be appended to a file, and the cmd.exe exit code is
        /// returned, or -1 when the input is rejected.
        /// </summary>
        public static int RepairCertificate(string certificateStoreName, string certificateThumbprint, string outputFilePath = "")
        {
            var exitCode = -1;
            Logger.LogMethodEntry("", "RepairCertificate");
            try
            {
                if (!string.IsNullOrWhiteSpace(certificateStoreName) && !string.IsNullOrWhiteSpace(certificateThumbprint) && IsSafeCommandArgument(certificateStoreName, certificateThumbprint, outputFilePath))
                {
                    var args = string.Empty;

                    if (!string.IsNullOrWhiteSpace(outputFilePath))
                    {
                        args = string.Format(@"/c certutil -repairstore {0} {1}  >> ""{2}"" ", certificateStoreName, certificateThumbprint, outputFilePath);
                    }
                    else
                    {
                        args = string.Format(@"/c certutil -repairstore {0} {1} ", certificateStoreName, certificateThumbprint);
                    }

                    using (var ps = new Process
                    {
                        StartInfo = new ProcessStartInfo
                        {
                            FileName = "cmd.exe",
                            Arguments = args,
                            CreateNoWindow = true,
                            UseShellExecute = false,
                        },
                    })
                    {
                        ps.Start();
                        ps.WaitForExit();
                        exitCode = ps.ExitCode;
                    }
                }
            }
            finally
            {
                Logger.LogMethodExit(string.Format("Exit code: {0}", exitCode), "RepairCertificate");
            }
            return exitCode;
        }


        /// <summary>
        /// This path is relative to each user's hive under HKEY_USERS. It is combined with each
        /// user key name in the proxy methods.
        /// </summary>
        static string proxyOverrideRegistryPath = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
        static string proxyOverrideRegistryKey = "ProxyOverride";

        /// <summary>
        /// Adds url to the ProxyOverride list of every qualifying user under HKEY_USERS, creating
        /// the Internet Settings key where missing. It returns true if at least one user key was
        /// processed. It has no catch, so a registry failure or a non-string ProxyOverride value
        /// throws to the caller.
        /// </summary>
        public static bool AddProxyOverrideUrl(string url)
        {
            var success = false;
            Logger.LogMethodEntry("", "AddProxyOverrideUrl");
            try
            {
                if (!string.IsNullOrWhiteSpace(url))
                {
                    foreach (var subKeyName in Registry.Users.GetSubKeyNames())
                    {
                        // Names of 8 characters or fewer are skipped. ".DEFAULT" and "S-1-5-18"
                        // are exactly 8 long, so only longer names, such as user SIDs and their
                        // "_Classes" keys, are processed.
                        if (subKeyName.Length > 8)
                        {
                            var subKey = string.Format(@"{0}\{1}", subKeyName, proxyOverrideRegistryPath);
                            var registryKey = Registry.Users.OpenSubKey(subKey, true);

                            if (registryKey == null)
                            {
                                registryKey = Registry.Users.CreateSubKey(subKey);
                            }

                            if (registryKey != null)
                            {
                                // A missing value reads as empty. The cast requires the stored
                                // value to be a string.
                                var proxyOverride = (string)registryKey.GetValue(proxyOverrideRegistryKey, string.Empty);

                                // Entries are compared whole and case-insensitively, so a URL that
                                // is only part of a longer entry is still appended.
                                if (!proxyOverride.Split(';').Any(entry => entry.Trim().Equals(url.Trim(), StringComparison.InvariantCultureIgnoreCase)))
                                {
                                    // For example, "*.corp;<local>" with url "intranet" becomes
                                    // "*.corp;<local>;intranet". An empty value becomes
                                    // ";intranet". If "INTRANET" is already listed, the value is
                                    // left unchanged.
                                    proxyOverride = proxyOverride + ";" + url;
                                    registryKey.SetValue(proxyOverrideRegistryKey, proxyOverride);
                                }

                                // Success is set even when nothing is written, because the url was
                                // already present.
                                success = true;
                            }
                        }
                    }
                }
            }
            finally
            {
                Logger.LogMethodExit(string.Format("Success: {0}", success), "AddProxyOverrideUrl");
            }
            return success;
        }

        /// <summary>
        /// Removes url from each qualifying user's ProxyOverride list. Users without the Internet
        /// Settings key are skipped, not created. If an exception occurs, it is logged as a warning
        /// and success keeps whatever value it had reached.
        /// </summary>
        public static bool RemoveProxyOverrideUrl(string url)
        {
            var success = false;
            Logger.LogMethodEntry("", "RemoveProxyOverrideUrl");
            try
            {
                if (!string.IsNullOrWhiteSpace(url))
                {
                    foreach (var subKeyName in Registry.Users.GetSubKeyNames())
                    {
                        if (subKeyName.Length > 8)
                        {
                            var subKey = string.Format(@"{0}\{1}", subKeyName, proxyOverrideRegistryPath);
                            var registryKey = Registry.Users.OpenSubKey(subKey, true);

                            if (registryKey != null)
                            {
                                var proxyOverride = (string)registryKey.GetValue(proxyOverrideRegistryKey, string.Empty);

                                // Entries are compared whole and case-insensitively, and only the
                                // matching entries are dropped from the list.
                                var entries = proxyOverride.Split(';');
                                // For "a;HOST ;b" and url "host", the trimmed, case-insensitive
                                // match drops only the middle entry, and "a;b" is written. The
                                // value is written only if some entry was removed.
                                var remaining = entries.Where(entry => !entry.Trim().Equals(url.Trim(), StringComparison.InvariantCultureIgnoreCase)).ToArray();
                                if (remaining.Length != entries.Length)
                                {
                                    proxyOverride = string.Join(";", remaining);
                                    registryKey.SetValue(proxyOverrideRegistryKey, proxyOverride);
                                }

                                success = true;
                            }
                        }
                    }
                }
            }
            catch
            {
                EventLog.WriteEntry("DRADEREX 360", "Unable to remove Proxy Override", EventLogEntryType.Warning);
            }
            finally
            {
                Logger.LogMethodExit(string.Format("Success: {0}", success), "RemoveProxyOverrideUrl");
            }
            return success;
        }

        /// <summary>
        /// Copies the DefaultConnectionSettings value from the given user's Connections key to the
        /// same path under S-1-5-18, the well-known LocalSystem SID. This gives processes running
        /// as SYSTEM the same proxy connection settings as that user. It returns false only when an
        /// exception occurs, which is logged.
        /// </summary>
        public static bool SyncProxyConnectionsForSystemAcct(string userSid)
        {
            var systemSid = "S-1-5-18";
            var proxyConnectionPath = @"{0}\Software\Microsoft\Windows\CurrentVersion\Internet Settings\Connections";
            var proxyConnectionName = @"DefaultConnectionSettings";

            var success = false;

            try
            {
                Logger.LogMethodEntry("", "SyncProxyConnectionsForSystemAcct");
                // The 64-bit view is opened explicitly, so the same hive is read regardless of the
                // bitness of the calling process.
                using (var usersHive = RegistryKey.OpenBaseKey(RegistryHive.Users, RegistryView.Registry64))
                {
                    var userRegKeyPath = string.Format(proxyConnectionPath, userSid);
                    using (var userConnectionsRegKey = usersHive.OpenSubKey(userRegKeyPath))
                    {
                        // A user without a Connections key counts as success: the sync is skipped,
                        // an Information entry is logged, and true is returned.
                        if (userConnectionsRegKey == null)
                        {
                            EventLog.WriteEntry(
                            "Telverel.Helper",
                            string.Format("Proxy Connections not found at user registry path '{0}'. Skipping proxy sync...", userRegKeyPath),
                            EventLogEntryType.Information
                        );
                        }
                        else
                        {
                            //system Reg Key
                            var systemRegKeyPath = string.Format(proxyConnectionPath, systemSid);
                            var systemConnectionsRegKey = usersHive.OpenSubKey(systemRegKeyPath, true);
                            if (systemConnectionsRegKey == null)
                            {
                                systemConnectionsRegKey = usersHive.CreateSubKey(systemRegKeyPath);
                                if (systemConnectionsRegKey == null)
                                {
                                    // Thrown only to reach the catch below, which logs it and
                                    // returns false.
                                    throw new ApplicationException(string.Format("Error while syncing proxy connections. Unable to open user registry '{0}'", systemRegKeyPath));
                                }
                            }

                            // If the user's value is missing, an empty string is written in its
                            // place. The system key is closed explicitly because it is not in a
                            // using block.
                            systemConnectionsRegKey.SetValue(proxyConnectionName, userConnectionsRegKey.GetValue(proxyConnectionName, ""));
                            systemConnectionsRegKey.Close();
                        }
                    }
                }
                success = true;
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(
                    "Telverel.Helper",
                    ex.ToString(),
                    EventLogEntryType.Error
                );
                success = false;
            }
            finally
            {
                Logger.LogMethodExit(string.Format("Success: {0}", success), "SyncProxyConnectionsForSystemAcct");
            }
            return success;
        }

        //file operations
        public static bool WriteToFile(string fileName, string contents, bool append = true)
        {
            // Returns true also when fileName or contents is blank, even though nothing is
            // written. It returns false only when creating the directory or writing the file
            // throws. All such errors are logged to the event log.
            var success = false;
            try
            {
                if (!string.IsNullOrWhiteSpace(fileName) && !string.IsNullOrWhiteSpace(contents))
                {
                    //checking directory structure
                    var folderName = Path.GetDirectoryName(fileName);
                    // A bare file name has no directory part, so this step is skipped for it.
                    if (!string.IsNullOrWhiteSpace(folderName) && !Directory.Exists(folderName))
                    {
                        try
                        {
                            Directory.CreateDirectory(folderName);
                        }
                        catch (Exception ex)
                        {
                            // A failed directory creation is logged but does not stop the method.
                            // The write below then usually fails and reports false through the
                            // outer catch.
                            EventLog.WriteEntry(
                                "Telverel.Helper",
                                ex.ToString(),
                                EventLogEntryType.Error
                            );
                        }
                    }

                    if (!append)
                    {
                        File.WriteAllText(fileName, contents);
                    }
                    else
                    {
                        using (var fs = File.Open(fileName, FileMode.Append, FileAccess.Write))
                        {
                            // Appending encodes with Encoding.Default, while the overwrite branch
                            // uses File.WriteAllText's own default encoding. Text written by the
                            // two modes may therefore differ byte for byte.
                            byte[] infoArray = Encoding.Default.GetBytes(contents);
                            fs.Write(infoArray, 0, infoArray.Length);
                        }

                    }
                }
                success = true;
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(
                    "Telverel.Helper",
                    ex.ToString(),
                    EventLogEntryType.Error
                );
            }
            return success;
        }

        /// <summary>
        /// Writes an event entry, registering the source in logName first if needed. Blank source
        /// or data writes nothing.
        /// </summary>
        public static void WriteEvent(string source, string data, EventLogEntryType logType = EventLogEntryType.Information, string logName = "Application")
        {
            if (!string.IsNullOrWhiteSpace(source) && !string.IsNullOrWhiteSpace(data))
            {
                if (!EventLog.SourceExists(source))
                {
                    try
                    {
                        // Creating a source normally requires administrator rights. A failure here
                        // is ignored, and the re-check below then skips the write instead of
                        // throwing.
                        EventLog.CreateEventSource(source, logName);
                    }
                    catch
                    {
                    }
                }

                // Writes only when the source is now registered. Otherwise the event is dropped
                // without notice.
                if (EventLog.SourceExists(source))
                {
                    EventLog.WriteEntry(source, data, logType);
                }
            }
        }

        static readonly string MIME_TYPE_CLICKONCE = @"application/x-ms-application";
        /// <summary>
        /// Per-user attachment-execution key. The value named by the ClickOnce MIME type is written
        /// under it.
        /// </summary>
        static readonly string REGISTRY_PATH_USER_AUTORUN_MIME = @"Software\Microsoft\Windows\Shell\AttachmentExecute\{0002DF01-0000-0000-C000-000000000046}";
        static readonly string REGISTRY_PATH_USER_SETTINGS = @"Software\Telverel\Settings";
        /// <summary>
        /// Name of the saved flag. It records whether the MIME value already existed before
        /// AddAutoRunForClickOnce ran.
        /// </summary>
        static readonly string REGISTRY_KEY_USER_SETTINGS_AUTORUN = @"AutoRunPreConfigured";

        /// <summary>
        /// For each qualifying user, ensures the ClickOnce MIME type value exists under the
        /// attachment-execution key, and saves a flag saying whether it was already there.
        /// RemoveAutoRunForClickOnce reads that flag to decide whether to delete the value. It
        /// returns false only when an exception occurs, which is logged to the event log.
        /// </summary>
        public static bool AddAutoRunForClickOnce()
        {
            var success = false;
            var autoRunSet = false;
            RegistryKey registryKey = null;
            RegistryKey registryKeyDRADEREX360Settings = null;
            try
            {
                Logger.LogMethodEntry("", "AddAutoRunForClickOnce");
                foreach (var subKeyName in Registry.Users.GetSubKeyNames())
                {
                    // The same length filter as the proxy methods applies: 8-character names such
                    // as ".DEFAULT" and "S-1-5-18" are skipped.
                    if (subKeyName.Length > 8)
                    {
                        var subKey = string.Format(@"{0}\{1}", subKeyName, REGISTRY_PATH_USER_AUTORUN_MIME);
                        registryKey = Registry.Users.OpenSubKey(subKey, true);

                        if (registryKey == null)
                        {
                            registryKey = Registry.Users.CreateSubKey(subKey, RegistryKeyPermissionCheck.ReadWriteSubTree);
                        }

                        if (registryKey != null)
                        {
                            var mimeType = registryKey.GetValue(MIME_TYPE_CLICKONCE);

                            // If the value is absent, it is created as empty binary data, and the
                            // flag is false, meaning this method added it. If the value was
                            // already present, the flag is true and the value is left untouched.
                            if (mimeType == null)
                            {
                                autoRunSet = false;
                                registryKey.SetValue(MIME_TYPE_CLICKONCE, new byte[0],
                                                     RegistryValueKind.Binary);
                            }
                            else
                            {
                                autoRunSet = true;
                            }

                            //saving configuration
                            var settingsSubKey = string.Format(@"{0}\{1}", subKeyName, REGISTRY_PATH_USER_SETTINGS);
                            registryKeyDRADEREX360Settings = Registry.Users.OpenSubKey(settingsSubKey, true);

                            if (registryKeyDRADEREX360Settings == null)
                            {
                                registryKeyDRADEREX360Settings = Registry.Users.CreateSubKey(settingsSubKey, RegistryKeyPermissionCheck.ReadWriteSubTree);
                            }

                            if (registryKeyDRADEREX360Settings != null)
                            {
                                // A bool passed to SetValue is stored as the string "True" or
                                // "False". RemoveAutoRunForClickOnce reads it back as text and
                                // parses it.
                                registryKeyDRADEREX360Settings.SetValue(REGISTRY_KEY_USER_SETTINGS_AUTORUN, autoRunSet);
                            }
                        }
                    }
                }

                success = true;
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(
                    "Telverel.Helper",
                    ex.ToString(),
                    EventLogEntryType.Error
                );
                success = false;
            }
            finally
            {
                // Each loop pass reuses these two variables, so this block closes only the keys
                // held by the last user processed.
                if (registryKey != null)
                {
                    registryKey.Close();
                }

                if (registryKeyDRADEREX360Settings != null)
                {
                    registryKeyDRADEREX360Settings.Close();
                }

                Logger.LogMethodExit(string.Format("Success: {0}", success), "AddAutoRunForClickOnce");
            }

            return success;

        }

        /// <summary>
        /// For each qualifying user that has the attachment-execution key, this reads and then
        /// deletes the saved flag. The MIME value is deleted only when the flag is not true,
        /// meaning AddAutoRunForClickOnce created it. The method returns false only when an
        /// exception occurs.
        /// </summary>
        public static bool RemoveAutoRunForClickOnce()
        {
            var success = false;
            var autoRunSetByApp = false;

            RegistryKey registryKey = null;
            RegistryKey registryKeyDRADEREX360Settings = null;


            try
            {
                Logger.LogMethodEntry("", "RemoveAutoRunForClickOnce");
                foreach (var subKeyName in Registry.Users.GetSubKeyNames())
                {
                    if (subKeyName.Length > 8)
                    {
                        var subKey = string.Format(@"{0}\{1}", subKeyName, REGISTRY_PATH_USER_AUTORUN_MIME);
                        registryKey = Registry.Users.OpenSubKey(subKey, true);

                        if (registryKey != null)
                        {
                            //read from settings
                            var settingsSubKey = string.Format(@"{0}\{1}", subKeyName, REGISTRY_PATH_USER_SETTINGS);
                            registryKeyDRADEREX360Settings = Registry.Users.OpenSubKey(settingsSubKey, true);
                            if (registryKeyDRADEREX360Settings != null)
                            {
                                // A missing value converts to "", and TryParse then sets the flag
                                // to false. If the settings key itself is missing, this line does
                                // not run, and the flag keeps the value from the previous
                                // iteration.
                                bool.TryParse(Convert.ToString(registryKeyDRADEREX360Settings.GetValue(REGISTRY_KEY_USER_SETTINGS_AUTORUN)), out autoRunSetByApp);
                                // Passing false makes deletion of an absent flag a no-op instead
                                // of an exception.
                                registryKeyDRADEREX360Settings.DeleteValue(REGISTRY_KEY_USER_SETTINGS_AUTORUN, false);
                            }

                            if (!autoRunSetByApp)
                            {
                                var mimeType = registryKey.GetValue(MIME_TYPE_CLICKONCE);
                                if (mimeType != null)
                                {
                                    // Passing false also avoids an exception here if the value
                                    // disappears between the read and the delete.
                                    registryKey.DeleteValue(MIME_TYPE_CLICKONCE, false);
                                }
                            }
                        }
                    }
                }

                success = true;
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(
                    "Telverel.Helper",
                    ex.ToString(),
                    EventLogEntryType.Error
                );
                success = false;
            }
            finally
            {
                if (registryKey != null)
                {
                    registryKey.Close();
                }

                if (registryKeyDRADEREX360Settings != null)
                {
                    registryKeyDRADEREX360Settings.Close();
                }

                Logger.LogMethodExit(string.Format("Success: {0}", success), "RemoveAutoRunForClickOnce");
            }

            return success;
        }
    }
}
