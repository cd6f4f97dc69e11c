/*
 * Hosts the service: Main hands one instance to ServiceBase.Run. OnStart runs StartService on a
 * task and waits in 10-second slices, asking the service manager for more time, and fails with
 * exit code 1 after about three minutes. StartService configures the service and starts the web
 * server, then runs a 10-minute timer whose handler retries configuration every 17 hours. The
 * webServerStarted, nextCheck and tmrCheck fields are shared by the start path and the timer.
 */
using DRADEREXInstallerServiceImplementation;
using System;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Timers;
using System.Threading;


namespace DRADEREXWindowsService
{
    public partial class DRADEREXWindowsService : ServiceBase
    {
        private System.Timers.Timer tmrCheck;
        /// <summary>
        /// A UTC deadline; timer ticks before it do nothing.
        /// </summary>
        private DateTime nextCheck;
        /// <summary>
        /// Stops either path from calling StartWebServer a second time.
        /// </summary>
        private bool webServerStarted;
        public DRADEREXWindowsService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {           
            LightLogger.LogMsg(MessageCategory.Startup, "Starting DRADEREX360 Windows Service...");

            try
            {
                var serviceTask = Task.Factory.StartNew(() => StartService());
                // For example, a start at 12:00:00 gets a deadline of 12:03:00, which allows about
                // 18 waits.
                var timeout = DateTime.UtcNow.AddMinutes(3);

                // If StartService throws, Wait rethrows the error wrapped in an
                // AggregateException, and the catch below handles it.
                while (!serviceTask.Wait(10000))
                {
                    if (timeout < DateTime.UtcNow)
                    {
                        throw new Exception("Timed out starting DRADEREXWindowsService");
                    }

                    this.RequestAdditionalTime(10000);
                }
            }
            catch (Exception e)
            {
                LightLogger.LogMsg(e);
                this.ExitCode = 1;
                // Rethrowing makes the service manager see the start as failed.
                throw;
            }
        }

        private  void StartService()
        {
            string[] cmdArgs = Environment.GetCommandLineArgs();
            int delaySec;
            // Index 0 holds the program path. An argument such as "30" delays setup by 30 seconds;
            // a missing or non-numeric argument means no delay.
            if (cmdArgs != null && cmdArgs.Length > 1 && int.TryParse(cmdArgs[1], out delaySec))
            {
                Thread.Sleep(TimeSpan.FromSeconds(delaySec));
            }

            if (ServiceCore.ConfigureService())
            {
                ServiceCore.StartWebServer();
                webServerStarted = true;
            }

            // 600000 ms is 10 minutes. The timer is created even if configuration failed, so a
            // later tick can retry.
            tmrCheck = new System.Timers.Timer(600000);
            tmrCheck.Elapsed += TmrCheck_Elapsed;
            tmrCheck.Enabled = true;
            nextCheck = DateTime.UtcNow.AddHours(17);
        }

        private void TmrCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (nextCheck < DateTime.UtcNow)
            {
                if (ServiceCore.ConfigureService() && !webServerStarted)
                {
                    ServiceCore.StartWebServer();
                    webServerStarted = true;
                }
                // Reset whatever ConfigureService returned, so the next attempt comes 17 hours
                // after this one.
                nextCheck = DateTime.UtcNow.AddHours(17);
            }
        }

        protected override void OnStop()
        {
            // tmrCheck is still null if StartService never reached the timer setup.
            if(null != tmrCheck) { tmrCheck.Dispose(); }
            LightLogger.LogMsg(MessageCategory.Information, "DRADEREX360 Windows Service is stopping...");
        }
    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new DRADEREXWindowsService()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
