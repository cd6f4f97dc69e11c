using System;

namespace CyvoLin.Components.WorkstationCoordinator.ResourceLocator
{
	/// <summary>
	/// ResourceData holds all the data for a specific resource when served to a client.
	/// </summary>
	[Serializable]
	public class ResourceData
	{
		/// <summary>
		/// Binary serialization matches these private field names, so renaming one breaks exchange
		/// between client and server builds that differ.
		/// </summary>
		private bool	m_bIsCompressed;
		/// <summary>
		/// No range check is made, so zero or negative values are stored as given.
		/// </summary>
		private int		m_iTTL;
		private string	m_strLocalPath;
		/// <summary>
		/// Decimal versions compare by value, not by scale: 2.10m equals 2.1m, but both keep their
		/// scale when printed.
		/// </summary>
		private decimal	m_dSoftwareVersion;
		private decimal	m_dResourceVersion;
		private string	m_strResourceName;
		private string	m_strUserName;
		private string	m_strAgency;

		/// <summary>
		/// Minimal Constructor.
		/// </summary>
		public ResourceData() {}
		
		/// <summary>
		/// Full constructor.
		/// </summary>
		public ResourceData(bool bIsCompressed, int iTTL, string strLocalPath, decimal dSoftwareVersion, decimal dResourceVersion, string strResourceName, string strUserName, string strAgency)
		{
			// Every field is set here. The parameterless constructor leaves strings null, TTL 0,
			// versions 0m and IsCompressed false.
			m_bIsCompressed		= bIsCompressed;
			m_iTTL				= iTTL;
			m_strLocalPath		= strLocalPath;
			m_dSoftwareVersion	= dSoftwareVersion;
			m_dResourceVersion	= dResourceVersion;
			m_strResourceName	= strResourceName;
			m_strUserName		= strUserName;
			m_strAgency			= strAgency;
		}

		/// <summary>
		/// Username for this resource.
		/// </summary>
		public string UserName
		{
			get{return m_strUserName;}
			set{m_strUserName = value;}
		}

		/// <summary>
		/// Agency for this resource.
		/// </summary>
		public string Agency
		{
			get{return m_strAgency;}
			set{m_strAgency = value;}
		}
		
		/// <summary>
		/// Version of the resource
		/// </summary>
		public decimal ResourceVersion
		{
			get{return m_dResourceVersion;}
			set{m_dResourceVersion = value;}
		}

		/// <summary>
		/// Software Version the resource is for.
		/// This is the Version stamp on the Resources folder.
		/// </summary>
		public decimal SoftwareVersion
		{
			get{return m_dSoftwareVersion;}
			set{m_dSoftwareVersion = value;}
		}
		
		/// <summary>
		/// Time To Live for the resource.
		/// </summary>
		public int TTL
		{
			get{return m_iTTL;}
			set{m_iTTL = value;}
		}
		
		/// <summary>
		/// Is this resource compressed?
		/// </summary>
		public bool IsCompressed
		{
			get{return m_bIsCompressed;}
			set{m_bIsCompressed = value;}
		}
		
		/// <summary>
		/// Local path on the client machine
		/// </summary>
		public string LocalPath
		{
			get{return m_strLocalPath;}
			set{m_strLocalPath = value;}
		}

		/// <summary>
		/// Name of the resource
		/// </summary>
		public string ResourceName
		{
			get{return m_strResourceName;}
			set{m_strResourceName = value;}
		}

	}

	/// <summary>
	/// ResourceSelect is a package to select a file on the server.
	/// </summary>
	[Serializable]
	public class ResourceSelect
	{
		/// <summary>
		/// This class has no parameterless constructor, so it can only be built through one of the
		/// two below.
		/// </summary>
		private string	m_strUser;
		private string	m_strAgency;
		private decimal	m_dResourceVersion;
		private string	m_strResourceName;
		private decimal	m_dSoftwareVersion;

		/// <summary>
		/// This is a constructor used for just SIPHON
		/// </summary>
		public ResourceSelect(decimal dSoftwareVersion, string strResourceName, decimal dResourceVersion)
		{
			// User and Agency stay null with this overload.
			m_dSoftwareVersion = dSoftwareVersion;
			m_strResourceName  = strResourceName;
			m_dResourceVersion = dResourceVersion;
		}

		/// <summary>
		/// This is the constructor used for SIPHON and SIPHONSEC
		/// </summary>
		/// <param name="dSoftwareVersion"></param>
		/// <param name="strResourceName"></param>
		/// <param name="dResourceVersion"></param>
		/// <param name="strUser"></param>
		/// <param name="strAgency"></param>
		public ResourceSelect(decimal dSoftwareVersion, string strResourceName, decimal dResourceVersion, string strUser, string strAgency)
		{
			m_dSoftwareVersion = dSoftwareVersion;
			m_strResourceName = strResourceName;
			m_dResourceVersion = dResourceVersion;
			m_strUser = strUser;
			m_strAgency = strAgency;
		}

		/// <summary>
		/// These setters allow the selection to be changed after construction, before it is sent.
		/// </summary>
		public decimal SoftwareVersion
		{
			get{return m_dSoftwareVersion;}
			set{m_dSoftwareVersion = value;}
		}
		public string ResourceName
		{
			get{return m_strResourceName;}
			set{m_strResourceName = value;}
		}
		public decimal ResourceVersion
		{
			get{return m_dResourceVersion;}
			set{m_dResourceVersion = value;}
		}		
		public string Agency
		{
			get{return m_strAgency;}
			set{m_strAgency = value;}
		}
		public string User
		{
			get{return m_strUser;}
			set{m_strUser = value;}
		}
	}
}
