/*
 * Installs, rolls back and removes the Windows service. The constructor builds the installers in
 * the designer partial and hooks AfterInstall so the service is started as soon as it is
 * registered. Rollback and Uninstall share one path: read HostName, PortNo, ServiceName and
 * LogFile from the config file of this assembly, pass them to ServiceCore.UninstallService, log
 * any exception instead of rethrowing, then call the base method so the service registration is
 * still removed.
 */
using System;
using System.Configuration;
using System.Configuration.Install;
using System.Reflection;
using System.ComponentModel;

namespace DRADEREXWindowsService
{
    [RunInstaller(true)]
    public partial class DRADEREXInstaller : System.Configuration.Install.Installer
    {
        public DRADEREXInstaller()
        {
            // Must run before the AfterInstall handler fires, because that handler reads
            // serviceInstaller.ServiceName, which is set here.
            InitializeComponent();
            this.AfterInstall += new InstallEventHandler(DRADEREXInstaller_AfterInstall);
        }

        public override void Rollback(System.Collections.IDictionary savedState)
        {
            try
            {
                // OpenExeConfiguration with a path opens the file at that path plus ".config", so
                // the settings come from the config file beside the installed assembly.
                string path = Assembly.GetAssembly(typeof(DRADEREXInstaller)).Location;
                Configuration config = ConfigurationManager.OpenExeConfiguration(path);

                // A missing key makes the indexer return null, and .Value then throws; the catch
                // below absorbs it so base.Rollback still runs.
                string hostname = config.AppSettings.Settings["HostName"].Value;
                string portNo = config.AppSettings.Settings["PortNo"].Value;
                string svcName = config.AppSettings.Settings["ServiceName"].Value;
                string logFile = config.AppSettings.Settings["LogFile"].Value;

                ServiceCore.UninstallService(hostname, portNo, svcName, logFile);
            }
            catch (Exception e)
            {
                // The exception is only logged, so a failed cleanup does not stop the rollback.
                DRADEREXInstallerServiceImplementation.LightLogger.LogMsg(e);
            }
            base.Rollback(savedState);
        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            // Each step logs a message, so the last message in the log shows where an uninstall
            // failed.
            DRADEREXInstallerServiceImplementation.LightLogger.LogMsg(DRADEREXInstallerServiceImplementation.MessageCategory.Information, "Got To this point, trying to get to the Uninstall Service");
            try
            {
                DRADEREXInstallerServiceImplementation.LightLogger.LogMsg(DRADEREXInstallerServiceImplementation.MessageCategory.Information, "Getting Assembly Path");
                string path = Assembly.GetAssembly(typeof(DRADEREXInstaller)).Location;
                DRADEREXInstallerServiceImplementation.LightLogger.LogMsg(DRADEREXInstallerServiceImplementation.MessageCategory.Information, "Getting exe Configuration from path");
                Configuration config = ConfigurationManager.OpenExeConfiguration(path);

                DRADEREXInstallerServiceImplementation.LightLogger.LogMsg(DRADEREXInstallerServiceImplementation.MessageCategory.Information, "setting values based on exe config");
                string hostname = config.AppSettings.Settings["HostName"].Value;
                string portNo = config.AppSettings.Settings["PortNo"].Value;
                string svcName = config.AppSettings.Settings["ServiceName"].Value;
                string logFile = config.AppSettings.Settings["LogFile"].Value;

                DRADEREXInstallerServiceImplementation.LightLogger.LogMsg(DRADEREXInstallerServiceImplementation.MessageCategory.Information, "Calling Uninstall Service");
                ServiceCore.UninstallService(hostname, portNo, svcName, logFile);

            }
            catch (Exception e)
            {
                // The exception is logged but not rethrown, so the uninstall carries on.
                DRADEREXInstallerServiceImplementation.LightLogger.LogMsg(DRADEREXInstallerServiceImplementation.MessageCategory.Information, "Hit an Exception, error to follow");
                DRADEREXInstallerServiceImplementation.LightLogger.LogMsg(e);
            }
            DRADEREXInstallerServiceImplementation.LightLogger.LogMsg(DRADEREXInstallerServiceImplementation.MessageCategory.Information, "Calling Base Uninstall");
            // Runs whether or not UninstallService succeeded, so the service registration is
            // removed in either case.
            base.Uninstall(savedState);
        }

        private void DRADEREXInstaller_AfterInstall(object sender, InstallEventArgs e)
        {
            // Uses the same service name the installer registered; the controller is disposed once
            // Start has sent the start request.
            using (System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController(this.serviceInstaller.ServiceName))
            {
                sc.Start();
            }
        }
    }
}
