/*
 * Holds the signed-in session's state in process-wide static fields and properties: login and
 * employee identifiers, web service and token settings, role numbers, license and product lists,
 * and reauthentication timings. It also derives security levels and license checks from that
 * state. Most properties are plain accessors, but EmpCodeDecimal, LicenseMasks and Products build
 * cached values from other fields. GetAppSecurityLevel reads RoleNos, UserAccessType and
 * ElemCatFilters, and IsLicensed reads Products and LicenseMasks as parallel arrays, so those must
 * be assigned before either is called. Every caller in the process shares this state, and only
 * IsAuthenticating is volatile.
 */
using System;
using System.Security.Principal;
using System.Configuration;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace CyvoLin.Components.WorkstationCoordinator
{
  public class Global
  {
  //Static Variables
    static private string m_strLoginId=null;
    static private string m_strAgencyNo=null;
    static private string m_strEmpCode=null;
		static private string m_strEmpCodeDecimal=null;
    static private string m_strEmpShortName=null;
    static private string m_strWebServiceServer=null;
    static private string m_strWebServiceCookieName=null;
    static private string m_strWebServiceCookiePath=null;
    static private string m_strWebServiceCookieDomain=null;
    static private int[] m_aiRoleNos=null;
    static private int	    m_iRunningPort=0;
    static private string m_strLoggedInWindowsUser=null;

    static private int m_FederatedReauthBrowserLaunchWaitTime = 30;
    static private int m_FederatedReauthBrowserLaunchFailTime = 60;
    static private int m_NativeReauthBrowserLaunchFailTime = 60;

    static private int[] m_aiLicenseMasks=null;
    static private string m_strLicenseMasksCSV=null;
    static private int[] m_aiProducts=null;
    static private string m_strProductsCSV=null;

    static private bool m_bIsFederated=false;
    static private string m_MFAStatus=null;
    static private CyvoLin.Components.Global.SSOStatus m_SSOStatus;

    static private int m_iPID = 0;

    static private string m_strWorkstationId = null;

    /// <summary>
    /// Marked volatile so that a write made on one thread is seen by reads on other threads without
    /// stale caching; no other field here has this.
    /// </summary>
    static private volatile bool m_boolIsAuthenticating=false;

  //Properties
    static public bool IsAuthenticating {get{return m_boolIsAuthenticating;} set{m_boolIsAuthenticating=value;}}
    static public string LoginId   {get{return m_strLoginId;}     set{m_strLoginId=value;}}
    static public string AgencyNo  {get{return m_strAgencyNo;}   set{m_strAgencyNo=value;}}
    static public string EmpCode      {get{return m_strEmpCode;}      set{m_strEmpCode=value;}}
		static public string EmpCodeDecimal {
			get {
				// Computed on the first read and then cached, so EmpCode must already be set;
				// assigning EmpCode later does not refresh the cached value.
				if (m_strEmpCodeDecimal == null) {
						m_strEmpCodeDecimal = ConvertEmpcodeToDecimal(m_strEmpCode);
					}
					return m_strEmpCodeDecimal; 
				}
		}
    static public string EmpShortName {get{return m_strEmpShortName;} set{m_strEmpShortName=value;}}
    static public string WebServiceServer {get{return m_strWebServiceServer;} set{m_strWebServiceServer=value;}}
    static public string WebServiceCookieName {get{return m_strWebServiceCookieName;} set{m_strWebServiceCookieName=value;}}
    static public string WebServiceCookiePath {get{return m_strWebServiceCookiePath;} set{m_strWebServiceCookiePath=value;}}
    static public string WebServiceCookieDomain {get{return m_strWebServiceCookieDomain;} set{m_strWebServiceCookieDomain=value;}}
    static public string EMSServiceBaseUrl{ get; set; }
    static public string EMSAccessToken{ get; set; }
    static public string DocusignAccessToken{ get; set; }
    static public DateTime DocusignAccessTokenExpiration{ get; set; }
    static public string DocusignIntegrationKey{ get; set; }
    static public string DocusignBaseUrl{ get; set; }
    static public string DocusignOAuthBaseUrl{ get; set; }
    static public int[] RoleNos {get{return m_aiRoleNos;} set{m_aiRoleNos=value;}}
    
    static public int FederatedReauthBrowserLaunchWaitTime {get{return m_FederatedReauthBrowserLaunchWaitTime;} set{m_FederatedReauthBrowserLaunchWaitTime=value;}}
    static public int FederatedReauthBrowserLaunchFailTime { get { return m_FederatedReauthBrowserLaunchFailTime; } set { m_FederatedReauthBrowserLaunchFailTime = value; } }
    static public int NativeReauthBrowserLaunchFailTime { get { return m_NativeReauthBrowserLaunchFailTime; } set { m_NativeReauthBrowserLaunchFailTime = value; } }
    public static string UserAccessType { set; get; }
    public static Dictionary<string, string> ElemCatFilters { set; get; }

    static public int[] LicenseMasks
    {
      get
      {
        if(m_aiLicenseMasks==null)
          m_aiLicenseMasks=SplitStringToIntArray(m_strLicenseMasksCSV);
        
        return m_aiLicenseMasks;
      }
    }
    
    static public string LicenseMasksCSV
    {
      set
      {
        m_strLicenseMasksCSV=value;
        // Parses as soon as the value is assigned, so a malformed list such as "1,x" throws
        // FormatException here rather than on a later read; entry i is the mask for entry i of
        // Products.
        m_aiLicenseMasks=SplitStringToIntArray(m_strLicenseMasksCSV);
      }
    }

    static public int[] Products
    {
      get
      {
        if(m_aiProducts==null)
          m_aiProducts=SplitStringToIntArray(m_strProductsCSV);
        
        return m_aiProducts;
      }
    }
    
    static public string ProductsCSV
    {
      set
      {
        m_strProductsCSV=value;
        // Parsed at assignment in the same way as LicenseMasksCSV; IsLicensed uses the position of
        // a product in this array to pick its mask.
        m_aiProducts=SplitStringToIntArray(m_strProductsCSV);
      }
    }
    
    static public bool IsFederated
    {
      get {return m_bIsFederated;}
      
      set {m_bIsFederated=value;}      
    }
    
		static public string MFAStatus
		{
			get {return m_MFAStatus;}

			set {m_MFAStatus=value;}
		}

    static public CyvoLin.Components.Global.SSOStatus SSOStatus
    {
      get {return m_SSOStatus;}

      set {m_SSOStatus=value;}
    }
    
    [Obsolete("This property is no longer used.  All code that used it was removed on 12/14/06.  Consider deletion of property")]
    static public int RunningPort {get{return m_iRunningPort;} set{m_iRunningPort=value;}}
    
    static public string LoggedInWindowsUser {get{return m_strLoggedInWindowsUser;} set{m_strLoggedInWindowsUser=value;}}
    
    static public int PID {
      get { return m_iPID; }
      set { m_iPID = value; }
    }

    static public string Ticket { get; set; }

    public static string WorkstationId {
      get {
        return m_strWorkstationId;
      }

      set {
        m_strWorkstationId = value;
      }
    }

  //Public Methods
		private static string GetCatFilter(object oFldProp, string controlName = null)
		{
			string catFilter = string.Empty;
			// Drops the first three characters of the control name to form the filter key, so
			// "txtCarrier" becomes "Carrier"; a non-empty name shorter than three characters makes
			// Substring throw.
			string elemId = !string.IsNullOrEmpty(controlName) ? controlName.Substring(3) : string.Empty;
			if (oFldProp != null && !string.IsNullOrEmpty(elemId))
			{
				// When the key is missing, TryGetValue sets catFilter to null, so the caller gets
				// null rather than the empty string.
				ElemCatFilters.TryGetValue(elemId, out catFilter);
				return catFilter;
			}
			return catFilter;
		}

    /// <summary>
    /// Gets the application security level.  The strSecurityMask is just a string not converted to integers.
    /// The position of the character represents the role ID.  The value of the character represents the
    /// security level of each role.  Do not convert the string to integers since the value of the characters
    /// is coverted to their ASCII decimal representation.  For example instead of a 1 it would be a 49.
    /// </summary>
    /// <param name="strSecurityMask"></param>
    /// <param name="ctrlName"></param>
    /// <returns></returns>
    static public int GetAppSecurityLevel(string strSecurityMask, string ctrlName)
    {
      char iMax='1';
      int[] aiRoleNos = m_aiRoleNos;
      int iRoleNo;
      int iCatReadWrite = 1;
      // The comparison is ordinal and case-sensitive, so only exactly "V" turns on view-only
      // handling.
      bool viewOnlyAccess = !string.IsNullOrEmpty(UserAccessType) && UserAccessType.Equals(VIEW_ONLY_ACCESS_TYPE);

			if (ElemCatFilters != null && ElemCatFilters.Count > 0 && viewOnlyAccess)
			{
				// ctrlName goes in as both oFldProp and controlName, so the filter is looked up
				// by the control name.
				string catFilter = GetCatFilter(ctrlName, ctrlName);
				if (!string.IsNullOrEmpty(catFilter))
				{
					// The character at index 1 of the filter decides the value: '0' gives 1 and
					// anything else gives 2, so the filter needs at least two characters.
					iCatReadWrite = (catFilter[1].Equals(MISSED_ACCESS_TYPE)) ? 1 : 2;
				}
			}

      //Loop thru the roles that the logged on user belongs to and find the highest
      //level of access user has for the current UI control
      for(int i=0;i<aiRoleNos.Length;i++)
      {
        iRoleNo=aiRoleNos[i];

        // Role numbers are 1-based positions into the mask, so zero and negative numbers have no
        // position and are skipped.
        if (iRoleNo < 1)
          continue;

        if(iRoleNo>strSecurityMask.Length)
        {//Likely this end-user is a member of additional roles since they were added
          continue;
        }

        // Characters compare by their codes, so '3' beats '2'; because iMax starts at '1', the
        // result is at least 1 even when no role matches.
        iMax=(strSecurityMask[iRoleNo-1]>iMax) ? strSecurityMask[iRoleNo-1] : iMax;
      }

			if (viewOnlyAccess)
				return Math.Min(iCatReadWrite, iMax);

      //Now convert the highest value into the corresponding enumeration value
      //since for this case '2'=Disabled and '3'=Hidden respectively
      return iMax - 49 + 1;
    }


    /// <summary>
    /// Check if the module is licensed.
    /// </summary>
    /// <param name="iLicenseMask">License mask can be:
    ///   License.EXPRESS,
    ///   License.AMSUPLOAD
    /// </param>
    /// <returns></returns>
    static public bool IsLicensed(int iLicenseMask)
    {
      int iLicenseIndex=-1;
      int iProductId = 1;
      bool bIsLicensed;

      // The product id defaults to 1 when the setting is absent or empty; a non-numeric value
      // makes Int32.Parse throw.
      string strProductId = ConfigurationManager.AppSettings["ProductId"];
      if (!string.IsNullOrEmpty(strProductId))
        iProductId = Int32.Parse(strProductId);

      // Searches in order for the first matching product, and that match's index selects the
      // license mask.
      for(int i=0;i<Products.Length;i++)
      {
        if(Products[i]==iProductId)
        {
          iLicenseIndex=i;
          break;
        }
      }

      if(iLicenseIndex==-1)
        throw new Exception("Invalid ProductId");

      // Any shared bit counts as licensed. Example: ProductsCSV "1,5", LicenseMasksCSV "3,4" and
      // ProductId 5 give index 1 and mask 4, so IsLicensed(4) is true and IsLicensed(1) is false.
      bIsLicensed = (LicenseMasks[iLicenseIndex] & iLicenseMask) > 0;
      return bIsLicensed;
    }

    static public string ConvertEmpcodeToDecimal(string strEmpCode)
    {
	    System.Text.StringBuilder sb=new System.Text.StringBuilder();
	    foreach(char c in strEmpCode)
	    {
		    // Each character becomes its UTF-16 code padded to at least three digits, so "AB"
		    // becomes "065066"; codes above 999 take more digits.
		    sb.AppendFormat("{0:D3}", (int)c);
	    }
	    return sb.ToString();
    }

    static private int[] SplitStringToIntArray(string strSource)
    {
      // Example: "1,20,3" becomes {1,20,3}; an empty string or an empty entry such as "1,,3" makes
      // Int32.Parse throw FormatException.
      string[] splitEmpCode = strSource.Split( new Char[] {','});
      int[] ints = new int[splitEmpCode.Length];
      for(int i=0; i < splitEmpCode.Length; i++ ){
        ints[i] =Int32.Parse(splitEmpCode[i]);
      }

      return ints;
    }

    /// <summary>
    /// Compared against UserAccessType in GetAppSecurityLevel.
    /// </summary>
    private const string VIEW_ONLY_ACCESS_TYPE = "V";
    /// <summary>
    /// Compared against the second character of a category filter in GetAppSecurityLevel.
    /// </summary>
    private const char MISSED_ACCESS_TYPE = '0';
  }
}
