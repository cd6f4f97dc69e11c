/*
 * Holds the inputs for a certificate operation as mutable fields with no validation. These cover
 * the requested action, certificate id, number and type, descriptions, notes, signature details, a
 * holders DataSet, abstraction load settings, several boolean flags, and parallel policy id and
 * date arrays. Risk details reuse BinderRiskInfo from the binder parameters, so both operations
 * share that record shape. Only the constructor does any work, preparing the policy arrays;
 * everything else is read and written directly through properties.
 */
using System;
using System.Data;

namespace CyvoLin.Components.ClientUtilities.Certificate {

	public class CertParam {
		/// <summary>
		/// UNDEFINED = 0 is the default action, because the constructor never sets m_eAction; the
		/// later members run from 1 to 4.
		/// </summary>
		public enum CertCreateActions : int {
			UNDEFINED = 0,
			CREATE_MASTER,
			REPLACE_MASTER,
			UPDATE_MASTER_DESCNOTES,
			ADD_EDIT_HOLDERS
		}
		/// <summary>
		/// POLID_OTHER exists in both policy enums with different values, 5 here and 4 in
		/// CertPropPolicies, so the enum type must be known before a number is read as a policy.
		/// </summary>
		public enum CertLiabPolicies : int {
			POLID_CGL = 0,
			POLID_AUTO,
			POLID_GARAGE,
			POLID_UMBRELLA,
			POLID_WORKCOMP,
			POLID_OTHER,
			POLID_CARGO,
			POLID_TRAILER,
			POLID_GARKEEP
		}
		public enum CertPropPolicies : int {
			POLID_PROPERTY = 0,
			POLID_INLANDMARINE,
			POLID_CRIME,
			POLID_BOILER,
			POLID_OTHER
		}
		/// <summary>
		/// CertType is a plain char, and these are the two codes declared beside it; an unset
		/// CertType is '\0', which matches neither.
		/// </summary>
		public const char chLIABILITYCERTTYPE = 'L';
		public const char chPROPERTYCERTTYPE = 'P';

		private string m_strManualSig;
		private System.Guid m_gSigImageId;
		private string m_strSigEmpLastName;
		private string m_strSigEmpFirstName;
		private string m_strSigEmpCode;
		private CertCreateActions m_eAction;
		private DataSet m_oDSHolders;
		private string m_strClientDate;
		private CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams m_oAbstractionLoadParams;
		private string m_strDescCert;
		private string m_strDescOpsLoc;
		private Guid m_oCertId;
		private string m_strCertNo;
		private char m_chCertType;
		private CyvoLin.Components.ClientUtilities.Binder.BinderRiskInfo[] m_aoRiskInfo;
		private Guid[] m_aoPolIds;
		private DateTime[] m_aoPolDates;
		private string m_strNoteText;
		private string m_strPrintNote;
		private bool m_bWriteCertMasterList;

		private bool m_bXOverEndeavor;
		private bool m_bXOverFailure;
		private bool m_bXOverWorkers;

		private string m_strNumDaysWrittenNotice;
		private string m_strInlandMarineDataEntryCode;
		private bool m_bIsOnInternet;
		private string m_strFormNo;

		public DataSet DSHolders {
			get { return m_oDSHolders; }
			set { m_oDSHolders = value; }
		}

		/// <summary>
		/// Assigning Guid.Empty matches the field's default, so that line changes nothing. The two
		/// arrays get six slots each, holding Guid.Empty and DateTime.MinValue until filled, while
		/// RiskInfo, DSHolders and AbstractionLoadParams stay null.
		/// </summary>
		public CertParam() {
			m_oCertId = Guid.Empty;
			m_aoPolIds = new Guid[6];
			m_aoPolDates = new DateTime[6];
		}

		/// <summary>
		/// The setter replaces the array outright, so the six-slot size from the constructor holds
		/// only until a caller assigns its own array; the getter returns the live array, not a
		/// copy.
		/// </summary>
		public Guid[] PolIds {
			get { return m_aoPolIds; }
			set { m_aoPolIds = value; }
		}
		public DateTime[] PolDates {
			get { return m_aoPolDates; }
			set { m_aoPolDates = value; }
		}
		public CyvoLin.Components.ClientUtilities.Binder.BinderRiskInfo[] RiskInfo {
			get { return m_aoRiskInfo; }
			set { m_aoRiskInfo = value; }
		}

		public char CertType {
			get { return m_chCertType; }
			set { m_chCertType = value; }
		}
		public string CertNo {
			get { return m_strCertNo; }
			set { m_strCertNo = value; }
		}
		public Guid CertId {
			get { return m_oCertId; }
			set { m_oCertId = value; }
		}
		public string DescOpsLoc {
			get { return m_strDescOpsLoc; }
			set { m_strDescOpsLoc = value; }
		}
		public string FormNo {
			get { return m_strFormNo; }
			set { m_strFormNo = value; }
		}
		public string DescCert {
			get { return m_strDescCert; }
			set { m_strDescCert = value; }
		}
		public CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams AbstractionLoadParams {
			get { return m_oAbstractionLoadParams; }
			set { m_oAbstractionLoadParams = value; }
		}
		public string ClientDate {
			get { return m_strClientDate; }
			set { m_strClientDate = value; }
		}
		public string NoteText {
			get { return m_strNoteText; }
			set { m_strNoteText = value; }
		}
		public string PrintNote {
			get { return m_strPrintNote; }
			set { m_strPrintNote = value; }
		}
		public bool WriteCertMasterList {
			get { return m_bWriteCertMasterList; }
			set { m_bWriteCertMasterList = value; }
		}
		public bool XOverEndeavor {
			get { return m_bXOverEndeavor; }
			set { m_bXOverEndeavor = value; }
		}
		public bool XOverFailure {
			get { return m_bXOverFailure; }
			set { m_bXOverFailure = value; }
		}
		public bool XOverWorkers {
			get { return m_bXOverWorkers; }
			set { m_bXOverWorkers = value; }
		}
		public string NumDaysWrittenNotice {
			get { return m_strNumDaysWrittenNotice; }
			set { m_strNumDaysWrittenNotice = value; }
		}
		public string InlandMarineDataEntryCode {
			get { return m_strInlandMarineDataEntryCode; }
			set { m_strInlandMarineDataEntryCode = value; }
		}

		public CertCreateActions Action {
			get { return m_eAction; }
			set { m_eAction = value; }
		}
		public bool IsOnInternet {
			get { return m_bIsOnInternet; }
			set { m_bIsOnInternet = value; }
		}

		public string SigEmpCode {
			get { return m_strSigEmpCode; }
			set { m_strSigEmpCode = value; }
		}
        public string SigEmpFirstName
        {
            get { return m_strSigEmpFirstName; }
            set { m_strSigEmpFirstName = value; }
        }
        public string SigEmpLastName
        {
            get { return m_strSigEmpLastName; }
            set { m_strSigEmpLastName = value; }
        }
        public System.Guid SigImageId
        {
            get { return m_gSigImageId; }
            set { m_gSigImageId = value; }
        }

        public string ManualSig
        {
            get { return m_strManualSig; }
            set { m_strManualSig = value; }
        }
    }
}
