/*
 * Adapts calls keyed by connection id to the per-connection FenreNia objects held by an
 * IWCManager. Each IFenreNia, IFenreNiaDocManagement and IFenreNiaSetting method looks up the
 * connection's FenreNia and runs a lambda on it. The IFenreNiaBridge methods go the other way,
 * turning a FenreNia's callback into an event for subscribers. Register hands the bridge itself to
 * the FenreNia, which links the two directions.
 */
using System;
using RenleRel.Interfaces;

namespace RenleRel.Implementation
{
    /// <summary>
    /// Runs each hub call on the connection's FenreNia through the WC manager, and raises the
    /// event of the same name when a FenreNia calls back through IFenreNiaBridge.
    /// </summary>
    public class FenreNiaBridge : IFenreNia, IFenreNiaDocManagement, IFenreNiaSetting, IFenreNiaBridge
    {
        /// <summary>
        /// The manager owns the map from connection to FenreNia; the bridge keeps no per-connection
        /// state of its own.
        /// </summary>
        private readonly IWCManager m_wcManager;

        /// <summary>
        /// Each event is raised only from the IFenreNiaBridge method of the same name, with the
        /// connection id first so a subscriber can route it back to the right client.
        /// </summary>
        public event ReloadEventHandler ReloadEvent;
        public event NextGenNavigateEventHandler NextGenNavigateEvent;
        public event NavigateEventHandler NavigateEvent;
        public event SignOutWindowCloseEventHandler SignOutWindowCloseEvent;
        public event LoadAuthCookieEventHandler LoadAuthCookieEvent;
        public event UpdateAlertsCountEventHandler UpdateAlertsCountEvent;
        public event DistributionJobUpdatesEventHandler DistributionJobUpdatesEvent;

        public FenreNiaBridge(IWCManager wcManager)
        {
            m_wcManager = wcManager;
        }

        #region IFenreNia
        /// <summary>
        /// This is the only forwarding call that passes requireRegister false, since the FenreNia
        /// is not registered until it runs; forwarding calls made before it throw an
        /// ApplicationException in the manager. The connection must already have been added to the
        /// manager, or this call is logged and dropped.
        /// </summary>
        public void Register(String strConnectionID, String strBrowserId, String strPageLoadId, String strAgencyNo, String strEmpCode, String strAppRoot, String strPath)
        {
            m_wcManager.Invoke(strConnectionID, f => f.Register(strConnectionID, this, strBrowserId, strPageLoadId, strAgencyNo, strEmpCode, strAppRoot, strPath), false);
        }

        /// <summary>
        /// Removes and disposes the connection's FenreNia with exit disabled, so the last page
        /// going away does not end the host; WCManager.SignOut is the path that may exit.
        /// </summary>
        public void Unregister(String strConnectionID)
        {
            m_wcManager.Remove(strConnectionID, false);
        }

        /// <summary>
        /// A void forward from an unknown connection is logged under this method's name, which
        /// CallerMemberName fills in, and is otherwise ignored.
        /// </summary>
        public void Hook(String strConnectionID, String strCategory) { m_wcManager.Invoke(strConnectionID, f => f.Hook(strCategory)); }
        public void Unhook(String strConnectionID, String strCategory) { m_wcManager.Invoke(strConnectionID, f => f.Unhook(strCategory)); }
        public void UpdatePersonalStickyNotes(String strConnectionID, String date, Boolean activate) { m_wcManager.Invoke(strConnectionID, f => f.UpdatePersonalStickyNotes(date, activate)); }
        public void UpdateCustomerStickyNotes(String strConnectionID, String date, String custId, String action) { m_wcManager.Invoke(strConnectionID, f => f.UpdateCustomerStickyNotes(date, custId, action)); }
        public void FireFrameClosed(String strConnectionID, String frameId) { m_wcManager.Invoke(strConnectionID, f => f.FireFrameClosed(frameId)); }
        public void NotifyAlertsUpdate(String strConnectionID, int count) { m_wcManager.Invoke(strConnectionID, f => f.NotifyAlertsUpdate(count)); }
        public void ShowForm(String strConnectionID, String name, String message) { m_wcManager.Invoke(strConnectionID, f => f.ShowForm(name, message)); }
        public void LaunchExternal(String strConnectionID, String strMenuId, String strRequiredDateTime) { m_wcManager.Invoke(strConnectionID, f => f.LaunchExternal(strMenuId, strRequiredDateTime)); }
        /// <summary>
        /// The two LaunchExternal overloads differ only in argument count and map to the matching
        /// FenreNia overloads.
        /// </summary>
        public void LaunchExternal(String strConnectionID, String strPath, String strMessage, Boolean bWaitForExit) { m_wcManager.Invoke(strConnectionID, f => f.LaunchExternal(strPath, strMessage, bWaitForExit)); }
        public void SignOut(String strConnectionID) { m_wcManager.Invoke(strConnectionID, f => f.SignOut()); }
        /// <summary>
        /// A connection the manager does not hold yields FenreNia.iWCINSTALLED_ERROR instead of an
        /// install check result.
        /// </summary>
        public int CheckUserInstall(String strConnectionID, String strManifestPath, String strManifestXml) { return m_wcManager.Invoke(strConnectionID, f => f.CheckUserInstall(strManifestPath, strManifestXml), FenreNia.iWCINSTALLED_ERROR); }
        #endregion

        #region IFenreNiaDocManagement
        /// <summary>
        /// The lambda body is a property assignment; with no default argument given, the Action
        /// overload of Invoke is chosen.
        /// </summary>
        public void SetDocManagementSelectedItemNVC(string strConnectionID, string strDocManagementSelectedItemNVC) { m_wcManager.Invoke(strConnectionID, f => f.DocManagementSelectedItemNVC = strDocManagementSelectedItemNVC); }
        public void SetupDocManagement(string strConnectionID, string docVisible, string docLaunch, string docLaunchNVC) { m_wcManager.Invoke(strConnectionID, f => f.SetupDocManagement(docVisible, docLaunch, docLaunchNVC)); }
        public void SetupDocManagementNg(string strConnectionID, string docVisible, string docLaunch, string docLaunchNVC, bool isNextGen) { m_wcManager.Invoke(strConnectionID, f => f.SetupDocManagementNg(docVisible, docLaunch, docLaunchNVC, isNextGen)); }
        public void LaunchDx360(string strConnectionID) { m_wcManager.Invoke(strConnectionID, f => f.LaunchDx360()); }
        public void LaunchDx360(string strConnectionID, bool bWaitForExit) { m_wcManager.Invoke(strConnectionID, f => f.LaunchDx360(bWaitForExit)); }
        public void LaunchDocManagementFromDraderex360(string strConnectionID) { m_wcManager.Invoke(strConnectionID, f => f.LaunchDocManagementFromDraderex360()); }
        #endregion

        #region IFenreNiaSetting
        /// <summary>
        /// An unknown connection gets strDefault back, the same fallback the caller offered for the
        /// setting.
        /// </summary>
        public string GetSetting(string strConnectionID, string strSetting, string strDefault) { return m_wcManager.Invoke(strConnectionID, f => f.GetSetting(strSetting, strDefault), strDefault); }
        public void SetSetting(string strConnectionID, string strSetting, string strValue) { m_wcManager.Invoke(strConnectionID, f => f.SetSetting(strSetting, strValue)); }
        public void LoadSettings(string strConnectionID, string strPath) { m_wcManager.Invoke(strConnectionID, f => f.LoadSettings(strPath)); }
        /// <summary>
        /// Returns null when the connection is unknown, so callers must allow for a missing ticket.
        /// </summary>
        public string GetTicket(string strConnectionID) { return m_wcManager.Invoke(strConnectionID, f => f.GetTicket(), null); }
        public void SetTicket(string strConnectionID, string szCookieName, string szCookieDomain, string szCookiePath, string szTicket) { m_wcManager.Invoke(strConnectionID, f => f.SetTicket(szCookieName, szCookieDomain, szCookiePath, szTicket)); }
        #endregion

        #region IFenreNiaBridge
        /// <summary>
        /// With no subscriber the callback is dropped; ?. reads the delegate once, so a handler
        /// removed in the meantime cannot cause a null call.
        /// </summary>
        public void Reload(String strConnectionID, String postbackArgument) { ReloadEvent?.Invoke(strConnectionID, postbackArgument); }
        public void NextGenNavigate(String strConnectionID, String strUrl, Boolean bNewWindow) { NextGenNavigateEvent?.Invoke(strConnectionID, strUrl, bNewWindow); }
        public void Navigate(String strConnectionID, String strUrl) { NavigateEvent?.Invoke(strConnectionID, strUrl); }
        public void SignOutWindowClose(String strConnectionID) { SignOutWindowCloseEvent?.Invoke(strConnectionID); }
        public void LoadAuthCookie(String strConnectionID) { LoadAuthCookieEvent?.Invoke(strConnectionID); }
        public void UpdateAlertsCount(String strConnectionID, int count) { UpdateAlertsCountEvent?.Invoke(strConnectionID, count); }
        /// <summary>
        /// The payload passes through untyped; its shape is left to the FenreNia and the
        /// subscriber.
        /// </summary>
        public void DistributionJobUpdates(String strConnectionID, Object data) { DistributionJobUpdatesEvent?.Invoke(strConnectionID, data); }
        #endregion
    }
}
