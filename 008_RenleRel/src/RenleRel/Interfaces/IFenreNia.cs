using System;
using System.Windows.Forms;

namespace RenleRel.Interfaces
{
	using System.Diagnostics.CodeAnalysis;
    using CyvoLin.Components.WorkstationCoordinator;

    /// <summary>
    /// The connection ID comes first, as in every member of these interfaces; data is untyped.
    /// </summary>
    public delegate void DistributionJobUpdatesEventHandler(String strConnectionID, Object data);

    /// <summary>
    /// All members take the connection ID first to choose the browser connection they act on.
    /// </summary>
    public interface IFenreNia : IFenreNiaDocManagement, IFenreNiaSetting
    {
        /// <summary>
        /// These events mirror the IFenreNiaBridge methods by name, except that
        /// NotifyAlertsUpdate has no event.
        /// </summary>
        event ReloadEventHandler ReloadEvent;
        event NextGenNavigateEventHandler NextGenNavigateEvent;
        event NavigateEventHandler NavigateEvent;
        event SignOutWindowCloseEventHandler SignOutWindowCloseEvent;
        event LoadAuthCookieEventHandler LoadAuthCookieEvent;
        event UpdateAlertsCountEventHandler UpdateAlertsCountEvent;
        event DistributionJobUpdatesEventHandler DistributionJobUpdatesEvent;

		/// <summary>
		/// Registers the specified connection identifier.
		/// </summary>
		/// <param name="strConnectionID">The string connection identifier.</param>
		/// <param name="strBrowserId">The identifier of the browser.</param>
		/// <param name="strPageLoadId">The identifier of the page load.</param>
		/// <param name="strAgencyNo">Agency number</param>
		/// <param name="strEmpCode">EmployeeCode</param>
		/// <param name="strAppRoot">The application root.</param>
		/// <param name="strPath">The string path.</param>
		void Register(String strConnectionID, String strBrowserId, String strPageLoadId, String strAgencyNo, String strEmpCode, String strAppRoot, String strPath);

		/// <summary>
		/// Unregisters the specified connection identifier.
		/// </summary>
		/// <param name="strConnectionID">The string connection identifier.</param>
		void Unregister(String strConnectionID);

		/// <summary>
		/// Hooks the specified connection identifier.
		/// </summary>
		/// <param name="strConnectionID">The string connection identifier.</param>
		/// <param name="strCategory">The string category.</param>
		void Hook(String strConnectionID, String strCategory);

		/// <summary>
		/// Unhooks the specified connection identifier.
		/// </summary>
		/// <param name="strConnectionID">The string connection identifier.</param>
		/// <param name="strCategory">The string category.</param>
		void Unhook(String strConnectionID, String strCategory);

		/// <summary>
		/// The date is passed as a string; this interface fixes no format for it.
		/// </summary>
		void UpdatePersonalStickyNotes(String strConnectionID, String date, Boolean activate);
		void UpdateCustomerStickyNotes(String strConnectionID, String date, String custId, String action);
		void FireFrameClosed(String strConnectionID, String frameId);
        /// <summary>
        /// This and UpdateAlertsCount have the same signature and are also both declared on the
        /// bridge.
        /// </summary>
        void NotifyAlertsUpdate(String strConnectionID, int count);

		/// <summary>
		/// Shows a custom DRADEREX form (not based on frmMessage!)
		/// </summary>
		/// <param name="strConnectionID">A string containing the DOM frame name</param>
		/// <param name="name">The name of the form</param>
		/// <param name="message">A message string</param>
		void ShowForm( String strConnectionID, String name, String message);

		/// <summary>
		/// The overloads differ by parameter count: three strings select this one, and a fourth
		/// boolean selects the path overload.
		/// </summary>
		void LaunchExternal(String strConnectionID, String strMenuId, String strRequiredDateTime);
		void LaunchExternal(String strConnectionID, String strPath, String strMessage, Boolean bWaitForExit);

		// Special case of exit going away after we've acknowledge
		void SignOut(String strConnectionID);

		/// <summary>
		/// Update the display surface for alert count
		/// </summary>
		/// <param name="strConnectionID">The connection identifier.</param>
		/// <param name="count">The count.</param>
		void UpdateAlertsCount(String strConnectionID, int count);

        /// <summary>
        /// Use to check if the requested plugin is installed on machine.
        /// Returns, 0: install complete or install not needed.
        ///			 1: Initiated installation of plugin
        /// </summary>
        /// <param name="strConnectionID">The connection identifier.</param>
        /// <param name="strManifestPath">The DRADEREX plugin manifest file to check</param>
        /// <param name="strManifestXml">The DRADEREX Application plugin manifest file that was requested</param>
        /// <returns></returns>
        int CheckUserInstall(String strConnectionID, String strManifestPath, String strManifestXml);
    }
}
