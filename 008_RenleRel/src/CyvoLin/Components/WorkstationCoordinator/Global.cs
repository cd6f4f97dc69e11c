using System;
using System.Web;
using System.Web.Security;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.ComponentModel;

using CyvoLin.Components.GeneralFunctions;
using CyvoLin.Components.MessageLog;
using GlobalConstants;


namespace CyvoLin.Components.WorkstationCoordinator
{
	/// <summary>
	/// Class to encompass all items that are global
	/// and used across multiple classes within the namespace
	/// </summary>
	public class Global
	{
		// Global structures used throughout the namespace
		private static string	m_strAgencyNo;
		private static string	m_strEmpCode;
		private static string	m_strEmpShortName;
		private static string	m_strWebServiceServer;
		private static string	m_strWebServiceCookieName;
		private static string	m_strWebServiceCookiePath;
		private static string	m_strWebServiceCookieDomain;
		private static int []	m_aiRoleNos;
		private static int []	m_aiLicenseMasks;
		private static string	m_strLicenseMasksCSV;
		private static int []	m_aiProducts;
		private static string	m_strProductsCSV;
		private static string	m_strLoginId;
		private static int		m_iRunningPort;
		/// <summary>
		/// Volatile so that threads read the flag without locking.
		/// </summary>
		private static volatile bool	m_boolIsAuthenticating;

		public static bool IsAuthenticating
		{
			get { return m_boolIsAuthenticating; }
			set { m_boolIsAuthenticating = value; }
		}
		public static string LoginId
		{
			get { return m_strLoginId; }
			set { m_strLoginId = value; }
		}
		public static string AgencyNo
		{
			get { return m_strAgencyNo; }
			set { m_strAgencyNo = value; }
		}
		public static string EmpCode
		{
			get { return m_strEmpCode; }
			set { m_strEmpCode = value; }
		}
		public static string EmpShortName
		{
			get { return m_strEmpShortName; }
			set { m_strEmpShortName = value; }
		}
		public static string WebServiceServer
		{
			get { return m_strWebServiceServer; }
			set { m_strWebServiceServer = value; }
		}
		public static string WebServiceCookieName
		{
			get { return m_strWebServiceCookieName; }
			set { m_strWebServiceCookieName = value; }
		}
		public static string WebServiceCookiePath
		{
			get { return m_strWebServiceCookiePath; }
			set { m_strWebServiceCookiePath = value; }
		}
		public static string WebServiceCookieDomain
		{
			get { return m_strWebServiceCookieDomain; }
			set { m_strWebServiceCookieDomain = value; }
		}
		public static int [] RoleNos
		{
			get { return m_aiRoleNos; }
			set { m_aiRoleNos = value; }
		}
		/// <summary>
		/// Parsed lazily. Reading this before LicenseMasksCSV is set throws, because the CSV is
		/// null.
		/// </summary>
		public static int [] LicenseMasks
		{
			get
			{
				// If not initialized, try and initialize from the CSV string
				if (m_aiLicenseMasks == null)
					m_aiLicenseMasks = SplitStringToIntArray(m_strLicenseMasksCSV);

				// Return the array
				return m_aiLicenseMasks;
			}
		}
		public static string LicenseMasksCSV
		{
			set
			{
				// Store the CSV and re-calculate the array
				m_strLicenseMasksCSV = value;
				m_aiLicenseMasks = SplitStringToIntArray(m_strLicenseMasksCSV);
			}
		}
		public static int [] Products
		{
			get
			{
				// If not initialized, try and initialize from the CSV string
				if (m_aiProducts == null)
					m_aiProducts = SplitStringToIntArray(m_strProductsCSV);

				// Return the array
				return m_aiProducts;
			}
		}
		public static string ProductsCSV
		{
			set
			{
				// Store the CSV and re-calculate the array
				m_strProductsCSV = value;
				m_aiProducts = SplitStringToIntArray(m_strProductsCSV);
			}
		}
		public static int RunningPort
		{
			get { return m_iRunningPort; }
			set { m_iRunningPort = value; }
		}

		/// <summary>
		/// Private method to split a csv string into an integer array
		/// </summary>
		/// <param name="strSource">String to split</param>
		/// <returns>The array generated from the strSource. If any conversion errors are encountered, an exception will be thrown</returns>
		private static int [] SplitStringToIntArray(string strSource)
		{
			// Build the intergers
			string [] arrStr = strSource.Split(',');
			// "1,2,4" gives {1,2,4}. An empty string or a non-number entry throws FormatException.
			int [] arrInt = new int[arrStr.Length];
			for (int iCnt = 0; iCnt < arrStr.Length; iCnt++)
				arrInt[iCnt] = int.Parse(arrStr[iCnt]);

			// Return the array
			return arrInt;
		}

		public static int GetAppSecurityLevel(string strSecurityMask)
		{
			// Walk the roles for this user across the application
			char cLevel = '1';
			// The mask holds one character per role, with role n at index n-1. The highest
			// character wins and the result never drops below '1'. For roles {2,5} and mask
			// "1312", role 5 is ignored and the level is '3'. Characters are compared by code, so
			// letters rank above digits. Throws if RoleNos is null.
			foreach (int iRoleNo in m_aiRoleNos)
			{
				// Get the security level for this role
				// NOTE: ADDED, we cannot count on Role Number being within the length of the mask we were given. Just ignore
				//		 roles that are out of range!!
				if (iRoleNo > 0 && iRoleNo <= strSecurityMask.Length && strSecurityMask[iRoleNo - 1] > cLevel)
					cLevel = strSecurityMask[iRoleNo - 1];
			}

			// Return the actual security level
			return cLevel - 49 + 1;
		}

		/// <summary>
		/// Returns TRUE if the product has a matching license bit set
		/// </summary>
		/// <param name="iLicenseMask">License mask to verify is ON</param>
		/// <returns>TRUE if the product is licensed and the bit is on, FALSE otherwise</returns>
		public static bool IsLicensed(int iLicenseMask)
		{
			// Begin by identifying the AppMask that goes with this product
			int		iProdIndex = -1;
			// Products and LicenseMasks are matched by index. With Products {1,3}, LicenseMasks
			// {5,2} and ProductId 3, a mask of 2 is licensed. A ProductId missing from Products
			// throws.
			int		iProductId = 1;	// Can reset based upon an AppSetting
			string	strProdId = System.Configuration.ConfigurationManager.AppSettings["ProductId"];
			if (strProdId != null && strProdId.Length != 0)
				iProductId = int.Parse(strProdId);

			// Look for the product
			for (int iCnt = 0; iCnt < Products.Length; iCnt++)
				if (Products[iCnt] == (int)iProductId)
				{
					// Found it - quit looking
					iProdIndex = iCnt;
					break;
				}

			// If we don't find the product, the ProductId is invalid
			if (iProdIndex == -1)
				throw new Exception("Invalid ProductId");

			// Return the flag
			return (LicenseMasks[iProdIndex] & iLicenseMask) > 0;	
		}
	}
}
