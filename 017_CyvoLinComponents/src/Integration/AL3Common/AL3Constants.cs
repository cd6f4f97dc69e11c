using System;

namespace CyvoLin.Components.Integration.AL3Common
{
	/// <summary>
	/// Constants used by AL3 and by classes wishing to use AL3
	/// </summary>
	public class AL3Constants
	{
		#region AL3 Hierarchy Constants

		public const string m_strLOGSOURCE = "AL3Engine";

        public const string strLOGSOURCE_CLAIMSDOWNLOAD = "Jobs-ClaimsDownload";
		
		/// <summary>
		/// These billing codes share their characters with other sets in this class. For example,
		/// 'P' is also chBPOL_POLTYPE_PACKAGE and BPOL_TYPE_POLICY. A char value alone therefore
		/// does not tell which set it came from.
		/// </summary>
		public const char BPOL_BILL_AGENCY = 'A';
		public const char BPOL_BILL_DIRECT = 'P';

		public const string strAL3DATASET		= "AL3DS";
		public const string strZZMOVTBL			= "AL3ZZMOV";

		public const string strTBLHIER			= "Hierarchies" ;
		public const string strHIERCOLUMN		= "Hierarchy" ;
		public const string strALLHIER			= "ALL" ;

		public const string strIGNORE_COLUMNS			= "IGNORE_COLUMNS";
		public const string strINSERTED_COLUMNS			= "INSERTED_COLUMNS";
		/// <summary>
		/// This is a single-character string, not a char. Callers that split or join on it get
		/// string semantics.
		/// </summary>
		public const string strIGNORE_COLUMNS_DELIM		= "^";

		public const string strEXTRAINFO			= "EtraInfo";
		public const string strRECID				= "RecId";
		public const string strPARENTGROUPTYPE		= "ParentGroupType";
		public const string strPARENTGROUPTYPEID	= "ParentGroupTypeId";
		public const string strPARENTRECID			= "ParentRecId";
		public const string strSEQNUM				= "SeqNum";
		public const string strName				= "Name";
		public const string strZZMOV				= "ZZMOV";
		public const string strGROUPSEQNO			= "GroupSeqNo";
		public const string strGROUPTYPEID			= "GroupTypeId";
		public const string strGROUPTYPE			= "GroupType";
		public const string strVIRTUALGROUPID		= "VirtualGroupId";
		public const string strSTATUS				= "Status";
		public const string strHIERARCHY			= "Hierarchy";
		public const string strAL3LOBCODE			= "AL3LobCode";
		public const string strASSEMBLY				= "Assembly";
		public const string strCLASS				= "Class";

		public const string strSpiderDataID		= "SpiderDataId" ;
		public const string strAL3DATA			= "AL3DATA" ;

		public const string strGRPTYPE			= "GrpType" ;
		public const string strDESIG			= "Desig" ;
		public const string strOFFSET			= "Offset" ;
		public const string strLEN				= "Len" ;
		public const string strDTYPE			= "DType" ;
		public const string strIMPORTDLL		= "ImportDLL" ;
		public const string strIMPORTFCN		= "ImportFCN" ;
		public const string strDESCR			= "Descr" ;


		public const string strHEADER			= "Header" ;
		public const string strFLODC			= "FLODC" ;
		public const string strTRANS			= "TRANS" ;
		public const string strMTRTK			= "MTRTK" ;
		public const string strEDP				= "EDP" ;
		public const string strVALP				= "VALP" ;
		public const string strCOMAR			= "COMAR" ;
		public const string strCONTR			= "CONTR" ;
		public const string strBLDRK			= "BLDRK" ;
		public const string strINMRC			= "INMRC" ;

		/// <summary>
		/// These status strings differ in length ("P", "UR", "UNSUPPORTED"). Any fixed-width column
		/// that holds them must fit the longest one.
		/// </summary>
		public const string strPROCESSED_STATUS		= "P" ;
		public const string strUNATTACHEDRMK_STATUS	= "UR" ;
		public const string strIGNORE_STATUS		= "UNSUPPORTED" ;

		/// <summary>
		/// Unlike the four-character group codes that follow, this one has six characters. Code
		/// that compares against these constants by length or prefix must allow for it.
		/// </summary>
		public const string str5BPI04	= "5BPI04" ;
		public const string str1MHG		= "1MHG" ;
		public const string str3MTG		= "3MTG" ;
		public const string str2GCG		= "2GCG" ;
		public const string str2TRG		= "2TRG" ;
		public const string str2TCG		= "2TCG" ;
		public const string str5ACT		= "5ACT" ;
		public const string str5AOI		= "5AOI" ;
		public const string str5ATT		= "5ATT" ;
		public const string str5BCI		= "5BCI" ;
		public const string str5BIS		= "5BIS" ;
		public const string str5BPI		= "5BPI" ;
		public const string str5CAR		= "5CAR" ;
		public const string str5CVG		= "5CVG" ;
		public const string str5DCV		= "5DCV" ;
		public const string str5DRV		= "5DRV" ;
		public const string str5FCI		= "5FCI" ;
		public const string str5FOR		= "5FOR" ;
		public const string str5GUR		= "5GUR" ;
		public const string str5IIG		= "5IIG" ;
		public const string str5ISI		= "5ISI" ;
		public const string str5LAG		= "5LAG" ;
		public const string str5LHG		= "5LHG" ;
		public const string str5OIC		= "5OIC" ;
		public const string str5PIG		= "5PIG" ;
		public const string str5PIN		= "5PIN" ;
		public const string str5PPH		= "5PPH" ;
		public const string str5PPS		= "5PPS" ;
		public const string str5PPI		= "5PPI" ;
		public const string str5PUL		= "5PUL" ;
		public const string str5REP		= "5REP" ;
		public const string str5RMK		= "5RMK" ;
		public const string str5SLC     = "5SLC" ;
		public const string str5SSG		= "5SSG" ;
		public const string str5UQG		= "5UQG" ;
		public const string str5VEH		= "5VEH" ;
		public const string str5YRI		= "5YRI" ;

		public const string str6BAU		= "6BAU" ;
		public const string str6BRT		= "6BRT" ;
		public const string str6CCV		= "6CCV" ;
		public const string str6CPC		= "6CPC" ;
		public const string str6CPO		= "6CPO" ;
		public const string str6COL		= "6COL" ;
		public const string str6CPN		= "6CPN" ;
		public const string str6CRM		= "6CRM" ;
		public const string str6CUU		= "6CUU" ;
		public const string str6CVA		= "6CVA" ;
		public const string str6CVH		= "6CVH" ;
		public const string str6DBC		= "6DBC" ;
		public const string str6DBD		= "6DBD" ;
		public const string str6DBS		= "6DBS" ;
		public const string str6GGA		= "6GGA" ;
		public const string str6GGI		= "6GGI" ;
		public const string str6GGK		= "6GGK" ;
		public const string str6GGL		= "6GGL" ;
		public const string str6GGP		= "6GGP" ;
		public const string str6GLC		= "6GLC" ;
		public const string str6GSU		= "6GSU" ;
		public const string str6HRU		= "6HRU" ;
		public const string str6ICR		= "6ICR" ;
		public const string str6IMA		= "6IMA" ;
		public const string str6IMB		= "6IMB" ;
		public const string str6IMC		= "6IMC" ;
		public const string str6IMD		= "6IMD" ;
		public const string str6IMF		= "6IMF" ;
		public const string str6IMG		= "6IMG" ;
		public const string str6IMS		= "6IMS" ;
		public const string str6LUR		= "6LUR" ;
		public const string str6PDA		= "6PDA" ;
		public const string str6PDR		= "6PDR" ;
		public const string str6PVH		= "6PVH" ;
		public const string str6PGS		= "6PGS" ;
		public const string str6SMB		= "6SMB" ;
		public const string str6SOI		= "6SOI" ;
		public const string str6SSR		= "6SSR" ;
		public const string str6TEQ		= "6TEQ" ;
		public const string str6TTI		= "6TTI" ;
		public const string str6TTR		= "6TTR" ;
		public const string str6TZO		= "6TZO" ;
		public const string str6WAL		= "6WAL" ;
		public const string str6WAS		= "6WAS" ;
		public const string str6WCC		= "6WCC" ;
		public const string str6WCD		= "6WCD" ;
		public const string str6WCH		= "6WCH" ;
		public const string str6WCI		= "6WCI" ;
		public const string str6WCR		= "6WCR" ;
		public const string str6WCS		= "6WCS" ;
		public const string str6WCT		= "6WCT" ;
		public const string str6WCU		= "6WCU" ;
		public const string str6WCV		= "6WCV" ;

		public const string str9BIS		= "9BIS" ;

		public const string AL3_HEADER_SEQUENCE_CODE		= "00" ;

		/// <summary>
		/// The numbers from here to 182 describe one record layout. The header extension starts
		/// right after the 10-character header (iAL3_HDREXT_OFFSET = iAL3_HEADERLEN = 10). It runs
		/// for 20 characters, so data starts at 10 + 20 = 30, which is iAL3_DATAOFFSET. If any of
		/// these four values changes, the others must be kept consistent with it.
		/// </summary>
		public const int AL3_MAX_ELEMENT_SEQUENCE_NUMBER	= 334 ;

		/// <summary>
		/// This offset equals iAL3_HEADERLEN because the extension follows the header directly.
		/// Both values have to move together.
		/// </summary>
		public const int iAL3_HDREXT_OFFSET					= 10 ;
		public const int iAL3_HDREXT_LEN					= 20 ;

		public const int iAL3_HEADERLEN						= 10;
		/// <summary>
		/// This value must equal iAL3_HDREXT_OFFSET + iAL3_HDREXT_LEN (10 + 20 = 30). Otherwise
		/// data reads would overlap the header extension or skip characters.
		/// </summary>
		public const int iAL3_DATAOFFSET					= 30 ;

		#endregion

		#region Download Constants
		public const string strPRCPLANTYPE					= "PT";

		public const string strPRCDOWNLOADLOBS				= "DNL";
		public const string strPRC2TRG06TRAN				= "D01";
		public const string strPRCTRANTYPE					= "TT";
		public const string strPRC_2TRG25CAT				= "D02";
		public const string strPRC_MARITALSTATUS			= "MS";
		public const string strPRC_PAYOR					= "P";

		public const string str_PRC_5SNG02TRAN				= "D03";
		public const string str_PRC_6HRU01TRANDFIRE			= "DFT";
		public const string str_PRC_6HRU01TRANHOME			= "FT";
		public const string str_PRC_6CVH01ISCOVGMAP			= "D06";
		public const string str_PRC_6HRU01PARFOR6MHT		= "D07";
		public const string str_PRC_6PVHMULTICAR			= "D08";
		public const string str_PRC_5ACTAFFECTCODE			= "D09";

		/// <summary>
		/// These two category numbers are a separate series from the iPRC_CAT_DNL_* values below.
		/// The same integer, such as 2 or 3, means different things in each series.
		/// </summary>
		public const int PRC_CAT_BILLTRANTYPE				= 2;
		public const int PRC_CAT_POLCYTRANTYPE				= 3;

		public const char chBPOL_POLTYPE_BOP				= 'B';
		public const char chBPOL_POLTYPE_MONOLINE			= 'M';
		public const char chBPOL_POLTYPE_PACKAGE			= 'P';
		public const char chBPOL_POLTYPE_SUBMISSION			= 'S';

		/// <summary>
		/// Value 7 is not assigned in this series; it jumps from 6 to 8. A 7 read from elsewhere
		/// has no named constant here.
		/// </summary>
		public const int iPRC_CAT_DNL_ISSUE					= 1;
		public const int iPRC_CAT_DNL_PARTIAL				= 2;
		public const int iPRC_CAT_DNL_QUOTE					= 3;
		public const int iPRC_CAT_DNL_STATUS				= 4;
		public const int iPRC_CAT_DNL_REJECT				= 5;
		public const int iPRC_CAT_DNL_COM					= 6;
		public const int iPRC_CAT_DNL_EMAIL					= 8;

		/// <summary>
		/// The numbering is contiguous from 1 to 12. A new entry would take 13 to avoid reusing an
		/// existing number.
		/// </summary>
		public const int iPRC_ID_DNL_AKA					= 1;
		public const int iPRC_ID_DNL_BEN					= 2;
		public const int iPRC_ID_DNL_DBA					= 3;
		public const int iPRC_ID_DNL_DEC					= 4;
		public const int iPRC_ID_DNL_ETC 					= 5;
		public const int iPRC_ID_DNL_IMN					= 6;
		public const int iPRC_ID_DNL_TBA					= 7;
		public const int iPRC_ID_DNL_OTH					= 8;
		public const int iPRC_ID_DNL_ADI					= 9;
		public const int iPRC_ID_DNL_CLI					= 10;
		public const int iPRC_ID_DNL_FRA					= 11;
		public const int iPRC_ID_DNL_PTN					= 12;

		/// <summary>
		/// The numbering is contiguous from 1 to 35 and overlaps the iPRC_ID_DNL_* series. An id is
		/// only meaningful together with the series it belongs to.
		/// </summary>
		public const int iPRC_ID_BND						= 1;
		public const int iPRC_ID_XLC						= 2;
		public const int iPRC_ID_XLN						= 3;
		public const int iPRC_ID_SYN						= 4;
		public const int iPRC_ID_NBS						= 5;
		public const int iPRC_ID_NBQ						= 6;
		public const int iPRC_ID_RWX						= 7;
		public const int iPRC_ID_PCH						= 8;
		public const int iPRC_ID_PCQ						= 9;
		public const int iPRC_ID_PAB						= 10;
		public const int iPRC_ID_REI						= 11;
		public const int iPRC_ID_RIX						= 12;
		public const int iPRC_ID_RWL						= 13;
		public const int iPRC_ID_RWQ						= 14;
		public const int iPRC_ID_RWR						= 15;
		public const int iPRC_ID_RRQ						= 16;
		public const int iPRC_ID_RWC						= 17;
		public const int iPRC_ID_RNR						= 18;
		public const int iPRC_ID_REW						= 19;
		public const int iPRC_ID_LP							= 20;
		public const int iPRC_ID_RR							= 21;
		public const int iPRC_ID_POL						= 22;
		public const int iPRC_ID_CNP						= 23;
		public const int iPRC_ID_PR							= 24;
		public const int iPRC_ID_CUW						= 25;
		public const int iPRC_ID_NRA						= 26;
		public const int iPRC_ID_PNQ						= 27;
		public const int iPRC_ID_CNB						= 28;
		public const int iPRC_ID_CNF						= 29;
		public const int iPRC_ID_SUB						= 30;
		public const int iPRC_ID_DBCS						= 31;
		public const int iPRC_ID_DBPS						= 32;
		public const int iPRC_ID_CRW						= 33;
		public const int iPRC_ID_COM						= 34;
		public const int iPRC_ID_DBS						= 35;

		#endregion

		/// <summary>
		/// These source codes are single chars. 'A' also appears as BPOL_TYPE_ACCTGPOLICY and
		/// BPOL_RENRPTFLAG_ACTIVE, so keep the field the value came from when comparing.
		/// </summary>
		public const char chPOLT_SOURCE_CONVERSION			= 'C';
		public const char chPOLT_SOURCE_DOWNLOAD			= 'D';
		public const char chPOLT_SOURCE_RATING				= 'R';
		public const char chPOLT_SOURCE_AL3IMPORT			= 'L';
		public const char chPOLT_SOURCE_DATAENTRY			= 'I';
		public const char chPOLT_SOURCE_ACCOUNTING			= 'A';

		/// <summary>
		/// 'P', 'S' and 'B' also appear in the policy-type and company-type sets below. Compare
		/// each value only against the constants of its own set.
		/// </summary>
		public const char BPOL_TYPE_POLICY					= 'P';
		public const char BPOL_TYPE_ACCTGPOLICY				= 'A';
		public const char BPOL_TYPE_SUBMISSION  			= 'S';
		public const char BPOL_TYPE_POLSUB					= 'B';
		public const char BPOL_TYPE_POLACCT 				= 'C';

		public const char BPOL_COTYPE_INSURANCE				= 'N' ;
		public const char BPOL_COTYPE_BROKERAGE				= 'B' ;
		public const char BPOL_COTYPE_SUBSCRIPT				= 'S' ;
		public const char BPOL_COTYPE_SUBMISSION			= 'M' ;

		/// <summary>
		/// Every flag in this set uses a distinct letter, so a single char identifies one flag
		/// without ambiguity.
		/// </summary>
		public const char BPOL_RENRPTFLAG_ACTIVE			= 'A' ;
		public const char BPOL_RENRPTFLAG_EXPIRED			= 'E' ;
		public const char BPOL_RENRPTFLAG_REWRITTEN			= 'W' ;
		public const char BPOL_RENRPTFLAG_INCLUDE			= 'I' ;
		public const char BPOL_RENRPTFLAG_RENEWED			= 'R' ;
		public const char BPOL_RENRPTFLAG_CANCEL			= 'C' ;
		public const char BPOL_RENRPTFLAG_NOTREN			= 'N' ;
		public const char BPOL_RENRPTFLAG_NOTTAKEN			= 'T' ;
		public const char BPOL_RENRPTFLAG_SUBMIS			= 'S' ;
		public const char BPOL_RENRPTFLAG_QUOTE				= 'Q' ;

		/// <summary>
		/// These are two distinct modes, 1 and 2. Any other value matches neither constant.
		/// </summary>
		public const int iAL3_TREE_STORE					= 1;
		public const int iAL3_TREE_COMPUTE_AL3HDR			= 2;

		#region Enumerations

        /// <summary>
        /// Only the first member is numbered explicitly. The rest count up from it, so DWELL = 2,
        /// HOME = 3 and so on up to INMRP = 7. Inserting a member in the middle shifts every value
        /// after it.
        /// </summary>
        public enum AFORM_KEYS
        {
            AFORM_KEY_AUTOP = 1,
            AFORM_KEY_DWELL,
            AFORM_KEY_HOME,
            AFORM_KEY_MAUTO,
            AFORM_KEY_PUMBR,
            AFORM_KEY_WATR,
            AFORM_KEY_INMRP
        };

		/// <summary>
		/// An AL3 data dictionary value with class D3
		/// </summary>
		public enum DataClass
		{
			/// <summary>
			/// The values are spaced by 10, from 10 to 150. This lets a new class go between
			/// neighbours without renumbering, and 0 is left unused, so default(DataClass) matches
			/// no member.
			/// </summary>
			A3CLASS_CD	= 10,
			A3CLASS_D2Y	= 20,
			A3CLASS_D4Y	= 30,
			A3CLASS_DC	= 40,
			A3CLASS_DT6	= 50,
			A3CLASS_DT8	= 60,
			A3CLASS_IC	= 70,
			A3CLASS_NM	= 80,
			A3CLASS_PCT	= 90,
			A3CLASS_PH	= 100,
			A3CLASS_TI	= 110,
			A3CLASS_WD	= 120,
			A3CLASS_YN	= 130,
			/// <summary>
			/// FD and MOD continue the same step of 10 after YN = 130, giving 140 and 150.
			/// </summary>
			A3CLASS_FD  = 140,	// Al3 Data Entry Fixup
			A3CLASS_MOD = 150,	// Al3 Data Entry Fixup
		};


		/// <summary>
		/// An AL3 data dictionary value with type D4
		/// </summary>
		public enum DataTypes
		{
			/// <summary>
			/// Numeric kinds encode their digit in the last place: N0..N9 = 30 + n and S0..S9 = 60
			/// + n. For example, N3 = 33 and S7 = 67. Subtracting the base gives the digit, which
			/// only holds for values 30-39 and 60-69.
			/// </summary>
			A3TYPE_A	= 10,
			A3TYPE_AN	= 20,
			A3TYPE_N0	= 30,
			A3TYPE_N1	= 31,
			A3TYPE_N2	= 32,
			A3TYPE_N3	= 33,
			A3TYPE_N4	= 34,
			A3TYPE_N5	= 35,
			A3TYPE_N6	= 36,
			A3TYPE_N7	= 37,
			A3TYPE_N8	= 38,
			A3TYPE_N9	= 39,
			/// <summary>
			/// The plain and variant forms (N = 50, NV = 55, S = 80, SN = 83, SV = 85) sit outside
			/// the 30-39 and 60-69 digit ranges. Digit arithmetic must not be applied to them.
			/// </summary>
			A3TYPE_N	= 50,
			A3TYPE_NV	= 55,
			A3TYPE_S0	= 60,
			A3TYPE_S1	= 61,
			A3TYPE_S2	= 62,
			A3TYPE_S3	= 63,
			A3TYPE_S4	= 64,
			A3TYPE_S5	= 65,
			A3TYPE_S6	= 66,
			A3TYPE_S7	= 67,
			A3TYPE_S8	= 68,
			A3TYPE_S9	= 69,
			A3TYPE_S	= 80,
			A3TYPE_SN	= 83,
			A3TYPE_SV	= 85,
			A3TYPE_T	= 90,
		};

		/// <summary>
		/// Values of dntb_dna4_Status
		/// </summary>
		public enum DownloadStatus
		{
			/// <summary>
			/// Values 5 and 6 are not assigned, so casting either gives an unnamed DownloadStatus.
			/// </summary>
			DNL_STATUS_READY			= 1,
			DNL_STATUS_ASSIGN			= 2,
			DNL_STATUS_REJECT			= 3,
			DNL_STATUS_PROCESSED		= 4,
            DNL_STATUS_HELD				= 7,
			DNL_STATUS_PROCESSING		= 8,
			DNL_STATUS_STARTPROCESSING	= 9,
			DNL_STATUS_REPROCESS		= 10,
			DNL_STATUS_DUMMYTR			= 11,
			DNL_STATUS_IMPORT			= 12,
			DNL_STATUS_DELETED			= 13,
            /// <summary>
            /// This value is an offset rather than a status. It is well above the highest status,
            /// 13, so a status plus this offset never collides with a plain status value.
            /// </summary>
            DNL_STATUS_LOADINGOFFSET    = 100, // How far out to add multiple objects  
		};

		/// <summary>
		/// AL3 group types
		/// </summary>
		public enum GroupTypes
		{
			/// <summary>
			/// Most codes are spaced by 10 so that new groups can be placed between neighbours.
			/// Some already use the gaps, such as 234, 255, 355 and 1233-1237, which leaves less
			/// room there.
			/// </summary>
			A3_ROOT		=	1,
			A3_0DDE		=	10,	//	Form 1 - Header
			A3_0DDT		=	20,	//	Form 2 - Contacts
			A3_0IMP     =   30, // Form 3 - Import control
			A3_1MHG		=	40,	//	Filing Identification Record
			A3_2ACI		=	50,	//	3MTG Member - Accounting Information
			A3_2FID		=	60,	//	5CVG EDI Receiver Sublevel
			A3_2FTT		=	70,	//	5CVG EDI Transmitter Sublevel
			A3_2GCG		=	80,	//	3MTG Member - Geneal Creation
			A3_2TAG		=	90,	//	5CVG EDI Receiver Drop-Off
			A3_2TCG		=	100,	//	5CVG EDI Loss Notice
			A3_2TRG		=	110,	//	5CVG Direct Submission Loss Notice
			A3_3MTG		=	120,	//	Account Filing Record
			A3_4CRG		=	130,	//	Client Record - Control Data
			A3_4CRR		=	140,	//	Client Record - Client Reference Data
			A3_4MAK		=	150,	//	Client Interface Record - Make Match Key
			A3_4NMK		=	160,	//	Client Interface Record - New Match Key
			A3_4PTG		=	170,	//	Client Portfolio Record
			A3_4ROC		=	180,	//	Client Interface Record - Role Code
			A3_4SOF		=	190,	//	Client Interface Record - Sequence or Key Fix
			A3_4SOG		=	200,	//	Client Interface Record - Sequence or Key Generate
			A3_4SOR		=	210,	//	Client Interface Record - Sequence or Key Replace
			A3_4STG		=	220,	//	Client Security Record
			/// <summary>
			/// 234 is placed just below 240 (5AOI) and above 220 (4STG). It keeps the ascending
			/// alphabetical order of the codes without shifting later values.
			/// </summary>
			A3_5ACT		=	234,	//	5CVG Policy Level - PC (Additional) Coverage
			A3_5AOI		=	240,	//	5CVG Policy Level - PC (Additional) Other Party Interest
			A3_5ATT		=	250,	//	5CVG Policy Level - PC (Additional) Flex Attributes
			A3_5BCI		=	255,	//	5BCI Business Class Information
			A3_5BIS		=	260,	//	5BIS Building Information
			A3_5BNG		=	270,	//	5CVG Policy Level - AutoPlan Business
			A3_5BPI		=	280,	//	5CVG Policy Level - 5BPI04 GL Special Information
			A3_5CAR		=	290,	//	5CVG Policy Level - PC (Additional) AutoPlan Vehicle
			A3_5CER		=	300,	//	5CVG Policy Level - Earthquake Secondary Peril
			A3_5CFG		=	310,	//	5CVG Policy Level - Cross-Reference in Filing Record
			A3_5CHG		=	320,	//	5CVG Policy Level - PC (Additional) Change Data
			A3_5CLD		=	330,	//	5CVG Policy Level - Client Cross-Reference
			A3_5CNR		=	340,	//	5CVG Policy Level - Contingent Rating Requirements
			A3_5COV		=	350,	//	5CVG Policy Level - COV- Comparative Oversight and Valuation
			A3_5CVG		=	355,	//  Certificate Of Insurance Records.
			A3_5DCV		=	360,	//	5CVG Policy Level - Driver Coverage
			A3_5DRV		=	370,	//	5CVG Policy Level - PC (Additional) AutoPlan Driver
			A3_5DSP		=	380,	//	5CVG Policy Level - Vendor Master Record
			A3_5ELG		=	390,	//	5CVG Policy Level - Effectiveness Level Data
			A3_5FCI		=	395,
			A3_5FOR		=	400,	//	5CVG Policy Level - Farmowners Build. Inf.
			A3_5GIG		=	405,	//	5CVG Policy Level - Governmental Identifier
			A3_5GNA		=	407,	//	5CVG Policy Level - General Name
			A3_5GPP		=	410,         //	5CVG Policy Level - PC or Workers' Comp General Policy
			A3_5GUR		=	420,         //	5CVG Policy Level - General Underwriting Questions
			A3_5IIG		=	430,	//	5CVG Policy Level - Imported Industry Class
			A3_5ISI		=	440,	//	5CVG Policy Level - Imported Statistical Information
			A3_5LAG		=	450,	//	5CVG Policy Level - Location/Address General
			A3_5LHG		=	460,	//	5CVG Policy Level - Location/Address Home
			A3_5NID		=	470,	//	5CVG Policy Level - 5BPI04 GL Special Information
			A3_5OIC		=	480,	//	5CVG Policy Level - B/B Industry Class
			A3_5PAY		=	490,	//	5CVG Policy Level - 5PPI Employment Arrays
			A3_5PCG		=	500,	//	5CVG Policy Level - PC Controlling Agent
			A3_5PIG		=	510,	//	5CVG Policy Level - PC Package General
			A3_5PIN		=	520,	//	5CVG Policy Level - PC Personal Auto General Part 4
			A3_5PMI		=	530,	//	5CVG Policy Level - PC or WC Policy Memo Segment
			A3_5PPH		=	540,	//	5CVG Policy Level - PC or WC Premium Header
			A3_5PPI		=	550,	//	5CVG Policy Level - PC or WC Premium Items
			A3_5PPS		=	560,	//	5CVG Policy Level - 5PPS Package Summary by Risk
			A3_5PSU		=	570,	//	5CVG Policy Level - WC or PC Policy Surcharge
			A3_5PTL		=	580,	//	5CVG Policy Level - WC or PC Policy Level
			A3_5PTS		=	590,	//	5CVG Policy Level - WC or PC Policy Secondary
			A3_5PUL		=	600,	//	5CVG Policy Level - 5PUL - Policy Summary
			A3_5QIG		=	610,	//	5CVG Policy Level - QUIP General Information
			A3_5REP		=	620,	//	5CVG Policy Level - PC (Additional) Reportable Item
			A3_5RMK		=	630,	//	5CVG Policy Level - PC (Additional) Remark
			A3_5SIG		=	640,	//	5CVG Policy Level - Nonstandard Insurer General
			A3_5SLC		=	650,	//	5CVG Policy Level - Surplus Lines Recording Info
			A3_5SNG		=	660,	//	5CVG Policy Level - SNG
			A3_5SSG		=	670,
			A3_5TAI		=	680,
			A3_5UQG		=	690,	//	5CVG Policy Level - Unreported Questions Group
			A3_5VEH		=	700,	//	5CVG Policy Level - PC (Additional) Vehicle
			A3_5YRI		=	705,	//	5CVG Policy Level - Year Information
			A3_6ADR		=	710,	//	6CVG - PCE or WC Rating Basis (Additional) Driver
			A3_6ATF		=	720,	//	6CVG - Premium Level - Auto Transfer
			A3_6AUR		=	730,	//	6CVG - Premium Level - Audit Information
			A3_6BAU		=	740,	//	6CVG - PCE Estimated Premiums
			A3_6BFR		=	750,	//	6CVG - Premium Level - Bill Payment
			A3_6BMA		=	760,	//	6CVG - Premium Level - Billing Method
			A3_6BMB		=	770,	//	6CVG - Premium Level - Billing Method
			A3_6BMC		=	780,	//	6CVG - Premium Level - Billing Method
			A3_6BRT		=	790,	//	6CVG - PCE or WC Basis - Reported Activities
			A3_6BVS		=	800,	//	6CVG - PCE Basis End Only -  BVS,  Business Owners
          								// Package Program Building Valuation System Group
          								// ( Final Inspect Adj, Calc'd Repl Cost )
			A3_6CAS		=	810,	//	6CVG - PCE Basis Electrode - Combined Additional Single Limit
			A3_6CCG		=	820,	//	6CVG - Premium Level - Auto Categories
			A3_6CCI		=	830,	//	6CVG - PCE or WC Rating Basis - AutoPlan Claims Activity
			A3_6CCV		=	840,	//	6CVG - Auto Vehicle Class Code
			A3_6CDI		=	850,
			A3_6CEC		=	860,	//	6CVG - PCE Basis - Exposure - Comercial Liability Conversion
			A3_6CFS		=	870,	//	6CVG - PCE Basis End Only - Final Audit Adjust
			A3_6CIE		=	880,	//	6CVG - PCE Basis - Exposure - Car Inventory
			A3_6CKY		=	890,	//	6CVG - FARMOWNERS Building Coverage
			A3_6CLI		=	900,	//	6CVG - PCE Basis Electrode - Combined limit IDP
			A3_6CMP		=	910,	//	6CVG - PCE Basis Electrode - Converted Combined Limit (Previous)
			A3_6CMS		=	920,	//	6CVG - Commercial Auto - Market Share Data
			A3_6COC		=	930,	//	6CVG - PCE or WC Rating Basis Calc Levels - Conversion Oper Chg
			A3_6COI		=	940,	//	6CVG - PCE Basis - Calc Level - Converted Oper Class
			A3_6COL		=	950,	//	6CVG - Premium Level - Client Override, Data Miss/Defaults
			A3_6COM		=	955,	//	Canadian/USA Commission splits.
			A3_6CPA		=	960,	//	6CVG - Premium Level - Policy Premium Adjustment
			A3_6CPC		=	970,	//	6CVG - Premium Level - Calculation Group
			A3_6CPD		=	980,	//	6CVG - PCE Basis End Only - Prior Date
			A3_6CPH		=	990,	//	6CVG - Premium Level - WC or PC
			A3_6CPL		=	1000,	//	6CVG - Commercial Auto Precompute -Vehicle, WC Specific Info
			A3_6CPN		=	1010,	//	6CVG - Premium Level - Payor
			A3_6CPO		=	1020,	//	6CVG - PCE Policy Audit Premium
			A3_6CPP		=	1030,	//	6CVG - WC Rating Basis - Premium
			A3_6CPS		=	1040,	//	6CVG - Premium Level - Current Year
			A3_6CRM		=	1050,	//	Not used  -  6CVG - PCE or WC Rating Basis - Remarks
			A3_6CSV		=	1060,	//	6CVG - PCE Basis Electrode - Symbol Only
			A3_6CUA		=	1070,
			A3_6CUB		=	1080,
			A3_6CUC		=	1090,	//	6CVG - Commercial Auto Premium - UIM
			A3_6CUE		=	1100,
			A3_6CUL		=	1110,	//	6CVG - Commercial Auto Premium - UM
			A3_6CUR		=	1120,
			A3_6CUU		=	1130,	//	6CVG - Commercial Auto Premium - UM UIM
			A3_6CVA		=	1140,	//	6CVG - PCE or WC Rating Basis - AutoPlan Violation
			A3_6CVC		=	1150,	//	6CVG - Premium Level - Component
			A3_6CVH		=	1160,	//	6CVG - 6CVH ID to Cov Mapping
			A3_6CVL		=	1170,	//	6CVG - PCE Basis - Converted Cov Alpha
			A3_6DBC		=	1180,	//	6CVG - PCE Basis - Claims Paid
			A3_6DBD		=	1190,	//	6CVG - Claims Occurrence
			A3_6DBS		=	1195,	//	6CVG - Commercial Auto Premium Reporting - Liab Non-Commercial - DI
			A3_6DIS		=	1200,
			A3_6EMP		=	1210,	//	6CVG - PCE Basis End Only
			A3_6FEG		=	1215,	//	6CVG - PCE Basis End Only - Factor Entry Group
			A3_6FRU		=	1220,
			A3_6GCM		=	1230,	//	6CVG - Premium Level - Commision
			A3_6GGA		=	1233,	//	6CVG - Premium Level - Gen Coverage Control - Add'l Data
			A3_6GGI		=	1234,	//	6CVG - Premium Level - Gen Coverage Control - Individual Data
			A3_6GGK		=	1235,	//	6CVG - Premium Level - Gen Coverage Control - Add'l Data Occurrence
			A3_6GGL		=	1236,	//	6CVG - Premium Level - Gen Coverage Control - Limits
			A3_6GGP		=	1237,	//	6CVG - Premium Level - Gen Coverage Control - Add'l Limits
			A3_6GIC		=	1240,	//	6CVG - PCE Basis - Exposure - Industry Class
			A3_6GLC		=	1250,	//	6CVG - Premium Level - GL Coverage Symbol
			A3_6GLS		=	1260,	//	6CVG - Premium Level - General Liability Coverage Section
			A3_6GLT		=	1270,	//	6CVG - Premium Level - General Liability - Override Tax Group
			A3_6GPC		=	1280,	//	6CVG - Premium Level - General Control
			A3_6GPD		=	1290,	//	6CVG - Premium Level - GP Coverage Data
			A3_6GSU		=	1300,	//	6CVG - Premium Level - Surcharge
			A3_6GUW		=	1310,	//	6CVG - PCE or WC Rating Basis - Group Underwriting Answers
			A3_6HRU		=	1320,	//	6CVG ID to Cov Mapping for 5HOM - Homeowners
			/// <summary>
			/// The run from 1322 to 1329 fills the gap between 6HRU = 1320 and 6IPI = 1330. No free
			/// integer remains between 1320 and 1330 except 1321.
			/// </summary>
			A3_6ICR		=	1322,
			A3_6IMA		=	1323,
			A3_6IMB		=	1324,
			A3_6IMC		=	1325,
			A3_6IMD		=	1326,
			A3_6IMF		=	1327,
			A3_6IMG		=	1328,
			A3_6IMS		=	1329,
			A3_6IPI		=	1330,
			A3_6IRU		=	1340,	//	6CVG ID to Cov Mapping for 6CVH - Commercial Header, RACAA, PIP, and QUIP
			A3_6LUR		=	1350,	//	6CVG - PCE or WC Rating Basis - Large Line Underwriting
			A3_6MEM		=	1360,	//	6CVG - Member/Company
			A3_6MHT		=	1370,
			A3_6MRG		=	1380,	//	6CVG - PCE Basis Electrode - Miscellaneous
			A3_6MVR		=	1390,
			A3_6PAD		=	1400,	//	6CVG - PCE or WC Rating Basis - PL/PD Driver
			A3_6PAL		=	1410,	//	6CVG - Premium Level - Package Association
			A3_6PAS		=	1420,	//	6CVG - PCE or WC Rating Basis - PL/PD Operator/Passenger
			A3_6PDA		=	1430,	//	6CVG - Premium Level - Premium Distribution Percentages
			A3_6PDC		=	1440,	//	6CVG - PCE Basis Group Precompute - PD Claims 2nd Pass
			A3_6PDR		=	1450,	//	6CVG - Commercial Auto - Predominant Driver Code
			A3_6PDS		=	1460,	//	6CVG - Premium Level - Multi-line Premium Discount
			A3_6PGS		=	1470,	//	6CVG - Premium Level - General Premium Subhead
			A3_6PIM		=	1480,	//	6CVG - PCE or WC Rating Basis - PIM Data - PCE Basis End Only
			A3_6PIS		=	1490,	//	6CVG - PCE or WC Rating Basis - Policy Issuance 
			A3_6POI		=	1500,	//	6CVG - PCE Basis Electrode - Other Party Interest
			A3_6PRP		=	1510,	//	6CVG - PCE or WC Rating Basis - Residence
			A3_6PSL		=	1520,	//	6CVG - PCE Basis Electrode - Special Subline
			A3_6PSO		=	1530,	//	6CVG - PCE or WC Rating Basis - Prior Loss Activity
			A3_6PSR		=	1540,	//	6CVG - PCE or WC Rating Basis - Premium Summary
			A3_6PST		=	1550,	//	6CVG - PCE Primary State Precompute - For CAP or CT
			A3_6PTI		=	1560,	//	6CVG - Premium Level - Installment
			A3_6PUM		=	1570,	//	6CVG - Premium Level - Multi-Line Premium Discount - Item
			A3_6PUR		=	1580,	//	Not Used - 6CVG - PCE or WC Rating Basis - Preferred Underwriting 
			A3_6PUS		=	1590,	//	6CVG - Premium Level - Premium Summary
			A3_6PVH		=	1600,	//	6CVG - Commercial Auto - Premium Vehicle Basis Data
			A3_6RPT		=	1610,	//	6CVG - WC or PCE Rating Basis - Prior Year Experience Mod Data
			A3_6SDV		=	1620,
			A3_6SLI		=	1630,	//	6CVG - PCE Basis Electrode - Sublines Inforce
			A3_6SMB		=	1640,	//	6CVG - PCE or WC Basis Reporting, Multi-State - Basis Data
			A3_6SOI		=	1650,	//	6CVG - PCE Basis - Special Other Party Interest
			A3_6SPI		=	1660,	//	6CVG - PCE Primary State - Precompute - Sublines Included
			A3_6SPL		=	1670,	//	6CVG - PCE Basis End Only - Special Sublines Activity Information
			A3_6SSR		=	1680,	//	6CVG - PCE or WC Rating Basis - Statistical Summary
			A3_6SUC		=	1690,
			A3_6SUU		=	1700,
			A3_6TEQ		=	1710,	//	6CVG - PCE or WC Rating Basis - Instalment by Classes
			A3_6TTI		=	1720,	//	6CVG - PCE or WC Basis Reporting, Multi-State - Transfer Credit Filer
			A3_6TTR		=	1730,	//	6CVG - PCE or WC Rating Basis - Term Totals
			A3_6TZO		=	1740,	//	6CVG - WC Rating Basis - Tax Zip Code
			A3_6VIO		=	1750,	//	6CVG - Premium Level - Violation
			A3_6WAL		=	1760,	//	6CVG - WC - Class Code - History Adjustm't, Anniv - Scheduled
			A3_6WAS		=	1770,	//	6CVG - WC - Class Code - History Adjustm't, Anniv - Manual
			A3_6WCC		=	1780,	//	6CVG - WC Rating Basis - Class Code - Body
			A3_6WCD		=	1790,	//	6CVG - WC Rating Basis - Class Code - Inj By Accident
			A3_6WCH		=	1800,	//	6CVG - WC Rating Basis - Class Code - Premium
			A3_6WCI		=	1810,	//	6CVG - WC Rating Basis - Class Code - Watercraft
			A3_6WCL		=	1820,	//	WC Cal Loss Cost Multiplier, and state tax methods.
			A3_6WCR		=	1830,	//	6CVG - WC Rating Basis - Class Code - Inj By Disease
			A3_6WCS		=	1840,	//	6CVG - WC Rating Basis - Class Code - State Premium
			A3_6WCT		=	1850,	//	6CVG - WC Rating Basis - Class Code - FELA Premium
			A3_6WCU		=	1860,	//	6CVG - WC Rating Basis - Class Code - USL&H
			A3_6WCV		=	1870,	//	6CVG - WC Rating Basis - Class Code - DCCW Premium
			/// <summary>
			/// The 9-prefixed groups continue after the last 6-prefixed group (6WCV = 1870). Their
			/// highest value is 1960, which stays below the VirtualGroups range starting at 2000.
			/// </summary>
			A3_9ADR		=	1880,	//	6CVG - PCE or WC Rating Basis - PreCalc  (Additional) Driver
			A3_9AOI		=	1890,	//	6CVG - PCE Basis Electrode - Prec Other Party Interest
			A3_9BIS		=	1900,	//	6CVG - PCE Basis Electrode - Prec IRPM Incentive Sub State
			A3_9CKY		=	1910,	//	6CVG - FARMOWNERS Building Coverage
			A3_9COC		=	1920,	//	6CVG - PCE or WC Rating Basis Precalc Lvl - Conversion Oper Chg
			A3_9CVL		=	1930,	//	6CVG - PCE Basis - Precalc Converted Cov Alpha
			A3_9EMP		=	1940,	//	6CVG - PCE Basis End Only
			A3_9IPI		=	1950,	//	6CVG - PCE Basis Electrode - Precalc Incentive Package Disc
			A3_9WCL		=	1960,	//	6CVG - WC - PreCalc - Class Code - History Adjustment - Scheduled
		};


		/// <summary>
		/// Import Results, must start with zero for success!
		/// </summary>
		public enum ImportResults
		{
			/// <summary>
			/// Success must stay 0 so that a zero result means success and any nonzero value means
			/// failure.
			/// </summary>
			DNL_PROC_SUCCESS		= 0,
			DNL_PROC_A3HIERINITFAIL	= 1,
			DNL_PROC_A3NODATA		= 2,
			/// <summary>
			/// This code records a reprocess that succeeded while hierarchy initialisation failed.
			/// It is not a plain success, and it is nonzero.
			/// </summary>
			DNL_PROC_AFWHIERINITFAIL= 3, // Reprocess success!, but A3HierInitFail
			DNL_PROC_UPDATEERR		= 4,
			DNL_PROC_GROUPREJECT	= 5,
			/// <summary>
			/// 98 and 99 stand apart from the 0-5 sequence, so new detailed results can be added as
			/// 6, 7 and so on without reaching them.
			/// </summary>
			DNL_PROC_REJECTTRAN		= 98,
			DNL_PROC_ABORT			= 99,
			/// <summary>
			/// This shares 99 with DNL_PROC_ABORT. A result of 99 cannot tell the two apart, and
			/// Enum.ToString may print either name for it.
			/// </summary>
			DNL_RPT_UPDATEERR		= 99,
		};


		/// <summary>
		/// Virtual Groups are used to pick up extra structural information
		/// in different views of an AL3 tree
		/// </summary>
		public enum VirtualGroups
		{
			/// <summary>
			/// This root is 0, while GroupTypes.A3_ROOT is 1. The two roots are not interchangeable
			/// by value.
			/// </summary>
			A3_ROOT					= 0,
			/// <summary>
			/// Virtual groups start at 2000, above every GroupTypes value, whose highest is 1960. A
			/// virtual id therefore never equals a real group type id.
			/// </summary>
			A3V_LOBONLY				= 2000,
			/// <summary>
			/// The line-of-business views are spaced by 10 from 4000 to 4270. A new view can be
			/// added as 4280 without disturbing existing values.
			/// </summary>
			A3V_5PIGHOME			= 4000,
			A3V_5PIGAUTOP			= 4010,
			A3V_5PIGDFIRE			= 4020,
			/// <summary>
			/// The package and BOP members have no "V" in their names but lie in the same 4000
			/// range as the virtual views.
			/// </summary>
			A3_PPKGE				= 4030,
			A3_CPKGE				= 4040,
			A3V_5PIGBOAT			= 4050,
			A3V_5PIGPUMB			= 4060,
			A3V_5PIGAUTOB			= 4070,
			A3V_5PIGPROP			= 4080,
			A3V_5PIGCGL				= 4090,
			A3V_5PIGCUMBR			= 4100,
			A3_BOP					= 4110,
			A3V_5PIGBOPPR			= 4120,
			A3V_5PIGBOPGL			= 4130,
			A3V_5PIGWORK			= 4140,
			A3V_5PIGINMRP			= 4150,
			A3V_5PIGCRIME			= 4160,
			A3V_5PIGGARAG			= 4170,
			A3V_5PIGINMRC			= 4180,
			A3V_5PIGBLDRK			= 4190,
			A3V_5PIGCONTR			= 4200,
			A3V_5PIGCOMAR			= 4210,
			A3V_5PIGTRKRS			= 4220,
			A3V_5PIGEDP				= 4230,
			A3V_5PIGVALP			= 4240,
			A3V_5PIGTRANS			= 4250,
			A3V_5PIGMTRTK			= 4260,
			A3V_5PIGFLOOD           = 4270
		};

		#endregion
	}
}
