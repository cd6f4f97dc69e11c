/*
 * Starts a self-hosted OWIN/SignalR service from one launch argument that carries a GUID token.
 * Main validates the argument, builds two https URLs ending in that token, starts the host with
 * Startup, and blocks on a message loop to keep it alive. A listener address-conflict error is
 * logged as a warning and the process ends quietly. Any other failure, including a bad argument,
 * is traced and logged to the event log as an error.
 */
using CyvoLin.Components.MessageLog;
using RenleRel.Helpers;
using Microsoft.AspNet.SignalR;
using Microsoft.Owin.Hosting;
using Microsoft.Owin.Security.DataProtection;
using Owin;
using System;
using System.Configuration;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Claims;
using Microsoft.Owin.Security.Cookies;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using Microsoft.AspNet.SignalR.Hubs;
using Unity;
using System.Net.Sockets;

namespace FenreNiaConsole
{
    class Program
    {
        #region Data Member(s)

        /// <summary>
        /// Used as both the trace category and the event log source name.
        /// </summary>
        const string m_strSOURCE = "FenreNia";

        /// <summary>
        /// Its length plus the colon decides how many leading characters of the argument are
        /// skipped.
        /// </summary>
        const string m_DRADEREXCommunicationHandlerName = "draderex360";

        #endregion

        //In order for the Unity Container to be used when resolving the IHubActivator, its required to do a custom registration of IHubActivator to implement UnityHubActivator.
        static void Main(string[] args)
        {
            Trace.WriteLine(string.Format("Loading '{0}'...", m_strSOURCE), m_strSOURCE);
            foreach (var arg in args)
            {
                Trace.WriteLine(String.Format("Argument: [{0}]", arg), m_strSOURCE);
            }

            // Registered before WebApp.Start so hubs are created through the shared, lazily built
            // Unity container instead of SignalR's default activator.
            GlobalHost.DependencyResolver.Register(typeof(IHubActivator), () => new UnityHubActivator(UnityConfiguration.GetConfiguredContainer()));
            
            try
            {
                RenleRel.Helpers.Utilities.CheckDRADEREX360InCompatibilityMode();

                string strUniqueTerminalServiceToken = GetAndValidateExpectedArgument(args);
                Trace.WriteLine(string.Format("GetAndValidateExpectedArgument returned: {0}", strUniqueTerminalServiceToken), m_strSOURCE);

                StartOptions options = new StartOptions();
                options.Urls.Add(string.Format("https://{0}:{1}/{2}/{3}", ConfigurationManager.AppSettings["HostName"], ConfigurationManager.AppSettings["PortNo"], ConfigurationManager.AppSettings["ServiceName"], strUniqueTerminalServiceToken));
                // The legacy host name shares the port, service name and token; both URLs are
                // bound in one start, so if either cannot be bound the start fails.
                options.Urls.Add(string.Format("https://{0}:{1}/{2}/{3}", ConfigurationManager.AppSettings["LegacyHostName"], ConfigurationManager.AppSettings["PortNo"], ConfigurationManager.AppSettings["ServiceName"], strUniqueTerminalServiceToken));

                using (WebApp.Start<Startup>(options))
                {
                    string strComplete = string.Format("Comm service running on '{0}' and {1}...", ConfigurationManager.AppSettings["HostName"], ConfigurationManager.AppSettings["LegacyHostName"]);
                    Trace.WriteLine(strComplete, m_strSOURCE);
                    Console.WriteLine(strComplete);

                    // Runs a message loop with no form on this thread; the host is disposed, and
                    // stops listening, only after that loop ends.
                    Application.Run(); //This is needed to prevent the console from being closed.
                }
            }
            catch (Exception ex)
            {
                // Error 183: the address conflicts with an existing registration, i.e. another instance is already listening.
                if (ex.InnerException is Win32Exception)
                {
                    Win32Exception runtimeErrorDetails = ex.InnerException as Win32Exception;
                    // HttpListenerException derives from Win32Exception, so the outer test admits
                    // it; this check narrows it to a listener error with code 183.
                    if (ex.InnerException is HttpListenerException && runtimeErrorDetails.ErrorCode == 183)
                    {
                        MessageHandler.LogToEventLog(m_strSOURCE, ex.InnerException.Message, MessageHandler.MsgCategory.Warning, LogMsgIds.LogError, null);

                        return; //Stop this instance of DRADEREXComm.
                    }
                }
                
                // Reached for every other failure; Main then returns, so the process exits after
                // logging.
                string msg = string.Format("Error attempting start of Communication Service:\r\n\r\n{0}\r\n", ex.Message);

                Trace.WriteLine(msg, m_strSOURCE);
                Trace.WriteLine(ex.StackTrace, m_strSOURCE);

                MessageHandler.LogToEventLog(m_strSOURCE, msg, MessageHandler.MsgCategory.Error, LogMsgIds.LogError, null);
            }
        }

        #region Helper(s)

        /// <summary>
        /// Helper to return the argument expected, after validating.
        /// </summary>
        /// <param name="args">List of arguments to validate.</param>
        /// <returns>The expected argument.</returns>
        static string GetAndValidateExpectedArgument(string[] args)
        {
            // Trim removes this character only from the two ends of the string, never from its
            // middle.
            const char REMOVE_CHARACTER = '/'; //sample: draderex360://{9E3FA3AD-677A-4C6B-A048-48C58AD712BE}/

            if ((args == null) || (args.Length < 1))
            {
                throw new ApplicationException("An argument was not supplied to the FenreNia startup as expected.");
            }

            string hostHandlerName = string.Format("{0}:", m_DRADEREXCommunicationHandlerName);

            // The first "draderex360:".Length characters (7) are skipped without checking the scheme,
            // and an argument shorter than 7 characters throws ArgumentOutOfRangeException.
            string strUniqueString = args[0].Substring(hostHandlerName.Length);
            // Example: the prefix, then "://", a braced GUID and "/" becomes "//<braced GUID>/"
            // after the skip, and the trim leaves only the braced GUID.
            strUniqueString = strUniqueString.Trim(REMOVE_CHARACTER);
            if (string.IsNullOrWhiteSpace(strUniqueString))
            {
                throw new ApplicationException("The argument supplied to the FenreNia startup was not extracted as expected.");
            }

            Guid guidData;
            // TryParse accepts both braced and plain hyphenated forms; the trimmed string is
            // returned rather than a normalized guidData, so any braces stay in the URLs.
            if (!Guid.TryParse(strUniqueString, out guidData))
            {
                throw new ApplicationException("The argument supplied to the FenreNia startup was not as expected.");
            }

            return strUniqueString;
        }
        #endregion
    }
}
