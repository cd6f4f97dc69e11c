using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces
{
	/// <summary>
	/// Interface all Form Factories must inherit in order to run.
	/// </summary>
	public interface IFormFactory
	{
		/// <summary>
		/// Shows a browser.
		/// </summary>
		/// <param name="strUrl">url</param>
		/// <param name="bNewWindow">separate window?</param>
		void ShowBrowser(string strUrl, bool bNewWindow, bool bSamedomain = true);

		/// <summary>
		/// Shows an Office Form
		/// </summary>
		/// <param name="strForm">Form Name (assembly.TypeName)</param>
		/// <param name="strArguments">formatted as ?var1=value&var2=value?</param>
		void Show(string strForm, string strArguments);

		/// <summary>
		/// Shows an office form.
		/// </summary>
		/// <param name="strForm">FQ Form Name (assembly.TypeName.)</param>
		/// <param name="oNVC">NameValueCollection specifies parameters.</param>
		void Show(string strForm, NameValueCollection oNVC);

		/// <summary>
		/// Assembly we want is already loaded.
		/// </summary>
		Assembly GetFormAssembly(string strFormName, out string strFQTypeName);

		/// <summary>
		/// Get an assembly from the client cache.
		/// </summary>
		Assembly GetAssembly(string strAssemblyName);

		/// <summary>
		/// This function maps a form name to an assembly
		/// </summary>
		/// <param name="strFormName"></param>
		/// <param name="strAssembly"></param>
		/// <param name="strFQTypeName"></param>
		/// <returns></returns>
		bool MapFormName(string strFormName, out string strAssembly, out string strFQTypeName);

		/// <summary>
		/// Launch an External program, use MenuItemId GUID as path.
		/// </summary>
		/// <param name="gMenuItemId"></param>
		/// <param name="dtRequiredDate"></param>
		void LaunchExternal(Guid gMenuItemId, DateTime dtRequiredDate);

		/// <summary>
		/// Launch an External program, with a specific path.
		/// </summary>
		/// <param name="strPath"></param>
		void LaunchExternal(string strPath, string strErrorMessage, bool bWaitForExit);

		/// <summary>
		/// Freshness Date is so we know when our data is out of date.
		/// </summary>
		DateTime FreshnessDate{get;}
		
		/// <summary>
		/// Get all necessary Launch Program info.
		/// </summary>
		/// <param name="dtRequiredDate"></param>
		DataSet GetLaunchProgramData(DateTime dtRequiredDate);

		/// <summary>
		/// Sends all the menu item containers to the client for storage.
		/// </summary>
		bool StoreMenuInfo(DataSet odsAggregateData);

		/// <summary>
		/// Specify where to fetch NOSOFT Application assemblies.
		/// </summary>
		string AssemblyDownloadPath{get;set;}

		/// <summary>
		/// FormFactory process id.
		/// </summary>
		int ProcessId{get;}

		/// <summary>
		/// Returns a form configured for 508-specific settings.
		/// </summary>
		/// <param name="strForm">FQ Form Name.</param>
		/// <param name="oNVC">Name/Value pairs for the form.</param>
		/// <returns>Form</returns>
		Form GetForm(string strForm, NameValueCollection oNVC);

		/// <summary>
		/// Ping the NOSOFT client, so that it remains valid.
		/// </summary>
		void Ping();

		/// <summary>
		/// Neither call takes arguments or returns a value, so no login result comes back through
		/// them.
		/// </summary>
		void LaunchBrowserForFedAuth();
		void LaunchBrowserForNativeAuth();

	}
}
