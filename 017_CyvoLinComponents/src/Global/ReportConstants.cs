/*
 * Defines the string values the reporting components share: report type and system instance
 * identifiers written as GUID text, record field names, launch-mode names, lookup codes,
 * "@"-prefixed input parameter names, settings node names, numbered PARAM names, report level
 * labels and one user message. The class has no state and no methods, and every member is a public
 * const string. Each value is therefore copied into calling code when that code compiles, so an
 * edit here reaches another assembly only after it is rebuilt. Region headings only group values
 * for reading, and several constants in different groups carry identical text.
 */
using System;

namespace CyvoLin.Components.Global
{
	/// <summary>
	/// Summary description for ReportConstants.
	/// </summary>
	public class  ReportConstants
	{

		#region FIELD NAMES

		public const string strREP_REPINSTID					= "REPINSTID";
		public const string strREP_REPTYPEID					= "REPTYPEID";
		/// <summary>
		/// "REPSETTINGSREPI" and "NAMEDESCRREPI" end in the same letters, so a suffix test would
		/// match both; compare these names as whole strings.
		/// </summary>
		public const string strREP_REPSETTINGSREPI				= "REPSETTINGSREPI";
		public const string strREP_NAMEDESCRREPI				= "NAMEDESCRREPI";

		#endregion

		#region REPORT TYPES

		#region 'REPORTS' TAB
		/// <summary>
		/// Each report type value is a GUID written as text in the 8-4-4-4-12 hex layout, so
		/// Guid.Parse accepts it. Guid.ToString() produces lower-case hex, while these values are
		/// upper-case. An ordinal comparison such as strREPTYPE_1099 == someGuid.ToString() is
		/// therefore false even for the same GUID; compare parsed Guid values or ignore case.
		/// </summary>
		public const string strREPTYPE_1099                     = "938CD651-35FC-4833-8C9C-47D8A34B8368";
		public const string strREPTYPE_ACCTCURRENTSTMT          = "4561D001-A3FD-46A6-AD76-16DD683A6E2E";
		public const string strREPTYPE_ACTIVITYLIST             = "2AE1D558-B29A-4A07-91F9-C8A125CBC67A";
		public const string strREPTYPE_AFWCHECKLIST             = "E292495F-7879-4B08-AA4F-EEC39F52F8EE";
		public const string strREPTYPE_AGCYCOMM                 = "D94214CC-40D8-48BE-BCFC-394CDCF58D4F";
		public const string strREPTYPE_AUTHENTICATIONINFO       = "6E17EE8C-6FDA-4D56-AEDC-26A7E4894024";
		public const string strREPTYPE_BANKDEPOSIT              = "94C1AEDD-B6FC-4C46-BDF0-C149428F6309";
		public const string strREPTYPE_BALANCESHEET             = "CDD511FF-5779-44AE-ABCB-A8029A003F71";
		public const string strREPTYPE_BANKRECONCILE            = "96B374E2-AAE9-40A4-AD95-204E74306E71";
		public const string strREPTYPE_BANKLIST                 = "66071775-B700-4698-999E-ED139917296A";
		public const string strREPTYPE_BILLINGREG               = "AC4D0DBB-ACA9-42DD-95DD-9755D7CA64B4";
		public const string strREPTYPE_BINDERLOGRPT             = "B90597AB-898E-4299-BC70-9DECECE33AEF";
		public const string strREPTYPE_BROKAGEDAR               = "86B99855-ED04-4F05-BBE9-38C05887DDA3";
		public const string strREPTYPE_BROKBUSSUM               = "0D7AE927-C442-41B5-963E-2FAE479465F1";
		public const string strREPTYPE_BROKLIST                 = "C6B4FD32-41A5-407C-9823-7A83668546FD";
		public const string strREPTYPE_BROKERCOMM               = "72DC3BF2-6124-4E20-8451-E5F66DBAF88B";
		public const string strREPTYPE_BROKRECEIVABLE           = "0EE18A37-EEF6-4DB0-B409-AC867C8AD252";
		public const string strREPTYPE_BROKSTMT                 = "283DAAC5-DB4B-4FB6-AF23-99041D78CBD5";
		public const string strREPTYPE_BUDGET                   = "5EDC55C5-D062-4283-97F8-44272F2A4185";
		public const string strREPTYPE_CANCELLATION             = "ABA6F4E9-D503-4480-9237-A554483FF410";
		public const string strREPTYPE_CASHDISBURSEJNL          = "F8E895DB-D8FE-47F7-9481-6F6BA64074B2";
		public const string strREPTYPE_CASHRECEIPTJNL           = "64619C43-7EDB-4005-A8EE-AAB70F5D7B52";
		public const string strREPTYPE_CERTHOLDER               = "07904492-395D-458C-BE5E-A9B57DAB3755";
		/// <summary>
		/// strREPTYPE_CERTHOLDERATTACHTO holds a different value from
		/// strSInst_PopUpRpt_CertHolderAttachTo further down, so a report type identifier cannot be
		/// used where an instance identifier is expected, or the other way round.
		/// </summary>
		public const string strREPTYPE_CERTHOLDERATTACHTO       = "074447FD-D9CC-45DE-B4AF-7400FB5D1614";
		public const string strREPTYPE_CHARTOFACCTS             = "DA3A0B31-7B5F-4C55-9BDD-D2D19D354295";
		public const string strREPTYPE_CHECKREG                 = "9B256F68-0B96-4F15-A649-21576FEBF07B";
		public const string strREPTYPE_CHECKS                   = "D87E1C6A-5A57-435F-B2B3-6BC4BBB98594";
		public const string strREPTYPE_CHECKKSTOPRNTRVW         = "A2386205-FC23-43EF-8C3E-3C86C67F2F4D";
		public const string strREPTYPE_CLAIMMGMTRPT             = "F5B929E3-7236-45C4-9748-74502D30B818";
		public const string strREPTYPE_COMMPAYABLESTMT          = "A88FD489-0E74-436F-A2C6-CEAF25B63F39";
		public const string strREPTYPE_COMPANYLIST              = "FB6B6E29-EF3C-4BBF-A7EF-69954B018E65";
		public const string strREPTYPE_COMPACCTPAY              = "041A8969-97D4-47D4-ACA0-57AA81F97818";
		public const string strREPTYPE_CUSTAGEDAR               = "C9281DD1-E7B6-41D7-9C7F-1AFA0EE70904";
		public const string strREPTYPE_CUSTLIST                 = "529D6583-5DEF-4827-BE73-51086AF91626";
		public const string strREPTYPE_CUSTRECEIVABLE           = "7DF1E302-0008-44A4-BBCB-080C20442D2F";
		public const string strREPTYPE_CUSTSTMT                 = "0BA54018-4FF0-42DB-B4CC-E1BCB320C84E";
		public const string strREPTYPE_DAILYPROCESS             = "175E6E18-4906-4853-BE3D-4CE5B390C511";
		public const string strREPTYPE_DBENTRYSTMT              = "EE994344-DBD1-4418-A7C8-D205EBA23C31";
		public const string strREPTYPE_DEPOSITSLIP              = "5BBD29B2-A6F0-4D1B-B86B-B0E68E65FA42";
		public const string strREPTYPE_DIRECTBILLRECON          = "2757CE1C-BC7D-4E6D-B05D-B44725783101";
		public const string strREPTYPE_DIRECTBILLSTMT           = "37AE60B8-CC0C-4C55-AAEC-D0669A152984";
		public const string strREPTYPE_DOC360DOCUMENTS			= "CBB6BF9E-3074-4284-B916-A1E0796260BA";
		public const string strREPTYPE_DOC360MGMT				= "61C0F36C-0E71-4E40-A7DA-56EF5118B782";
		public const string strREPTYPE_DOWNLOADEDDBSTMT         = "BA517C68-1299-45DA-A763-487275882679";
		public const string strREPTYPE_DWNLDEMAILRPT           = "B99573FF-3B94-4CF2-B361-3F7164132AEB";
		public const string strREPTYPE_DWNLDRPT                 = "1647664E-A7B3-4888-9FDA-AA33AEFC5427";
		public const string strREPTYPE_DWNLDSESSLOG            = "62A394BF-0F6B-4D17-9B7A-D0639FAF08D2";
		public const string strREPTYPE_EARNEDPREM               = "0620AEE3-62B8-4E18-8BFA-385D243607C4";
		public const string strREPTYPE_EMPLIST                  = "9B3021F7-223E-46BD-9880-2A8437C72FF5";
		public const string strREPTYPE_EMPLOYEECOMM             = "3B27D5A7-F8FF-428F-8857-AB74EDDD8688";
		public const string strREPTYPE_EXPIRATION               = "EFD00BCE-2838-4433-B3A8-F98C2AC2C56F";
		/// <summary>
		/// Unlike its neighbours, this value contains lower-case hex digits ("43a0"). An ordinal
		/// comparison against an upper-cased copy of the same GUID would not match, while
		/// Guid.Parse treats both spellings as equal.
		/// </summary>
		public const string strREPTYPE_EPI                      = "68984417-63EB-43a0-9D63-FFB7B1777A32"; //NO TRANSLATE		
		public const string strREPTYPE_FINCOMPAR                = "BE25F353-FB1E-42F1-B62C-E5C1F4998773";
		public const string strREPTYPE_FUTUREINV                = "D8B93AC1-B56D-444B-AEB3-633D04EBB359";
		public const string strREPTYPE_GNLDIVDEPT               = "2A8B5423-12B3-4EA1-BE77-70F945DB1F84";
		public const string strREPTYPE_GNLJNL                   = "AE220A6D-11C8-4939-A6CF-C83D2DD45AB0";
		public const string strREPTYPE_GNLLEDGER                = "DF60B8DF-B226-4E0C-B21B-431196AE0ECB";
		public const string strREPTYPE_GLOBALCHGFORPERS	        = "F75386AE-0298-4BEB-A9AB-9A31C99C9195";
		public const string strREPTYPE_INCOMENEXPENSESTMT       = "0E349234-A5EF-4456-AB23-470C15D0B25E";
		public const string strREPTYPE_INVOICE        	        = "DA5EDA8D-DE11-4A76-88B3-63274B50B8E6";
		public const string strREPTYPE_MERGACQUISCONV           = "0F7A48C2-48A4-4C6E-8D05-B211A7B1B651";
		public const string strREPTYPE_MKTG                     = "780B993B-07E8-4978-8AD7-14F426623738";
		public const string strREPTYPE_NOTES                    = "1118287F-9339-41AF-9EAB-0BEE40E41876";
		public const string strREPTYPE_OPENINVBYCOMP            = "B3C6C03D-0824-4E7B-91B7-292C7ABA3BC3";
		public const string strREPTYPE_OPENVENDORINV            = "47BDBC6F-93E4-4379-88FE-1A6E6A9FA5DE";
		public const string strREPTYPE_PAYMENTRECEIPT           = "79AB3CC4-29F1-40AC-8466-3CE6C14789EB";
		public const string strREPTYPE_POLICYBOOKOFBUS          = "22197895-087F-4473-8E7D-FFF7554DF7B2";
		public const string strREPTYPE_PREMADVRPT               = "44BCABDC-AADC-4B4E-926C-64BF0E3F34C2";
		public const string strREPTYPE_PREMIUMTRUST             = "8B552D5D-2CD9-48FD-AB05-9FD1B6637F8C";
		public const string strREPTYPE_PRODUCERBROKRPT          = "783F85B6-F276-4871-BF60-BFABAF7F361F";
		public const string strREPTYPE_PRODANALYSISSTMT         = "7BA897CC-06F0-4AE0-B22B-AD9C3AA897E5";
		public const string strREPTYPE_RECEIPTLIST              = "88E8F669-A2F3-4933-98B8-41020D294FBE";
		public const string strREPTYPE_RECEIPTSTODEP            = "38133C45-1AD7-49EB-8EAE-535B71ECD962";
		/// <summary>
		/// strREPTYPE_RENEWAL differs in value from strSInst_UserCtr_RenewalList and from
		/// strSInst_RenewalListToolDefault, so matching one of them does not match the others.
		/// </summary>
		public const string strREPTYPE_RENEWAL                  = "4F0552C9-D1C8-4467-8253-3AC6D99F5122";
        public const string strREPTYPE_RECURRINGCHECKS          = "8BEAC15E-A9CC-4A91-826A-343594BCB997";
        public const string strREPTYPE_RECURRINGJE              = "700880D3-9DD4-47AC-9AAC-C2AF05B214EC";
		public const string strREPTYPE_SALESJOURNAL             = "9A5350FA-4CA8-49B6-8B82-C6C67D21A1AE";
		public const string strREPTYPE_SCHEDREPHISTORY          = "55E4CBD5-B903-43C5-B0D2-38BB66569D16";
		public const string strREPTYPE_SCHEDREPMANAGEMENT       = "5BD120C0-3DAF-4D43-91D3-4C1E10865446";
		public const string strREPTYPE_SCHEDREPRECIPIENTS       = "DD5232B7-C8B8-4AC6-B25A-8F9A358C3BC8";
		/// <summary>
		/// strREPTYPE_STMTOFPREMTRUST holds exactly the same string as strREPTYPE_PREMIUMTRUST. Any
		/// test against one also matches the other. A C# switch cannot carry case labels for both,
		/// because duplicate constant case labels are rejected at compile time.
		/// </summary>
		public const string strREPTYPE_STMTOFPREMTRUST          = "8B552D5D-2CD9-48FD-AB05-9FD1B6637F8C"; 
		public const string strREPTYPE_SUBSIDLEDGER             = "A2940D24-32C3-49EB-8D04-D0B30C459C10";
		public const string strREPTYPE_SUBSIDAGEDLEDGER         = "EEB756F2-7CFC-40C1-964E-F319B4F33980";
		public const string strREPTYPE_SUBMISSIONRPT            = "84BB370A-05C0-44FC-92B6-BDA948C07BB5";
		public const string strREPTYPE_SUMOFINS                 = "1010C642-F76B-4150-A1C1-214ECA1E8703";
		public const string strREPTYPE_SUSPENSE                 = "FC3331B7-8FDE-49D9-835C-300482511473";
		public const string strREPTYPE_TARGETLIST               = "CC7BEB13-EAB4-4653-B56D-7AB45ACD2D75";
		public const string strREPTYPE_TRANSACTIONRPT           = "A3B089DA-7DD4-4C41-B52C-29B1DAB2D9AC";
		/// <summary>
		/// strREPTYPE_TRIALBALANCE differs in value from strSInst_AfWSetupAsst_TrialBalance, so the
		/// report type and the system instance for the trial balance are separate identifiers.
		/// </summary>
		public const string strREPTYPE_TRIALBALANCE             = "246F7588-AD12-4079-815E-AEC5AFC28C20";
		public const string strREPTYPE_UNBILLEDPOLICIES         = "D22108C9-DEFD-41DC-B3F3-CFC41C48FC68";
		public const string strREPTYPE_UNREPLBINDERS            = "B5D3F299-DD67-43B2-A596-D0008F9D5D20"; 
		public const string strREPTYPE_USERLOGIN                = "3C8D5367-D98B-49FB-B32B-50EDFCB78312";
		public const string strREPTYPE_VENDLIST                 = "77F97ADF-0C4C-4652-92B9-8B0CFF83A746";
		public const string strREPTYPE_VENDORINVACTIVITY        = "EE906D17-5175-41E2-B1FC-E0D1CE6CB6CC";
		public const string strREPTYPE_XDATE                 	= "BD491463-A9F5-4726-87D8-0C0FF776FB74";
		#endregion

		#region 'CUSTOM REPORTS' TAB
		/// <summary>
		/// The 'CUSTOM REPORTS' values use the same GUID text layout as the 'REPORTS' group. The
		/// region is not part of the value, so a lookup by value alone cannot tell which tab a type
		/// belongs to.
		/// </summary>
		public const string strREPTYPE_CUSTOMACTIVITYRPT		= "5A597D57-E179-46C5-BFB9-1C6FD06DD237";
		public const string strREPTYPE_CUSTOMAGEDARRPT			= "AC9E4975-B605-40C8-A6E6-A75A3AD3E299";
		public const string strREPTYPE_CUSTOMAHBEPARPT			= "BBAEA212-02B4-43A7-A955-424B556E70FF";
		public const string strREPTYPE_CUSTOMAHBEPBRPT			= "7D290AA4-A1DC-443D-A026-43C98545C7C9";
		public const string strREPTYPE_CUSTOMARDAYSRPT			= "06E2AB28-1984-4036-A27B-9AC8F266F846";
		public const string strREPTYPE_CUSTOMARKTAXRPT			= "6B0A6BD3-197D-4C25-9B76-816E901B5A98";
		public const string strREPTYPE_CUSTOMBADDEBTRPT			= "E9CAFA16-D3AA-4A62-A173-954F728AAD3E";
		public const string strREPTYPE_CUSTOMBROKERRPT			= "79B44FBC-8C12-4EFC-B567-98E929A18B61";
		public const string strREPTYPE_CUSTOMCASHRCTRPT			= "CB1169ED-399E-4405-9C41-6900F8CEFEE3";
		public const string strREPTYPE_CUSTOMCERTHOLDERRPT		= "D4D0A4D6-C65E-4B99-8106-E56D149068BD";
		public const string strREPTYPE_CUSTOMCHKREGRPT			= "DAE5282A-4255-417D-806C-CC7B43A4CF8D"; 
		public const string strREPTYPE_CUSTOMCIUSUMBMISSIONRPT  = "A86477B5-0BD8-4911-8C8F-01BAC4CD7277";
		public const string strREPTYPE_CUSTOMCLAIMACTIVITYRPT = "AC5F9C28-30FC-4A08-9966-DE450A9E4730";
		/// <summary>
		/// Custom variants hold values distinct from their standard counterparts. For example,
		/// strREPTYPE_CUSTOMCOMMPAYABLESTMT differs from strREPTYPE_COMMPAYABLESTMT, and
		/// strREPTYPE_CUSTOMCUSTAGEDAR differs from strREPTYPE_CUSTAGEDAR. A test for the standard
		/// type does not catch the custom one.
		/// </summary>
		public const string strREPTYPE_CUSTOMCOMMPAYABLESTMT = "27768C93-8469-45B4-88F3-7FBDDAF902B3";
		public const string strREPTYPE_CUSTOMCUSTAGEDAR			= "F74923B0-5CAA-4EE0-8F9A-A65BE7428FC6";
		public const string strREPTYPE_CUSTOMDAIRYARRPT			= "92ED50B1-2F30-46F5-98D9-B945844E920C";
		public const string strREPTYPE_CUSTOMDBAGEDAR			= "2343CB2B-4509-4208-A917-A7611EE5EF11"; 
		public const string strREPTYPE_CUSTOMFUTUREINV			= "A230A1CB-6178-4609-AE2C-C768698B7AAF";
		public const string strREPTYPE_CUSTOMGLDETAILRPT		= "4776DE56-26D0-4A8F-B384-F269D138F090";
		/// <summary>
		/// strREPTYPE_CUSTOMINVOICE and strREPTYPE_INVOICE are different strings, as are
		/// strREPTYPE_CUSTOMFUTUREINV and strREPTYPE_FUTUREINV, so each custom type needs its own
		/// comparison.
		/// </summary>
		public const string strREPTYPE_CUSTOMINVOICE			= "EBB833A2-511D-4BF3-84D5-228A18DA6DC1";
		public const string strREPTYPE_CUSTOMINFORCE			= "DC7A1447-67E8-443E-BB9E-BF29A7A3396A";
		public const string strREPTYPE_CUSTOMLOSTBUSRPT			= "9AC9DD01-5F1C-4244-B854-A5F1EB1E8B87";
		public const string strREPTYPE_CUSTOMNBSSOLDRPT			= "EDB33D55-7120-4B67-8CC7-2D82A4739AE5";
		public const string strREPTYPE_CUSTOMPBBYTRAN			= "8D7822C5-B883-4009-920B-F909CB313889";
		public const string strREPTYPE_CUSTOMPRODBROKERRPT		= "516BC7C7-69DC-40B0-948F-CA4F2789FD84";
		public const string strREPTYPE_CUSTOMPRODSUMMARYRPT		= "B5ADBE7D-3B85-48F0-A3F2-4F52066A8C71";
		public const string strREPTYPE_CUSTOMSALESORDER			= "8CD084D5-399C-4049-97D5-3D8A923EF789";
		public const string strREPTYPE_CUSTOMNBSSUBMISSIONRPT  = "A6746E3C-11FD-4BFF-B89A-761E7E8AAF20";
		public const string strREPTYPE_CUSTOMSECURITY			= "EEBA8E5D-EE03-47D3-845A-481F7DA7BA73";
		public const string strREPTYPE_CUSTOMSUM				= "68D317F5-10FF-4797-BA4D-0E4040DBF31F";
		public const string strREPTYPE_CUSTOMSURPLUSLINESTAX			= "7AA36583-13E7-4053-952D-3A887BF8175C";
		public const string strREPTYPE_CUSTOMTISAGEDARRPT		= "057CAA05-4E97-4E22-888B-F76B8968613A";
		public const string strREPTYPE_CUSTOMTISVEHICLERPT		= "0C138885-F99F-43A8-B63F-433073A71EA6";
		public const string strREPTYPE_CUSTOMVEHICLERPT			= "CBC099AE-DC6D-4F57-B314-126626B52D8D";
		public const string strREPTYPE_CUSTOMXSELLRPT			= "CE5825BD-A532-4C16-BE34-ED7B80D87D21";
		public const string strREPTYPE_CUSTOMTRANSACTIONRPT			= "D37A4564-42FE-4882-9513-78450A69EC99";
		#endregion

		#region 'CHART' TAB
		#endregion

		#region 'MISCELLANEOUS' TAB
		/// <summary>
		/// This is the only identifier in the 'MISCELLANEOUS' group, and the 'CHART' group above it
		/// defines none.
		/// </summary>
		public const string strREPTYPE_ACTIVITYRPT_CUSTOMERCRT  = "2E031893-E247-4FD1-8F77-7B5848B8DD63";
		#endregion
		#endregion

		#region SYSTEM INSTANCE TYPES

		#region Comp_BankCtr
		/// <summary>
		/// System instance identifiers use the same GUID text layout as the report types but have
		/// their own values. Some mix in lower-case hex digits; strSInst_BankCtr_ActList contains
		/// "4dbf". Compare them ignoring case or as parsed Guid values, not by ordinal string
		/// equality against a re-formatted GUID.
		/// </summary>
		public const string strSInst_BankCtr_ActList			= "145680B0-41CF-4dbf-B40D-104EF1F5D80E";
		public const string strSInst_BankCtr_AgenDepList		= "F4A79733-9D30-4468-9615-D240F4F68798";
		public const string strSInst_BankCtr_BankList			= "A9ECCBA8-B958-4501-AC4C-0BDCC9C293C5";
		public const string strSInst_BankCtr_BankRecon			= "068FA4FE-07BC-419A-80A7-18942FE0AB83";
		public const string strSInst_BankCtr_ChckReg			= "484B3B62-FD26-41C8-9E5C-8F5E7B55A557";
		public const string strSInst_BankCtr_Chks				= "CD82F443-6D23-499D-A66E-D15067043E8A";
		public const string strSInst_BankCtr_ChksToPrntRev		= "DC53AD15-2D63-490C-B765-917C0208F252";
		public const string strSInst_BankCtr_CashDisburs		= "FE4C5E87-D26A-4DB9-9B75-627E5102423E";
		public const string strSInst_BankCtr_CashReceipt		= "BB9F4383-C32E-4CB0-8C3E-6712E6A2B376";
		public const string strSInst_BankCtr_DepositSlip		= "C313A31F-B35F-4F22-898D-3ABCC8655F18";
		public const string strSInst_BankCtr_Notes				= "4CF6FBCE-5255-4435-BF65-4BEED0B77370";
		public const string strSInst_BankCtr_OpenVendorInv		= "9E51BBAA-215E-4475-8F9B-82F2C23AE26F";
		public const string strSInst_BankCtr_RcptsToDeposit		= "9C7CC03C-D9EA-4212-AE64-16F2A416A919";
		public const string strSInst_BankCtr_Suspense			= "8B5D3C3C-3CBD-4438-A4EB-09482E87FB42";
		#endregion

		#region  Comp_BrokerCtr
		/// <summary>
		/// The Broker, Employee and Vendor centers each define a 1099 instance with its own value,
		/// and none of the three equals strREPTYPE_1099. Code that picks the 1099 report for a
		/// center must therefore use that center's instance identifier.
		/// </summary>
		public const string strSInst_BrokerCtr_1099Rep			= "3EFB6C2C-E857-4263-9F64-D0A5860C0CAE";
		/// <summary>
		/// The Bank, Broker, Company, Customer, Employee, User and Vendor centers each define an
		/// ActList, a Notes and a Suspense instance, all with distinct values. The same kind of
		/// list in two centers is told apart only by its instance identifier.
		/// </summary>
		public const string strSInst_BrokerCtr_ActList			= "315F2118-C6F4-41fd-BF3F-D18D94419F25";
		public const string strSInst_BrokerCtr_BrokerAgedAccRec = "A73C63D5-F2D7-48D6-A3D8-28AAE48CFB21";
		public const string strSInst_BrokerCtr_BrokerComm		= "C6809887-B12F-4448-A215-63A82306FF0D";
		public const string strSInst_BrokerCtr_BrokerList		= "E04EA585-45F9-4368-A768-B84898A2A4F8";
		public const string strSInst_BrokerCtr_BrokerRecAct		= "1607D955-361F-4717-9E50-8EC10F154DF5";
		public const string strSInst_BrokerCtr_BrokerState		= "609CB77D-729B-48D8-8469-010C988CEE9B";
		public const string strSInst_BrokerCtr_Notes			= "8FCAC2C2-82AA-457c-B6FB-6367E4CDB180";
		/// <summary>
		/// strSInst_BrokerCtr_ProdBrokerRep and strSInst_EmployeeCtr_ProdBrokerRep share a name
		/// suffix but hold different values.
		/// </summary>
		public const string strSInst_BrokerCtr_ProdBrokerRep	= "867FD520-7765-4EEE-9E23-62EBA371A10D";
		public const string strSInst_BrokerCtr_Suspense			= "96B30172-974A-4d99-9C86-39A8FB66EB55";
		#endregion

		#region Comp_CompanyCtr
		/// <summary>
		/// The Company center region mixes upper-case values with ones holding lower-case hex, such
		/// as strSInst_CompanyCtr_ActList ("476c") and strSInst_CompanyCtr_Notes ("49a6"). The same
		/// comparison rule applies.
		/// </summary>
		public const string strSInst_CompanyCtr_AccCurrStateCo	= "726B9B95-A2E1-41E2-9E84-8A5E5AF23C1D";
		public const string strSInst_CompanyCtr_ActList			= "DFDE73E1-B863-476c-A582-209EB6AC637B";
		public const string strSInst_CompanyCtr_AgcyComm		= "10A84530-749F-4F94-B9B4-9A537C4DFF68";
		public const string strSInst_CompanyCtr_CoList			= "117421DD-D6DE-48C5-9726-E6958C77BA4B";
		public const string strSInst_CompanyCtr_CompAcctPay		= "904755FF-202B-4C77-8816-D1001FA52F81";
		public const string strSInst_CompanyCtr_DBEntryStmt		= "5D30DB2A-5726-4E20-9FB3-F692642F2E57";
		public const string strSInst_CompanyCtr_DirBillRecon	= "E8DB84ED-7CF6-4929-9477-E93FB57A33D4";
		public const string strSInst_CompanyCtr_DirBillState	= "A43497B3-FD60-494E-BD4B-F4563B63CBC5";
		public const string strSInst_CompanyCtr_DownLoadedDBStmt= "94D9ACAB-9B42-47C5-BB06-14C0A636C438";
		public const string strSInst_CompanyCtr_FinCoRecAct		= "68B1F2BF-6AB2-4272-9055-707DEC4B508A";
		public const string strSInst_CompanyCtr_Notes			= "BC14922B-23CB-49a6-93C3-E48FCD1F0C6D";
		public const string strSInst_CompanyCtr_OpenInvbyCo		= "CAF519BB-7D61-4547-8166-B91FA777263D";
		public const string strSInst_CompanyCtr_Suspense		= "97B8D58A-D5BE-4033-AA74-2FF2BEB02DF0";
		#endregion

		#region Comp_CustomerCtr
		public const string strSInst_CustomerCtr_ActList		= "3CCFE381-026A-4AC1-9BE9-58188735BE63";
		public const string strSInst_CustomerCtr_CertHoldrs		= "8BE8B2E4-C0BA-45EB-97F1-C3C052B340CB";
		public const string strSInst_CustomerCtr_ClaimMgmt		= "4D65BC88-92D7-413E-8B04-2C96EF7094B5";
		/// <summary>
		/// strSInst_CustomerCtr_CompAcctPay holds a different value from
		/// strSInst_CompanyCtr_CompAcctPay, although the two names end alike.
		/// </summary>
		public const string strSInst_CustomerCtr_CompAcctPay	= "8304B360-D60C-476E-B649-FD95C4178A22";
		public const string strSInst_CustomerCtr_CustAgedAccRec = "0D04799B-7BB1-46F8-B667-BB416E0D6F29";
		public const string strSInst_CustomerCtr_CustList		= "25C39255-3CF4-42C7-9078-27DACB7AC6F1";
		public const string strSInst_CustomerCtr_CustRecAct		= "58C49030-1B11-44A9-BF95-CCE053133C1D";
		public const string strSInst_CustomerCtr_CustState		= "54BE317E-B964-4BD5-9AF7-E94D16E4E377";
		public const string strSInst_CustomerCtr_Inv			= "E8722B49-E563-4109-9B56-434E8C286C83";
		public const string strSInst_CustomerCtr_Notes			= "AD3A4EA2-20F6-4C61-A90F-90C1357E6DA5";
		public const string strSInst_CustomerCtr_PaymentReceipt	= "C38D931D-4346-4C38-AF0F-10FBE25B1689";
		public const string strSInst_CustomerCtr_PremAdv		= "58217BD9-EAB8-432D-945D-BB991D43D295";
		public const string strSInst_CustomerCtr_SumOfIns		= "B339DF84-6C8B-403B-BBA7-F58207482A2E";
		public const string strSInst_CustomerCtr_Suspense		= "D6900242-8CAC-44F7-B28F-FA95E9A1C25E";
		#endregion

		#region Comp_EmployeeCtr
		public const string strSInst_EmployeeCtr_1099Rep		= "13A6EEB8-FC02-4E31-A9BF-D3F0EACB205B";
		public const string strSInst_EmployeeCtr_ActList		= "A1B3CC1E-B990-4d42-AB77-E49B90104162";
		public const string strSInst_EmployeeCtr_CommPayState	= "2D083DE3-CC7D-446F-A39D-EF4395DA3C97";
		public const string strSInst_EmployeeCtr_EmployeeList	= "6BAFB873-3C47-4162-BAA9-341C1A5EDCAF";
		public const string strSInst_EmployeeCtr_EmployeeComm	= "A91FFEC9-F5B1-43B7-85A3-3BA15FDF6616";
		public const string strSInst_EmployeeCtr_Notes			= "6EDE7A03-5425-46ba-A675-73F6565078A0";
		public const string strSInst_EmployeeCtr_Suspense		= "A301BFD3-8232-4fbc-91E3-4586ED6FF542";
		public const string strSInst_EmployeeCtr_ProdBrokerRep	= "A29B428A-B71A-490D-91E3-F8EE9C2330D5";
		#endregion

		#region Comp_FinancialCtr
		/// <summary>
		/// The Financial center defines no ActList, Notes or Suspense instance. Its
		/// strSInst_FinancialCtr_OpenVendorInv value differs from strSInst_BankCtr_OpenVendorInv.
		/// </summary>
		public const string strSInst_FinancialCtr_DailyProcess	= "136607D6-58EF-4629-A959-9043592849E1";
		public const string strSInst_FinancialCtr_OpenVendorInv	= "C4B6AC2F-E214-41DB-82C3-35F62620BE0B";
		public const string strSInst_FinancialCtr_UnreplacedBinders= "F0274E3E-DD2F-4935-8D2C-517960C93688";
		public const string strSInst_FinancialCtr_UnBilledPolicy= "F6E042CB-D293-4651-B436-D910BD8AF6E4";
		public const string strSInst_FinancialCtr_VendorInvActivity= "5E6C3A0F-F602-4C5A-BBAB-71B010006A8A";
		#endregion

		#region Comp_UserCtr
		public const string strSInst_UserCtr_ActList			= "71F849F6-44F4-4863-B5FC-10884907D153";
		public const string strSInst_UserCtr_Notes				= "2ABA57BB-FB16-4408-8727-37B130024F91";
		public const string strSInst_UserCtr_Suspense			= "50F63BB1-6470-454B-9098-CFA36129DF83";
		public const string strSInst_UserCtr_Recipients			= "7CDE4273-5340-4ED0-A53A-9283D81DCDD2";
		/// <summary>
		/// strSInst_UserCtr_RenewalList and strSInst_RenewalListToolDefault are different values,
		/// so a renewal list reached from the user center and the renewal list tool default are
		/// separate instances.
		/// </summary>
		public const string strSInst_UserCtr_RenewalList		= "659734CC-062A-4F30-B8FD-CEB2380B3692";
		#endregion

		#region Comp_VendorCtr
		public const string strSInst_VendorCtr_1099Report		= "D339DB1A-D87B-4E9B-96E0-9610A9989B0A";
		public const string strSInst_VendorCtr_ActList			= "2D7BF72B-BDE5-4776-A2DF-11B929BE49D6";
		public const string strSInst_VendorCtr_Notes			= "329EB780-B257-44af-BE64-3B58F879AA24";
		public const string strSInst_VendorCtr_Suspense			= "DD331CEC-2E75-42b3-B88E-E988ECC1FBE6";
		public const string strSInst_VendorCtr_VendorList		= "3A7EB799-A0AD-43FC-9D73-C455A9964602";
		#endregion 

		#region Comp_RenewalListTool
		/// <summary>
		/// This region holds a single default instance identifier, distinct from every center's
		/// renewal entry.
		/// </summary>
		public const string strSInst_RenewalListToolDefault		= "187C1044-33D5-4C2F-930C-23F439AD8993";
		#endregion

		#region LaunchMode_CertHolderPopup
		/// <summary>
		/// The popup instance for certificate holders holds a value different from
		/// strREPTYPE_CERTHOLDERATTACHTO.
		/// </summary>
		public const string strSInst_PopUpRpt_CertHolderAttachTo	= "A78CC707-4A3E-4221-9DCE-4483E3529622";
		#endregion

		#region Comp_AfWSetupAssistant
		public const string strSInst_AfWSetupAsst_TrialBalance		= "2807F2C6-E9AC-44C6-B1D5-32891F2E19B9";
		#endregion

		#endregion

		#region LAUNCHMODE TYPES
		/// <summary>
		/// Launch modes are plain words compared as text. The first three are upper-case and the
		/// rest use Pascal case, so case matters under ordinal comparison. strLAUNCHMODE_CUSTCTR
		/// ("CUSTOMER") is the same string as strCUSTOMER_NODE, so the value alone does not show
		/// which kind of name it is.
		/// </summary>
		public const string strLAUNCHMODE_USERCTR				= "USER";
		public const string strLAUNCHMODE_CUSTCTR				= "CUSTOMER";
		public const string strLAUNCHMODE_ALLREPORTS			= "ALLREPORTS";
		public const string strLaunchMode_GetReportSetting		= "GetReportSetting";
		public const string strLaunchMode_LinkToSelect			= "LinkToSelect";
		public const string strLaunchMode_DirectPrint			= "DirectPrint";
		public const string strLaunchMode_DirectPreview			= "DirectPreview";
		/// <summary>
		/// A prefix test on "InvPrev" matches strLaunchMode_InvPrevPayCom,
		/// strLaunchMode_InvPrevPayAccCurr and strLaunchMode_InvPrevCustReg. It does not match
		/// "InvoicePreview", whose spelling differs, so all four invoice-preview modes need
		/// explicit comparisons.
		/// </summary>
		public const string strLaunchMode_InvoicePreview		= "InvoicePreview";
		public const string strLaunchMode_InvPrevPayCom			= "InvPrevPayCom";
		public const string strLaunchMode_InvPrevPayAccCurr		= "InvPrevPayAccCurr";
		public const string strLaunchMode_InvPrevCustReg		= "InvPrevCustReg";
		public const string strLaunchMode_QuickCheck			= "QuickCheck";
		public const string strLaunchMode_QuickBankDeposit		= "QuickBankDeposit";
		/// <summary>
		/// "BankDepositCreatePrint" and "QuickBankDeposit" share no prefix, so neither is caught by
		/// a test written for the other.
		/// </summary>
		public const string strLaunchMode_BankDepositCreatePrint = "BankDepositCreatePrint";
		public const string strLaunchMode_ScheduledReportData   = "ScheduledReportData";
		public const string strLaunchMode_AfWSetupAssistant		= "AfWSetupAssistant";
		#endregion

		#region LOOKUP CODE TYPES

		#region Bill Code
		/// <summary>
		/// Bill codes differ in length: "A" and "P" are one character, while strBillCode_Both is
		/// the four-character "BOTH". Code that stores or compares these codes cannot assume a
		/// single character.
		/// </summary>
		public const string strBillCode_AgencyBillOnly			= "A";
		public const string strBillCode_DirectBillOnly			= "P";
		public const string strBillCode_Both					= "BOTH";
		#endregion

		#region Aged Entry Flag
		/// <summary>
		/// The aged entry flags are digit strings, not integers; comparing them with the number 0
		/// or 1 does not match. strAgedEntryFlag_Cust and strAgedEntryFlag_Comp carry the same text
		/// as strOFF_0_SWITCH and strON_1_SWITCH, so the text alone does not show which meaning is
		/// intended.
		/// </summary>
		public const string strAgedEntryFlag_Cust				= "0";
		public const string strAgedEntryFlag_Comp				= "1";
		public const string strAgedEntryFlag_Brok				= "2";
		#endregion

		#endregion


		#region Report Parameters

		#region INPUT PARAMETER FIELD NAMES

		public const string strINPARAM_REPINSTID				= "@RepInstId";
		public const string strINPARAM_REPTYPEID				= "@RepTId";
		public const string strINPARAM_EMPCODE					= "@EmpCode";
		public const string strINPARAM_DATE_FROM				= "@DateFrom";
		public const string strINPARAM_DATE_TO					= "@DateTo";
		public const string strINPARAM_DAYS_OLD					= "@DaysOld";
		public const string strINPARAM_EXEC_CODE				= "@ExecCode";
		public const string strINPARAM_REP_CODE					= "@CsrCode";
		public const string strINPARAM_SORT_ORDER				= "@SortOrder";
		public const string strINPARAM_DESCRIPTION				= "@Description";
		public const string strINPARAM_NOTE_TYPE				= "@NoteType";
		public const string strINPARAM_CUSTID					= "@CustId";
		public const string strINPARAM_POLID					= "@PolId";
		public const string strINPARAM_CLAIMID					= "@ClaimId";
		public const string strINPARAM_CUSTTYPE					= "@CustType";
		public const string strINPARAM_STATUS					= "@Status";
		public const string strINPARAM_BUSWITHAGEN				= "@BusWithAgen";
		public const string strINPARAM_ADDEDSINCE				= "@AddedSince";
		public const string strINPARAM_NAMEFROM					= "@NameFrom";
		public const string strINPARAM_NAMETO					= "@NameTo";
		public const string strINPARAM_BROKERCODE				= "@BrokerCode";
		public const string strINPARAM_DEPARTMENT				= "@Dept";
		#endregion

		#region STANDARD VALUES
		/// <summary>
		/// Four spellings of yes/no sit side by side: YES/NO, TRUE/FALSE, 1/0 and Y/N. bool.Parse
		/// accepts "TRUE" and "FALSE", since it ignores case. It throws FormatException for "YES",
		/// "Y" or "1", so each pair must be mapped by explicit comparison.
		/// </summary>
		public const string strTEXT_YES							= "YES";
		public const string strTEXT_NO							= "NO";
		public const string strTRUE								= "TRUE";
		public const string strFALSE							= "FALSE";
		public const string strON_1_SWITCH						= "1";
		public const string strOFF_0_SWITCH						= "0";
		public const string strTEXT_Y							= "Y";
		public const string strTEXT_N							= "N";
		/// <summary>
		/// CURRENT, FROMLIST, SELECT and ALL are distinct upper-case words. They are matched as
		/// whole strings; none is a prefix of another.
		/// </summary>
		public const string strTEXT_CURRENT						= "CURRENT";
		public const string strTEXT_FROMLIST					= "FROMLIST";
		public const string strTEXT_SELECT						= "SELECT";
		public const string strTEXT_ALL							= "ALL";
		#endregion

		#region SETTINGS NODE NAMES
		/// <summary>
		/// Settings node names are upper-case words without "@". The value does not always repeat
		/// the constant name: strPOLICY_NODE is "POLICYNUMBER", not "POLICY".
		/// </summary>
		public const string strNOTETYPE_NODE					= "NOTETYPE";
		public const string strDATEFROM_NODE					= "DATEFROM";
		/// <summary>
		/// strDATETO_NODE holds "DATETO", the same text as strDATE_TO in the other constants below.
		/// strTO_DATE there is "TODATE", a different string.
		/// </summary>
		public const string strDATETO_NODE						= "DATETO";
		public const string strDAYSOLD_NODE						= "DAYSOLD";
		/// <summary>
		/// A prefix test on "DATE" matches strDATEFROM_NODE, strDATETO_NODE and all three DATERANGE
		/// nodes, so each of these node names must be compared in full.
		/// </summary>
		public const string strDATERANGEFROM_NODE				= "DATERANGEFROM";
		public const string strDATERANGETO_NODE					= "DATERANGETO";
        public const string strDATERANGEALL_NODE                = "DATERANGEALL";
		public const string strENTEREDBY_NODE					= "ENTEREDBY";
		public const string strCUSTOMER_NODE					= "CUSTOMER";
		public const string strPOLICY_NODE						= "POLICYNUMBER";
		public const string strCLAIM_NODE						= "CLAIM";
		public const string strEXECUTIVE_NODE					= "EXECUTIVE";
		public const string strREPRESENTATIVE_NODE				= "REPRESENTATIVE";
		public const string strSORTORDER_NODE					= "SORTORDER";
		public const string strDESCRIPTION_NODE					= "DESCRIPTION";
		public const string strSTATUS_NODE						= "STATUS";

		#endregion

		#region OTHER CONSTANTS
		/// <summary>
		/// The trailing space-dash-space makes this a title prefix. Appending a report name such as
		/// "Budget" gives "Preview Report - Budget".
		/// </summary>
		public const string strPREVIEW_REPORT					= "Preview Report - ";
		/// <summary>
		/// The date names below are near-synonyms with distinct spellings: STARTDATE, BEGDATE,
		/// BEGINDATE, DATEBEGIN and FROMDATE are five different strings, and ENDDATE and DATEEND
		/// differ as well. Each matches only its own spelling.
		/// </summary>
		public const string strDATE_TYPE						= "DATETYPE";
		public const string strLIST_TYPE						= "LISTTYPE";
		public const string strLIST_CODE						= "LISTCODE";
		public const string strDATE_SELECT						= "DATESELECT";
		public const string strDATE_SELECTION					= "DATESELECTION";
		public const string strINFORCE_DATE						= "INFORCEDATE";
		public const string strSTART_DATE						= "STARTDATE";
		public const string strBEG_DATE							= "BEGDATE";
		public const string strBEGIN_DATE						= "BEGINDATE";
		public const string strDATE_BEGIN						= "DATEBEGIN";
		public const string strFROM_DATE						= "FROMDATE";
		public const string strTO_DATE							= "TODATE";
		/// <summary>
		/// strDATE_TO equals strDATETO_NODE ("DATETO"), while strTO_DATE above is "TODATE", so the
		/// two "to" constants here are not interchangeable.
		/// </summary>
		public const string strDATE_TO							= "DATETO";
		public const string strPROCESS_DATE						= "PROCESSDATE";
		public const string strEND_DATE							= "ENDDATE";
		public const string strREPORT_DATE						= "REPORTDATE";
		public const string strDATE_END							= "DATEEND";
		public const string strAS_OF_DATE						= "ASOFDATE";
		/// <summary>
		/// "LASTNUMYEAR" is a prefix of "LASTNUMYEARS", so StartsWith("LASTNUMYEAR") matches both
		/// constants while an equality test separates them.
		/// </summary>
		public const string strLAST_NUM_YEAR					= "LASTNUMYEAR";
		public const string strLAST_NUM_YEARS					= "LASTNUMYEARS";
		public const string strDATE_NUM_YEARS					= "DATENUMYEARS";
		public const string strPAGE_HEADER_START_DATE			= "PAGEHEADERSTARTDATE";
		public const string strPAGE_HEADER_END_DATE				= "PAGEHEADERENDDATE";
		/// <summary>
		/// The PARAM constants run from 1 to 60 without gaps, and each value is "PARAM" followed by
		/// its number. "PARAM" + 7 therefore yields the same text as strPARAM7. Any n above 60,
		/// such as "PARAM61", has no constant here.
		/// </summary>
		public const string strPARAM1							= "PARAM1";
		public const string strPARAM2							= "PARAM2";
		public const string strPARAM3							= "PARAM3";
		public const string strPARAM4							= "PARAM4";
		public const string strPARAM5							= "PARAM5";
		public const string strPARAM6							= "PARAM6";
		public const string strPARAM7							= "PARAM7";
		public const string strPARAM8							= "PARAM8";
		public const string strPARAM9							= "PARAM9";
		/// <summary>
		/// "PARAM1" is a prefix of every name from "PARAM10" to "PARAM19". StartsWith("PARAM1")
		/// thus matches eleven constants, and each parameter must be identified by its full name.
		/// </summary>
		public const string strPARAM10							= "PARAM10";
		public const string strPARAM11							= "PARAM11";
		public const string strPARAM12							= "PARAM12";
		public const string strPARAM13							= "PARAM13";
		public const string strPARAM14							= "PARAM14";
		public const string strPARAM15							= "PARAM15";
		public const string strPARAM16							= "PARAM16";
		public const string strPARAM17							= "PARAM17";
		public const string strPARAM18							= "PARAM18";
		public const string strPARAM19							= "PARAM19";
		public const string strPARAM20							= "PARAM20";
		public const string strPARAM21							= "PARAM21";
		public const string strPARAM22							= "PARAM22";
		public const string strPARAM23							= "PARAM23";
		public const string strPARAM24							= "PARAM24";
		public const string strPARAM25							= "PARAM25";
		public const string strPARAM26							= "PARAM26";
		public const string strPARAM27							= "PARAM27";
		public const string strPARAM28							= "PARAM28";
		public const string strPARAM29							= "PARAM29";
		public const string strPARAM30							= "PARAM30";
		public const string strPARAM31							= "PARAM31";
		public const string strPARAM32							= "PARAM32";
		public const string strPARAM33							= "PARAM33";
		public const string strPARAM34							= "PARAM34";
		public const string strPARAM35							= "PARAM35";
		public const string strPARAM36							= "PARAM36";
		public const string strPARAM37							= "PARAM37";
		public const string strPARAM38							= "PARAM38";
		public const string strPARAM39							= "PARAM39";
		public const string strPARAM40							= "PARAM40";
		public const string strPARAM41							= "PARAM41";
		public const string strPARAM42							= "PARAM42";
		public const string strPARAM43							= "PARAM43";
		public const string strPARAM44							= "PARAM44";
		public const string strPARAM45							= "PARAM45";
		public const string strPARAM46							= "PARAM46";
		public const string strPARAM47							= "PARAM47";
		public const string strPARAM48							= "PARAM48";
		public const string strPARAM49							= "PARAM49";
		public const string strPARAM50							= "PARAM50";
		public const string strPARAM51							= "PARAM51";
		public const string strPARAM52							= "PARAM52";
		public const string strPARAM53  						= "PARAM53";
		public const string strPARAM54                          = "PARAM54";
        public const string strPARAM55                          = "PARAM55";
        public const string strPARAM56                          = "PARAM56";
        public const string strPARAM57                          = "PARAM57";
        public const string strPARAM58                          = "PARAM58";
        public const string strPARAM59                          = "PARAM59";
        /// <summary>
        /// strPARAM60 ends the numbered series.
        /// </summary>
        public const string strPARAM60                          = "PARAM60";

		/// <summary>
		/// strWF_ACTION_NODE and strACTION_NODE both hold "ACTION", so a node with that name
		/// matches either constant.
		/// </summary>
		public const string strWF_ACTION_NODE					= "ACTION";
		public const string strWF_ASSEMBLY_NODE					= "ASSEMBLY";
		public const string strWF_FQTYPENAME_NODE				= "FQTYPENAME";
		/// <summary>
		/// "DEFAULTREPORTTYPEID", "DEFAULTSYSTEMGROUPID" and "DEFAULTCENTERGROUPID" all start with
		/// "DEFAULT", so only a full-string comparison tells them apart.
		/// </summary>
		public const string strWF_DEFAULTREPORTTYPEID_NODE		= "DEFAULTREPORTTYPEID";
		public const string strWF_DEFAULTSYSTEMGROUPID_NODE		= "DEFAULTSYSTEMGROUPID";
		public const string strWF_DEFAULTCENTERGROUPID_NODE		= "DEFAULTCENTERGROUPID";
		public const string strWF_USERREPORTGROUPID_NODE		= "USERREPORTGROUPID";
		#endregion

		#endregion



		#region NEW CONSTANT NAMES

		#region DETAIL CONSTANTS
		//NOTE TYPE - USER INFO DETAIL
		public const string strCR_COVERPAGE_NODE = "COVERPAGE";

		//CUSTOMER TYPE - POLICY BOOK OF BUSINES DETAIL
		public const string strCUSTTYPE_NODE = "CUSTOMERTYPE";

        //BUSINESS WITH AGENCY - POLICY BOOK OF BUSINES DETAIL
        public const string strBUSWITHAGENCY_NODE = "BUSINESSWITHAGENCY";

		//CUSTOMERS ADDED SINCE - POLICY BOOK OF BUSINESS DETAIL
		public const string strCUSTADDEDSINCE_NODE = "CUSTOMERSADDEDSINCE";

		//SELECT RANGE FROM - 1099 DETAIL, BROKER LIST DETAIL, CUSTOMER LIST DETAIL, EMPLOYEE LIST DETAIL
		//SELECT RANGE TO - 1099 DETAIL, BROKER LIST DETAIL, CUSTOMER LIST DETAIL, EMPLOYEE LIST DETAIL
		public const string strPREFIXFROM_NODE = "PREFIXFROM";
		/// <summary>
		/// "PREFIXFROM" and "PREFIXTO" share the leading "PREFIX" and differ only in their endings.
		/// A prefix test would match both, so they are compared in full.
		/// </summary>
		public const string strPREFIXTO_NODE = "PREFIXTO";

		//BROKER - CUSTOMER RECEIVABLE DETAIL, EMPLOYEE COMMISSIONS DETAIL
		public const string strBROKER_NODE = "BROKER";

		//DEPARTMENT - GENERAL LEDGER DIVIDENT DEPARTMENT DETAIL
		public const string strDEPARTMENT_NODE = "DEPARTMENT";

		//SUSPENDED TO - SUSPENSE DETAIL, USER SUSPENSE
		public const string strSUSPENDEDTO_NODE = "SUSPENDEDTO";

		//SUSPENSE TYPE - SUSPENSE DETAIL, USER SUSPENSE
		public const string strSUSPENSETYPE_NODE = "SUSPENSETYPE";

		//DAYS BEYOND CURRENT DAY - SUSPENSE DETAIL
		public const string strDAYSBEYONDCURRENTDAY_NODE = "DAYSBEYONDCURRENTDAY";

		//COMPANY - UNBILLED POLICY DETAIL
		public const string strCOMPANY_NODE = "COMPANY";

		//PRIORITY - UNBILLED POLICY DETAIL
		public const string strPRIORITY_NODE = "PRIORITY";

		//ACTION - UNBILLED POLICY DETAIL
		public const string strACTION_NODE = "ACTION";

		//SUMMARY ONLY - UNBILLED POLICIES DETAIL
		public const string strSUMMARYONLY_NODE = "SUMMARY";

        //Business Type- Customer Statement Detail
        public const string strBUSTYPE_NODE = "BUSINESSTYPE";

        //Include All Policy - Customer Statement Detail
        public const string strINCALLPOLICIES_NODE = "INCLUDEALLPOLICIES";
		#endregion

		#region SUMMARY/DETAIL (CR-1897)
		/// <summary>
		/// The report level labels are mixed-case and "Most Detailed" contains a space. A
		/// Contains("Detail") test matches both strRPTLEVEL_MostDetailed and strRPTLEVEL_Detail, so
		/// the level has to be read with an equality comparison.
		/// </summary>
		public const string strRPTLEVEL_MostDetailed = "Most Detailed";
		public const string strRPTLEVEL_Detail = "Detail";
		public const string strRPTLEVEL_Summary = "Summary";
		#endregion

		#region INSUFFICIENT MEMORY MESSAGE
		/// <summary>
		/// The two literals are joined at compile time, so the message is still a constant. "\n\n"
		/// leaves a blank line after the first sentence, and the second sentence breaks after "or",
		/// so the text shows as three lines with a gap.
		/// </summary>
		public const string strINSUFFMEM_MSG = "There are insufficient desktop resources to render this report." + 
			"\n\nYou can limit the data by selecting more restrictive criteria or\nincrease desktop resources.";
		#endregion

		#endregion

	}
}
