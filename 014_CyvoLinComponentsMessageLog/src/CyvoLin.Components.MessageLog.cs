/*
 * Writes application messages to the Windows event log, gated by per-category flags that are read
 * once from configuration. From a process with no HttpContext, it also posts each written message
 * as JSON to a remote error-log service. The instance LogMsg overloads build the text and collect
 * agency, login and application from HttpContext.Items or Global. WriteMessage then filters by
 * category and caps the length, and hands off to LogToEventLog. LogToEventLog adds a context
 * header, picks the source and entry type, and writes and posts under one lock. RequestId supplies
 * a per-request GUID that the web header includes.
 */
using System;
using System.Text;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Diagnostics;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading;
using CyvoLin.Components.WorkstationCoordinator;

namespace CyvoLin.Components.MessageLog
{
    using Global = CyvoLin.Components.WorkstationCoordinator.Global;

    /// <summary>
    /// Every setting here is static, so all instances behave the same. The instance exists only to
    /// reach the LogMsg overloads and the category filter in WriteMessage.
    /// </summary>
    public class MessageHandler
    {
        /// <summary>
        /// Message categories used by LogMsg()
        /// </summary>
        public enum MsgCategory
        {
            /// <summary>
            /// UNDEFINED is 0 and the rest count up from 1 (ERROR) to 5 (PERFORMANCE). An unset
            /// MsgCategory therefore falls into the default branches of the mapping switches.
            /// </summary>
            LMSG_CAT_UNDEFINED = 0,
            LMSG_CAT_ERROR,
            LMSG_CAT_WARNING,
            LMSG_CAT_INFORMATION,
            LMSG_CAT_DEBUG,
            LMSG_CAT_PERFORMANCE,
            // Names used by other callers
            Error = LMSG_CAT_ERROR,
            /// <summary>
            /// These aliases share numeric values with the named categories. Warning and MC_WARNING
            /// are 2, and WorkStation and debug are 4, so every switch and comparison treats them
            /// exactly like their targets.
            /// </summary>
            Warning = LMSG_CAT_WARNING,
            MC_WARNING = LMSG_CAT_WARNING,
            WorkStation = LMSG_CAT_DEBUG,
            debug = LMSG_CAT_DEBUG
        }

        /// <summary>
        /// The values run from 1 (Debug) to 4 (Error). This type is used only as the Severity of
        /// the posted error log, and GetLogLevel fills it from a MsgCategory.
        /// </summary>
        public enum LogLevel
        {
            Debug = 1,
            Info,
            Warning,
            Error
        }
        /// <summary>
        /// Carries one message from LogMsg through WriteMessage to WriteToEventLog. WriteMessage
        /// may shorten Message in place before it is written.
        /// </summary>
        internal class MessageData
        {
            internal MessageData() { }
            internal MessageData(string strAgency, string strUser, string strAppName,
                                 string strMsg, MsgCategory eMsgCategory, string strComp, LogMsgIds iMsgId)
            {
                this.m_eCategory = eMsgCategory;
                this.m_strAgency = strAgency;
                this.m_strUser = strUser;
                this.m_strMsg = strMsg;
                this.m_strComponent = strComp;
                this.m_iMsgId = iMsgId;
                this.m_strAppName = strAppName;
            }
            internal LogMsgIds MsgId
            {
                get { return this.m_iMsgId; }
                set { this.m_iMsgId = value; }
            }
            internal MsgCategory Category
            {
                get { return this.m_eCategory; }
                set { this.m_eCategory = value; }
            }
            internal string Component
            {
                get { return this.m_strComponent; }
                set { this.m_strComponent = value; }
            }
            internal string Message
            {
                get { return this.m_strMsg; }
                set { this.m_strMsg = value; }
            }
            internal string Agency
            {
                get { return this.m_strAgency; }
                set { this.m_strAgency = value; }
            }
            internal string User
            {
                get { return this.m_strUser; }
                set { this.m_strUser = value; }
            }
            internal string AppName
            {
                get { return this.m_strAppName; }
                set { this.m_strAppName = value; }
            }
            private LogMsgIds m_iMsgId; // ID of message
            private MsgCategory m_eCategory;
            /// <summary>
            /// These placeholder strings survive only with the parameterless constructor. The other
            /// constructor assigns every field from its arguments, nulls included.
            /// </summary>
            private string m_strComponent = "Undefined Component";
            private string m_strMsg = "";
            private string m_strAgency = "Undefined Agency";
            private string m_strUser = "Undefined User";
            private string m_strAppName = "Undefined Application";
        } // class MessageData
        /// <summary>
        /// The property names become the JSON keys of the body that SendLogToEMSAsync posts.
        /// </summary>
        private class ErrorLogsPostRequest
        {
            public MessageHandler.LogLevel Severity { get; set; }
            public string ProductName { get; set; }
            public string UserId { get; set; }
            public string Message { get; set; }
            public string MethodName { get; set; }
            public string ReferenceId { get; set; }
            public string Server { get; set; }
            public string AgencyName { get; set; }
            public string DatabaseName { get; set; }
            public string InternalMessage { get; set; }
        }
        /// <summary>
        /// The post is skipped silently while either of these is null or empty. A base URL that is
        /// not an absolute URI makes the Uri constructor throw, and the caller turns that into a
        /// warning entry.
        /// </summary>
        public static string EMSServiceBaseUrl { get; set; }
        public static string EMSAccessToken { get; set; }

        public static string DocusignAccessToken { get; set; }
        public static DateTime DocusignAccessTokenExpiration { get; set; }
        public static string DocusignIntegrationKey { get; set; }
        public static string DocusignBaseUrl { get; set; }
        public static string DocusignOAuthBaseUrl { get; set; }

        #region Configurable messaging options
        //
        // Flags controlling messaging behavior
        //
        private static bool m_bConfigLogErr = true;
        /// <summary>
        /// These initializers are overwritten by InitMsgConfig in the static constructor. The
        /// effective defaults are the ones passed to GetSettingWithDefault there.
        /// </summary>
        private static bool m_bConfigLogWarn = true;
        private static bool m_bConfigLogInfo = true;
        private static bool m_bConfigLogDebug = false;
        private static bool m_bConfigLogPerf = false;
        /// <summary>
        /// When true, every entry uses SingleEventSourceName as its source and the header gains a
        /// Source line. It also lets the settings come from the per-user local config file.
        /// </summary>
        private static bool m_bSingleEventSource = false;

        /// <summary>
        /// This caches the discovered local config path. While it stays null or blank, each
        /// settings lookup searches again, and once set it is never recomputed.
        /// </summary>
        private static string m_LocalConfigFilePathToUse = null;

        /// <summary>
        /// This source is used only for the fallback entry that LogMsg writes when writing the
        /// original message threw.
        /// </summary>
        private const string m_strDEFAULTLOGSOURCE = "MessageLog";


        private const string CONFIG_FILE_PARTIAL_PATH = @"Example Vendor\Agency Suite";
        private const string CONFIG_FILE_NAME = @"WorkstationCoordinator.exe.config";

        /// <summary>
        /// Always the event log name, and also the entry source when m_bSingleEventSource is set.
        /// </summary>
        public const string SingleEventSourceName = "Agency Suite";

        /// <summary>
        /// Runs once per AppDomain before first use, so configuration edits made later take effect
        /// only after a restart.
        /// </summary>
        static MessageHandler()
        {
            InitMsgConfig();
        }
        public MessageHandler() { }

        /// <summary>
        /// Serializes the event log write together with the remote post, so entries from concurrent
        /// threads are not interleaved mid-call.
        /// </summary>
        private static object m_oLockEventWriteEntry = new object();

        /// <summary>
        /// SingleEventSource must be read first, because it decides whether the remaining flags
        /// come from the local file. It is read from the application's own config, and a missing or
        /// unconvertible key throws and leaves it false. WarningLog defaults to true only when this
        /// first runs inside a web request. For example, a desktop process with no WarningLog key
        /// logs no warnings.
        /// </summary>
        private static void InitMsgConfig()
        {
            AppSettingsReader oApp = new AppSettingsReader();
            try
            {
                m_bSingleEventSource = (bool)oApp.GetValue("SingleEventSource", typeof(bool));
            }
            catch { }
            // Default to Warning with true if in website
            m_bConfigLogErr = GetSettingWithDefault("ErrorLog", true);
            m_bConfigLogWarn = GetSettingWithDefault("WarningLog", HttpContext.Current != null);
            m_bConfigLogInfo = GetSettingWithDefault("InformationLog", false);
            m_bConfigLogDebug = GetSettingWithDefault("DebugLog", false);
            m_bConfigLogPerf = GetSettingWithDefault("PerformanceLog", false);
        }

        /// <summary>
        /// Returns the default when the key is missing or blank, when the config cannot be opened,
        /// or when Boolean.Parse rejects the value. For example, "True" or " false " parse, but
        /// "yes" or "1" throw FormatException, which is swallowed, so the default is used.
        /// </summary>
        private static bool GetSettingWithDefault(string strSettingName, bool bDefaultValue)
        {
            bool bRet = bDefaultValue;

            try
            {
                SetLocalConfigFilePathToUseIfPresent();

                if (!String.IsNullOrWhiteSpace(m_LocalConfigFilePathToUse))
                {
                    // The local file is reopened for each setting. Once a local file is found, the
                    // application's own appSettings are not consulted, so a key absent from that
                    // file yields the default.
                    var fileMap = new ExeConfigurationFileMap { ExeConfigFilename = m_LocalConfigFilePathToUse };
                    var configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
                    var appSetting = configuration.AppSettings.Settings[strSettingName];
                    var strSetting = appSetting?.Value;
                    bRet = String.IsNullOrWhiteSpace(strSetting) ? bDefaultValue : Boolean.Parse(strSetting);
                }
                else
                {
                    string strSetting = ConfigurationManager.AppSettings[strSettingName];
                    bRet = String.IsNullOrWhiteSpace(strSetting) ? bDefaultValue : Boolean.Parse(strSetting);
                }
            }
            catch { }

            return bRet;
        }

        /// <summary>
        /// Searches only when single-source mode is on. The path is built from the local
        /// application data folder, CONFIG_FILE_PARTIAL_PATH and CONFIG_FILE_NAME, and it is kept
        /// only if the directory and the file both exist. IO or security errors leave the path
        /// unset.
        /// </summary>
        private static void SetLocalConfigFilePathToUseIfPresent()
        {
            if (!String.IsNullOrWhiteSpace(m_LocalConfigFilePathToUse))
            {
                return;
            }

            try
            {
                if (m_bSingleEventSource)
                {
                    string strApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    string partialPath = Path.Combine(strApplicationData, CONFIG_FILE_PARTIAL_PATH);
                    if (Directory.Exists(partialPath))
                    {
                        string configFilePath = Path.Combine(partialPath, CONFIG_FILE_NAME);
                        if (File.Exists(configFilePath))
                        {
                            m_LocalConfigFilePathToUse = configFilePath;
                        }
                    }
                }
            }
            catch { }
        }
        #endregion //  Configurable messaging options

        #region Message Handling Methods

        /// <summary>
        /// Inside a web request, values come from HttpContext.Items, missing items become empty
        /// strings, and the app name is the site's physical path. Elsewhere, the values come from
        /// Global and the app name is the literal Client.
        /// </summary>
        private static void GetAgencyUser(out string strAgencyNo, out string strLoginId, out string strAppName)
        {
            if (HttpContext.Current != null)
            {
                if (HttpContext.Current.Items["LoginId"] != null)
                {
                    strLoginId = HttpContext.Current.Items["LoginId"].ToString();
                }
                else
                {
                    strLoginId = "";
                }

                if (HttpContext.Current.Items["AgencyNo"] != null)
                {
                    strAgencyNo = HttpContext.Current.Items["AgencyNo"].ToString();
                }
                else
                {
                    strAgencyNo = "";
                }

                strAppName = HttpContext.Current.Request.PhysicalApplicationPath;
            }
            else
            {
                strAgencyNo = Global.AgencyNo;
                strLoginId = Global.LoginId;
                strAppName = "Client";
            }
        }
        /// <summary>
        /// The context is gathered before the try, so the fallback can reuse it. If writing throws,
        /// for example on a null message whose Length is read in WriteMessage, the stack trace and
        /// error are logged as an error with id 0. That fallback is still gated by the ErrorLog
        /// flag and is not itself guarded.
        /// </summary>
        public void LogMsg(string strSource, string strMessage, MsgCategory eMsgCategory, LogMsgIds iMsgId)
        {
            GetAgencyUser(out string strAgencyNo, out string strLoginId, out string strAppName);
            try
            {
                WriteMessage(new MessageData(strAgencyNo, strLoginId, strAppName, strMessage, eMsgCategory, strSource, iMsgId));
            }
            catch (Exception e)
            {
                WriteMessage(new MessageData(strAgencyNo, strLoginId, strAppName,
                                             e.StackTrace + e.Message, MsgCategory.LMSG_CAT_ERROR, m_strDEFAULTLOGSOURCE, 0));
            }
        }

        /// <summary>
        /// Joins the caller's text, the exception message and the stack trace with newlines. The
        /// category is always error, and the message id comes from the exception's own MsgId.
        /// </summary>
        public void LogMsg(string strSource, string strMessage, DRADEREXException EAMSTemp)
        {
            string strLogMessage = string.Format("{0}\n{1}\n{2}", strMessage, EAMSTemp.Message, EAMSTemp.StackTrace);
            LogMsg(strSource, strLogMessage, MsgCategory.LMSG_CAT_ERROR, EAMSTemp.MsgId);
        }

        /// <summary>
        /// exception.ToString() already holds the type, message, inner exceptions and stack trace.
        /// A null exception throws here, before anything is logged.
        /// </summary>
        public void LogMsg(string source, string message, Exception exception, LogMsgIds id)
        {
            message = message + "\r\n" + exception.ToString();
            this.LogMsg(source, message, MessageHandler.MsgCategory.LMSG_CAT_ERROR, id);
        }

        /// <summary>
        /// The SQL details come from FormatSqlException and are followed by the stack trace, all
        /// logged as an error.
        /// </summary>
        public void LogMsg(string strSource, string strMessage, SqlException ETemp, LogMsgIds iMsgId)
        {
            string strLogMessage = string.Format("{0}\n{1}\n{2}", strMessage,
                                                    FormatSqlException(ETemp), ETemp.StackTrace);
            LogMsg(strSource, strLogMessage, MsgCategory.LMSG_CAT_ERROR, iMsgId);
        }

        /// <summary>
        /// Checks the perf flag itself and calls LogToEventLog directly, skipping WriteMessage's
        /// filter and 16K cap. The suffix adds the thread hash and a 12-hour time with seven
        /// fractional digits, e.g. "Load,12,03:15:42,1234567", with no AM/PM marker.
        /// </summary>
        public static void LogPerfMsg(string strSource, string strMessage)
        {
            if (m_bConfigLogPerf)
            {
                LogToEventLog(strSource,
                              strMessage + "," + Thread.CurrentThread.GetHashCode().ToString() + "," + DateTime.Now.ToString("hh:mm:ss,fffffff"),
                              MsgCategory.LMSG_CAT_PERFORMANCE, LogMsgIds.Performance, null);
            }
        }

        /// <summary>
        /// This public path applies no category flag and no truncation, so any category the caller
        /// passes is written.
        /// </summary>
        public static void LogToEventLog(string strSource, string strMessage, MsgCategory eMsgCategory, LogMsgIds iMsgId, string strTrace = null)
        {
            string strAgencyNo;
            string strLoginId;
            string strAppName;
            GetAgencyUser(out strAgencyNo, out strLoginId, out strAppName);
            LogToEventLog(strSource, strAgencyNo, strLoginId, strAppName, strMessage, eMsgCategory, iMsgId, strTrace);
        }

        /// <summary>
        /// Blocks the calling thread until the response arrives by reading Result. The relative
        /// path resolves against BaseAddress by Uri rules: a base without a trailing slash loses
        /// its last segment. A non-success status becomes a warning entry, and network or URI
        /// exceptions propagate to the caller.
        /// </summary>
        private static void SendLogToEMSAsync(ErrorLogsPostRequest emsLog)
        {
            if (!String.IsNullOrEmpty(EMSServiceBaseUrl) && !String.IsNullOrEmpty(EMSAccessToken) && emsLog != null)
            {
                HttpClientHandler handler = new HttpClientHandler
                {
                    AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
                };
                using (var client = new HttpClient(handler))
                {
                    client.BaseAddress = new Uri(EMSServiceBaseUrl);
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + EMSAccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    HttpResponseMessage result = client.PostAsync("error-logs/create",
                        new StringContent(new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(emsLog), System.Text.Encoding.UTF8, "application/json")).Result;

                    if (!result.IsSuccessStatusCode)
                    {
                        // This warning uses the log name EMS, unlike every other entry here, which
                        // goes to the SingleEventSourceName log.
                        WriteEntry("EMS", SingleEventSourceName, string.Format("Unable to log to EMS: {0}", result), EventLogEntryType.Warning, 0); ;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the token and its expiry in process-wide static properties. Both are replaced in
        /// one call.
        /// </summary>
        public static void SetDocusignAccessToken(string strAccessToken, DateTime dtAccessTokenExp)
        {
            DocusignAccessToken = strAccessToken;
            DocusignAccessTokenExpiration = dtAccessTokenExp;
        }

        /// <summary>
        /// The lock spans both the event write and the blocking HTTP post, so a slow remote service
        /// delays every other logging thread. The post carries the raw message without the context
        /// header. Its user and agency come from Global rather than from the arguments, and
        /// strTrace reaches only the post.
        /// </summary>
        public static void LogToEventLog(string strSource, string strAgencyNo, string strLoginId, string strAppName, string strMessage, MsgCategory eMsgCategory, LogMsgIds iMsgId, string strTrace = null)
        {
            string strMessageWithInfo = GetMessage(strSource, strAgencyNo, strLoginId, strAppName, strMessage, eMsgCategory, iMsgId);

            // For example, with single-source off and strSource "Billing", the entry goes to the
            // SingleEventSourceName log under source "Billing". With single-source on, both names
            // are SingleEventSourceName.
            string sSource = m_bSingleEventSource ? SingleEventSourceName : strSource;
            string sLog = SingleEventSourceName;
            EventLogEntryType oEntryType = GetEventLogTypeForCat(eMsgCategory);

            lock (m_oLockEventWriteEntry)
            {
                // EventLog.WriteEntry accepts event ids 0 to 65535. An id outside that range
                // throws there and is only traced by WriteEntry.
                WriteEntry(sLog, sSource, strMessageWithInfo, oEntryType, (int)iMsgId);


                if (HttpContext.Current == null)
                {
                    // Those messages are only sent in case the app is a winforms app. 
                    // We are not logging to EMS from Server.

                    try
                    {
                        // Any failure while building or sending the post, such as an invalid base
                        // URL or a network error, is turned into a warning entry, so the caller
                        // never sees it.
                        LogLevel level = GetLogLevel(eMsgCategory);

                        SendLogToEMSAsync(new ErrorLogsPostRequest
                        {
                            Message = strMessage,
                            InternalMessage = strTrace,
                            ProductName = SingleEventSourceName,
                            UserId = Global.LoginId,
                            AgencyName = Global.AgencyNo,
                            Severity = level,
                            MethodName = strAppName,
                            ReferenceId = iMsgId.ToString(),
                        });
                    }
                    catch (Exception e)
                    {
                        WriteEntry(SingleEventSourceName, SingleEventSourceName, string.Format("Unable to log to EMS: {0}", e.Message), EventLogEntryType.Warning, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the header placed before the message, with a web layout or a desktop layout. If
        /// formatting throws, a plain name/value listing of the arguments is returned instead and
        /// also written to Trace with the exception. One such case is a non-string object stored
        /// under DatabaseServer, which fails the cast.
        /// </summary>
        private static string GetMessage(string strSource, string strAgencyNo, string strLoginId, string strAppName, string strMessage, MsgCategory eMsgCategory, LogMsgIds iMsgId)
        {
            string strMessageWithInfo;

            try
            {
                if (strAgencyNo != null)
                {
                    // Remove unicode characters
                    strAgencyNo = System.Text.RegularExpressions.Regex.Replace(strAgencyNo, @"[^\u0020-\u007E]", "?");
                }

                if (strLoginId != null)
                {
                    // Remove unicode characters
                    strLoginId = System.Text.RegularExpressions.Regex.Replace(strLoginId, @"[^\u0020-\u007E]", "?");
                }

                if (HttpContext.Current != null)
                {
                    string strDBServer = (string)HttpContext.Current.Items["DatabaseServer"];
                    // The placeholders are positional, so {5} is the request GUID and {4} is the
                    // database server. Reading RequestId.Id can create and store a new GUID for
                    // this request.
                    strMessageWithInfo = string.Format("Agency: {0}, Login Id: {1}\r\nRequest Id: {5}\r\nApplication: {2}\r\nDatabase Server:{4}\r\n{3}", strAgencyNo, strLoginId, strAppName, strMessage, strDBServer, RequestId.Id);
                }
                else
                {

                    // Zero means the process id has not been cached yet. It is fetched once and
                    // reused for later messages.
                    if (Global.PID == 0)
                    {
                        Global.PID = Process.GetCurrentProcess().Id;
                    }

                    if (m_bSingleEventSource)
                    {
                        // This layout adds a Source line only in single-source mode, because there
                        // the entry's source no longer names the caller.
                        strMessageWithInfo = string.Format("Source: {0}\r\nAgency: {1}, Login Id: {2}\r\nUserName:{6}\r\nPID:{7}\r\nApplication: {3}\r\nApplication Directory: {4}\r\n{5}", strSource, strAgencyNo, strLoginId, strAppName, AppDomain.CurrentDomain.BaseDirectory, strMessage, Global.LoggedInWindowsUser, Global.PID);
                    }
                    else
                    {
                        strMessageWithInfo = string.Format("Agency: {0}, Login Id: {1}\r\nUserName:{5}\r\nPID:{6}\r\nApplication: {2}\r\nApplication Directory: {3}\r\n{4}", strAgencyNo, strLoginId, strAppName, AppDomain.CurrentDomain.BaseDirectory, strMessage, Global.LoggedInWindowsUser, Global.PID);
                    }
                }
            }
            catch (Exception exception)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("strSource: " + strSource);
                sb.AppendLine("strAgencyNo: " + strAgencyNo);
                sb.AppendLine("strLoginId: " + strLoginId);
                sb.AppendLine("strAppName: " + strAppName);
                sb.AppendLine("strMessage: " + strMessage);

                strMessageWithInfo = sb.ToString();
                Trace.WriteLine(strMessageWithInfo + "\r\n" + exception.ToString());
            }

            return strMessageWithInfo;
        }

        /// <summary>
        /// Opens the named log on the local machine with the given source. If the source is not
        /// registered, the library tries to create it, which can fail without sufficient rights.
        /// Any failure goes to Trace instead of propagating, so event log problems never reach
        /// callers.
        /// </summary>
        private static void WriteEntry(string logName, string source, string message, EventLogEntryType entryType, int eventId)
        {
            try
            {
                using (EventLog log = new EventLog(logName, ".", source))
                {
                    log.WriteEntry(message, entryType, eventId);
                }
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("logName: " + logName);
                sb.AppendLine("source: " + source);
                sb.AppendLine("message: " + message);
                sb.AppendLine("type: " + entryType.ToString());
                sb.AppendLine(string.Format("eventId: {0}", eventId));

                Trace.WriteLine(sb.ToString() + "\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// The exception text travels as strTrace. It therefore appears only in the post's
        /// InternalMessage and not in the event log entry itself.
        /// </summary>
        public static void LogToEventLog(string strSource, string strAgencyNo, string strEmpCode, string strAppName,
                                             string strMessage, Exception ETemp, LogMsgIds iMsgId)
        {
            LogToEventLog(strSource, strAgencyNo, strEmpCode, strAppName, strMessage, MsgCategory.LMSG_CAT_ERROR, iMsgId, ETemp.ToString());
        }

        /// <summary>
        /// Writes the message data to the event log.
        /// </summary>
        internal void WriteMessage(MessageData MsgData)
        {
            // Messages whose category flag is off are dropped silently. Longer messages are traced
            // in full and then cut to 16384 characters, so a 20000-character message keeps its
            // first 16384.
            if (GetLogTypeForCategory(MsgData.Category))
            {
                if (MsgData.Message.Length > (16 * 1024)) // 16 K
                {
                    Trace.WriteLine("Truncated message logged to EventViewer: " + MsgData.Message);
                    MsgData.Message = MsgData.Message.Substring(0, (16 * 1024));
                }

                WriteToEventLog(MsgData);
            }
        }

        /// <summary>
        /// Passes a null trace, so posts made through the instance path carry no InternalMessage.
        /// </summary>
        internal void WriteToEventLog(MessageData MsgData)
        {
            LogToEventLog(MsgData.Component, MsgData.Agency, MsgData.User, MsgData.AppName,
                          MsgData.Message, MsgData.Category, MsgData.MsgId, null);
        }

        /// <summary>
        /// Returns the string equivalent of a SqlException.
        /// </summary>
        /// <returns>String representing a sql exception.</returns>
        private string FormatSqlException(SqlException ee)
        {
            // Lists the exception's top-level fields, then each SqlError numbered from 0 as
            // Error0, Error1 and so on, one per line.
            StringBuilder messageBuilder = new StringBuilder();
            messageBuilder.AppendFormat("Source: {0}\r\nNumber: {1}\r\nState: {2}\r\nClass: {3}\r\nServer: {4}\r\nMessage: {5}\r\nProcedure: {6}\r\nLine: {7}\r\nErrors:\r\n",
                                        ee.Source, ee.Number.ToString(), ee.State.ToString(), ee.Class.ToString(),
                                        ee.Server, ee.Message, ee.Procedure, ee.LineNumber.ToString());

            for (int x = 0; x < ee.Errors.Count; x++)
            {
                messageBuilder.AppendFormat("Error{0}: {1}\r\n", x, ee.Errors[x].ToString());
            }
            return messageBuilder.ToString();
        }

        /// <summary>
        /// Debug and performance entries are written as Information. UNDEFINED and any value
        /// outside the enum, such as a cast 9, become Error.
        /// </summary>
        private static EventLogEntryType GetEventLogTypeForCat(MsgCategory eMsgCategory)
        {
            EventLogEntryType as_eventType;
            switch (eMsgCategory)
            {
                case (MsgCategory.LMSG_CAT_ERROR):
                    as_eventType = EventLogEntryType.Error;
                    break;
                case (MsgCategory.LMSG_CAT_WARNING):
                    as_eventType = EventLogEntryType.Warning;
                    break;
                case (MsgCategory.LMSG_CAT_INFORMATION):
                    as_eventType = EventLogEntryType.Information;
                    break;
                case (MsgCategory.LMSG_CAT_DEBUG):
                    as_eventType = EventLogEntryType.Information;
                    break;
                case (MsgCategory.LMSG_CAT_PERFORMANCE):
                    as_eventType = EventLogEntryType.Information;
                    break;
                default:  // LMSG_CAT_UNDEFINED and those not supported categories
                    as_eventType = EventLogEntryType.Error;
                    break;
            }

            return as_eventType;
        }

        /// <summary>
        /// Performance maps to Info, just as it maps to Information above. UNDEFINED and unknown
        /// values map to Error.
        /// </summary>
        private static LogLevel GetLogLevel(MsgCategory eMsgCategory)
        {
            LogLevel as_eventType;
            switch (eMsgCategory)
            {
                case (MsgCategory.LMSG_CAT_ERROR):
                    as_eventType = LogLevel.Error;
                    break;
                case (MsgCategory.LMSG_CAT_WARNING):
                    as_eventType = LogLevel.Warning;
                    break;
                case (MsgCategory.LMSG_CAT_INFORMATION):
                    as_eventType = LogLevel.Info;
                    break;
                case (MsgCategory.LMSG_CAT_DEBUG):
                    as_eventType = LogLevel.Debug;
                    break;
                case (MsgCategory.LMSG_CAT_PERFORMANCE):
                    as_eventType = LogLevel.Info;
                    break;
                default:  // LMSG_CAT_UNDEFINED and those not supported categories
                    as_eventType = LogLevel.Error;
                    break;
            }

            return as_eventType;
        }
        /// <summary>
        /// Returns the configured flag for the five known categories. UNDEFINED and any unknown
        /// value return true, so they are always written.
        /// </summary>
        private bool GetLogTypeForCategory(MsgCategory eCategory)
        {
            if (eCategory == MsgCategory.LMSG_CAT_ERROR)
            {
                return m_bConfigLogErr;
            }
            else if (eCategory == MsgCategory.LMSG_CAT_WARNING)
            {
                return m_bConfigLogWarn;
            }
            else if (eCategory == MsgCategory.LMSG_CAT_INFORMATION)
            {
                return m_bConfigLogInfo;
            }
            else if (eCategory == MsgCategory.LMSG_CAT_DEBUG)
            {
                return m_bConfigLogDebug;
            }
            else if (eCategory == MsgCategory.LMSG_CAT_PERFORMANCE)
            {
                return m_bConfigLogPerf;
            }

            // default when we can't determine the source
            return true;
        }
        #endregion
    }
    // End class MessageHandler

    /// <summary>
    /// Reporting categories; callers cast them to MessageHandler.MsgCategory.
    /// </summary>
    public enum ReportingCategory
    {
        /// <summary>
        /// The values equal DEBUG (4) and ERROR (1), so casting to MsgCategory keeps the meaning
        /// and passes through the same flags.
        /// </summary>
        CODE_EXECUTION = MessageHandler.MsgCategory.LMSG_CAT_DEBUG,
        FAILURE = MessageHandler.MsgCategory.LMSG_CAT_ERROR
    }

    #region RequestPerformance

    public class RequestId
    {

        /// <summary>
        /// Creates a GUID on first read within a request and stores it in that request's Items, so
        /// every message logged during one request shares the id. Outside a web request it returns
        /// an empty string.
        /// </summary>
        public static string Id
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    if (HttpContext.Current.Items["HttpRequestId"] != null)
                    {
                        return ((Guid)HttpContext.Current.Items["HttpRequestId"]).ToString();
                    }
                    else
                    {
                        Guid guid = Guid.NewGuid();
                        HttpContext.Current.Items.Add("HttpRequestId", guid);
                        return guid.ToString();
                    }
                }

                return "";

            }
        }



    }
    #endregion
}
