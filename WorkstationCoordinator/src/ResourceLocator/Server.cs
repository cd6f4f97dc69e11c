using System;
using System.Globalization;
using System.IO;

using CyvoLin.Components.MessageLog;
using CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces;

namespace CyvoLin.Components.WorkstationCoordinator.ResourceLocator
{
	/// <summary>
	/// Serves resources from the files in the coordinator's Resources folder (else its own
	/// folder): a resource is found by file name and given back as its local path.
	/// </summary>
	public class Server : MarshalByRefObject, IResourceManager
	{
		public override object InitializeLifetimeService()
		{
			return null;
		}

		public void Ping()
		{
		}

		/// <summary>The resource's local path, or null when there is no such file.</summary>
		public string GetResource(string strSoftwareVersion, string strResourceName, string strResourceVersion, string strUser, string strAgency)
		{
			ResourceData oData = GetResource(new ResourceSelect(ParseVersion(strSoftwareVersion), strResourceName, ParseVersion(strResourceVersion), strUser, strAgency));
			return oData == null ? null : oData.LocalPath;
		}

		public ResourceData GetResource(ResourceSelect oResourceSelect)
		{
			string strName = oResourceSelect.ResourceName;
			if (!string.IsNullOrEmpty(strName) && Path.GetFileName(strName) == strName)
			{
				foreach (string strDir in new[] { Path.Combine(Program.AppFolder, "Resources"), Program.AppFolder })
				{
					string strFile = Path.Combine(strDir, strName);
					if (File.Exists(strFile))
						return new ResourceData(false, 0, strFile, oResourceSelect.SoftwareVersion, oResourceSelect.ResourceVersion, strName, oResourceSelect.User, oResourceSelect.Agency);
				}
			}
			Program.Log("Resource not found: " + strName, MessageHandler.MsgCategory.LMSG_CAT_WARNING, LogMsgIds.LMSG_ID_WC_RESOURCELOCATORSTART);
			return null;
		}

		private static decimal ParseVersion(string strVersion)
		{
			decimal dVersion;
			return decimal.TryParse(strVersion, NumberStyles.Number, CultureInfo.InvariantCulture, out dVersion) ? dVersion : 0m;
		}
	}
}
