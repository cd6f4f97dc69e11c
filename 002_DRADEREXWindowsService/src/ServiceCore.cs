/*
 * Hosts the OWIN web application on two HTTPS URLs and drives install and uninstall setup through
 * ServiceHelper. Host, legacy host, port, service name and log file are read from app settings
 * once, when the class is first used. StartWebServer keeps the handle from WebApp.Start, and
 * StopWebServer disposes it. ConfigureService undoes any earlier setup before setting up again, so
 * a reinstall starts clean. UninstallService first ends the named processes and then runs the same
 * undo step.
 */
using System;
using System.Collections.Generic;
using DRADEREXInstallerServiceImplementation;
using DRADEREXInstallerServiceImplementation.Helpers;
using Microsoft.Owin.Hosting;
using Owin;
using System.Configuration;
using Telverel.Helper;

namespace DRADEREXWindowsService
{
    // Handles web server startup and configuration of the HTTPS binding
    // Entry point: StartWebServer()
    public static class ServiceCore
    {
        #region properties


        /// <summary>
        /// Stays null until StartWebServer succeeds, which lets StopWebServer run safely before any
        /// start.
        /// </summary>
        private static IDisposable webserverInstance = null;

        private static string hostName = ConfigurationManager.AppSettings["HostName"];
        private static string legacyHostName = ConfigurationManager.AppSettings["LegacyHostName"];
        private static string portNo = ConfigurationManager.AppSettings["PortNo"];
        private static string serviceName = ConfigurationManager.AppSettings["ServiceName"];
        private static string logFile = ConfigurationManager.AppSettings["LogFile"];

        // number of days before expiry when we'll renew the certificate
        private static int RenewDaysBeforeExpiry
        {
            get
            {
                int renewDaysBeforeExpiry;
                // Read on every access: "14" yields 14, while a missing or non-numeric value
                // yields 30; negative numbers are accepted as they are.
                if (int.TryParse(ConfigurationManager.AppSettings["RenewDaysBeforeExpiry"], out renewDaysBeforeExpiry))
                    return renewDaysBeforeExpiry;
                else
                    return 30;
            }
        }

        #endregion

        #region private methods

        private static string GetCommunicationUrl()
        {
            var url = string.Format("https://{0}:{1}/{2}", hostName, portNo, serviceName);
            return url;
        }

        private static string GetLegacyCommunicationUrl()
        {
            var url = string.Format("https://{0}:{1}/{2}", legacyHostName, portNo, serviceName);
            return url;
        }

        #endregion private methods

        #region public methods

        public static void StartWebServer()
        {
            StartOptions startOptions = new StartOptions();
            startOptions.Urls.Add(GetCommunicationUrl());
            startOptions.Urls.Add(GetLegacyCommunicationUrl());

            // Both URLs are bound at once, so if either cannot be bound, Start throws and the
            // logging and protocol-handler steps below are skipped.
            webserverInstance = WebApp.Start(startOptions);
            
            LightLogger.LogMsg(MessageCategory.Debug, string.Format("DRADEREX360 Windows Service started on: '{0}', '{1}'", GetCommunicationUrl(), GetLegacyCommunicationUrl()));
            
            Utilities.SetAllowProtocolHandlers();
        }

        public static void StopWebServer()
        {
            if (webserverInstance != null)
            {
                webserverInstance.Dispose();
            }
        }

        public static bool ConfigureService()
        {
            ServiceHelper.EnableLogging = true;
            LightLogger.LogMsg(MessageCategory.Debug, "Started Install Task for Rev 9");

            var urls = new List<string>() { hostName, legacyHostName };
            // Perform initial undo in case this is a re-install
            var result = ServiceHelper.UndoInitialWork(urls, portNo, serviceName, logFile, RenewDaysBeforeExpiry);

            // Then setup from scratch
            result = ServiceHelper.SetupDRADEREXWindowsService(urls, portNo, serviceName, logFile, RenewDaysBeforeExpiry);

            return result == Telverel.Helper.StatusCode.Success;
        }

        /// <summary>
        /// The hostName parameter shadows the configured host, but the legacy host still comes from
        /// configuration.
        /// </summary>
        public static bool UninstallService(string hostName, string portNo,
            string serviceName, string outputFilePath)
        {
            LightLogger.LogMsg(MessageCategory.Debug, "Started Uninstall Task");

            Utilities.KillRunningFenreNia();
            Utilities.KillRunningWC();

            ServiceHelper.EnableLogging = true;
            var urls = new List<string>() { hostName, legacyHostName };
            // The caller's outputFilePath is passed where ConfigureService passes the configured
            // log file.
            var result = ServiceHelper.UndoInitialWork(urls, portNo, serviceName, outputFilePath, RenewDaysBeforeExpiry);

            return result == Telverel.Helper.StatusCode.Success;
        }

        #endregion public methods
    }
}
