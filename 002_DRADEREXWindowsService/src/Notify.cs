/*
 * Exposes installer operations to remote clients as a SignalR hub by forwarding each call to the
 * injected installer service. Each operation method logs its entry, delegates, and turns any
 * exception into an integer status instead of letting it reach the client. The hub keeps no state
 * of its own: the error text and the updating flag live on the service, so they outlast any single
 * hub instance only as long as that service object does.
 */
using System;
using DRADEREXInstallerServiceImplementation;
using DRADEREXInstallerServiceImplementation.Interface;
using DRADEREXInstallerServiceImplementation.Models;
using Microsoft.AspNet.SignalR;

namespace DRADEREXWindowsService
{
    public class Notify : Hub
    {
        #region Constructors

        /// <summary>
        /// There is no parameterless constructor, so whatever creates the hub must supply the
        /// installer service.
        /// </summary>
        public Notify(IAMSInstallerService draderexInstallerService)
        {
            m_DraderexInstallerService = draderexInstallerService;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// On failure this returns 5 rather than the FatalError code and leaves LastErrorMessage
        /// unchanged, so a caller reading it afterwards sees whatever was stored before.
        /// </summary>
        public int CheckSystemInstall(WCInstallerParameters parms)
        {
            LightLogger.LogMsg(MessageCategory.Action, "Entering Notify.CheckSystemInstall...");

            try
            {
                return m_DraderexInstallerService.CheckSystemInstall(parms);
            }
            catch (Exception ex)
            {
                LightLogger.LogMsg(ex);
                return 5;
            }
        }

        public int IsUpdateRequired(string manifestPath, string currentServiceVersion)
        {
            LightLogger.LogMsg(MessageCategory.Action, "Entering Notify.IsUpdateRequired...");

            try
            {
                return m_DraderexInstallerService.IsUpdateRequired(manifestPath, currentServiceVersion);
            }
            catch (Exception ex)
            {
                // The full exception text is stored before logging so a client that gets
                // FatalError can fetch the details through LastErrorMessage.
                m_DraderexInstallerService.LastErrorMessage = ex.ToString();
                LightLogger.LogMsg(ex);
                return ((int)StatusCode.FatalError);
            }
        }

        public int IsClientUpdateRequired(string revVersion)
        {
            LightLogger.LogMsg(MessageCategory.Action, "Entering Notify.IsClientUpdateRequired...");

            try
            {
                // Delegates to the service's CheckClientRevision; failures are recorded in
                // LastErrorMessage the same way as in IsUpdateRequired.
                return m_DraderexInstallerService.CheckClientRevision(revVersion);
            }
            catch (Exception ex)
            {
                m_DraderexInstallerService.LastErrorMessage = ex.ToString();
                LightLogger.LogMsg(ex);
                return ((int)StatusCode.FatalError);
            }
        }

        public int Update(string manifestPath)
        {
            LightLogger.LogMsg(MessageCategory.Action, "Entering Notify.Update...");

            try
            {
                return m_DraderexInstallerService.Update(manifestPath);
            }
            catch (Exception ex)
            {
                // Failure yields -1 and LastErrorMessage is not set.
                LightLogger.LogMsg(ex);
                return -1;
            }
        }

        #endregion Methods

        #region Propeties

        public string LastErrorMessage
        {
            // Reads and writes go straight through to the service.
            get { return m_DraderexInstallerService.LastErrorMessage; }
            set { m_DraderexInstallerService.LastErrorMessage = value; }
        }

        public bool IsUpdating()
        {
            // Reports the service's Updating flag.
            return m_DraderexInstallerService.Updating;
        }

        public string GetWSID()
        {
            return m_DraderexInstallerService.GetWSID();
        }

        public string GetWSName()
        {
            return m_DraderexInstallerService.GetWSName();
        }

        #endregion Propeties

        #region private variables

        private readonly IAMSInstallerService m_DraderexInstallerService;

        #endregion private variables
    }
}
