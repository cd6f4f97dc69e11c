using System;

namespace RenleRel.Interfaces
{
	/// <summary>
	/// Every member returns void and takes the connection ID first, matching the events of
	/// IFenreNia.
	/// </summary>
	public interface IFenreNiaBridge
	{
		// Client center
		void Reload(String strConnectionID, String postbackArgument);
		void NextGenNavigate(String strConnectionID, String strUrl, Boolean bNewWindow);
        void Navigate(String strConnectionID, String strUrl);
		void SignOutWindowClose(String strConnectionID);
		void LoadAuthCookie(String strConnectionID);
        void UpdateAlertsCount(String strConnectionID, int count);
        void NotifyAlertsUpdate(String strConnectionID, int count);
        void DistributionJobUpdates(String strConnectionID, Object data);
	}
}
