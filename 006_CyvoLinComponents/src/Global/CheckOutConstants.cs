namespace CyvoLin.Components.Global
{
	/// <summary>
	/// <para>Reversion Date      : 10-Aug-2004</para>   
	/// <para>Version			 : 1.1</para>
	/// <para>Description		 : This class contains constants related to transaction check out.</para>  
	/// </summary>
	public class CheckOutConstants
	{
		/// <summary>
		/// Record ID for new records.  draderex_spReturnNewRecID returns this. 
		/// </summary>
		public const string strCKOUT_DEFAULT_RECID = "A8DD2F0D-F37F-46FF-A474-646DDB287979";

		/// <summary>
		/// Store Transactions Workstation ID.
		/// </summary>
		public const string strSTORETRANSACTIONS_WS_ID = "F0009883-77AA-4280-99C6-ED4662D11BBD";

		/// <summary>
		/// Agency Setup Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_AGENCYSETUP = "Agency Setup";

		/// <summary>
		/// This is the constant used for the Application Lock Checkout Endpoint Message.
		/// </summary>
		public const string strApplicationLockCheckoutEndPoint = "application-lock/checkout";

		/// <summary>
		/// Bank Adjustments Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_BANKADJUST = "Bank Adjustments";

		/// <summary>
		/// Bank Deposit Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_BANKDEPOSIT = "Bank Deposit";

		/// <summary>
		/// Bank Security Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_BANKSEC = "Bank Security";

		/// <summary>
		/// Bank Setup Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_BANKSETUP = "Bank Setup";

		/// <summary>
		/// Bank Reconciliation Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_BR = "Bank Reconciliation";

		/// <summary>
		/// Bank Transaction Import Transaction Description.
		/// </summary>
		public const string strCKOUT_TYPE_BANKTRANSACTION_IMPORT = "Bank Transaction Import";

		/// <summary>
		/// Bank Transaction Processing Transaction Description.
		/// </summary>
		public const string strCKOUT_TYPE_BANKTRANSACTION_PROCESSING = "Bank Transaction Processing";

		/// <summary>
		/// Broker Setup Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_BROKERSETUP = "Broker Setup";

		/// <summary>
		/// Broker Statement Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_BROKERSTMT = "Broker Statement";

		/// <summary>
		/// Business Unit Assignment Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_BUSINESSUNITASSIGNMENT = "Business Unit Assignment";

		/// <summary>
		/// Cash Disbursement Transaction  Description.
		/// </summary>
		public const string strCKOUT_DESC_CD = "Cash Disbursement";

		/// <summary>
		/// Check Printing Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_CHKPRN = "Check Printing";

		/// <summary>
		/// Company Setup Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_COMPANYSETUP = "Company Setup";

		/// <summary>
		/// Cash Receipt  Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_CR = "Cash Receipt";

		/// <summary>
		/// Customer Setup Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_CUSTOMERSETUP = "Customer Setup";

		/// <summary>
		/// Customer Statement  Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_CUSTSTMT = "Customer Statement";

		/// <summary>
		/// Direct Bill Statement Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_DB = "Direct Bill Statement";

		/// <summary>
		/// Direct Bill Entry Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_DBE = "Direct Bill Entry";

		/// <summary>
		/// Delete/Purge Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_DELETEPURGE = "Delete/Purge";

		/// <summary>
		/// Download Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_DNL = "Download";

		/// <summary>
		/// Sequence Manager Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_DNL_SEQMAN = "Sequence Manager";
		
		/// <summary>
		/// Download Policy Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_DNL_POL_TRANSACTION = "Download Pol Tran";

		/// <summary>
		/// Download Account Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_DNL_ACC_TRANSACTION = "Download ACC Tran";

		/// <summary>
		/// Daily Process Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_DP = "Daily Process";

		/// <summary>
		/// Employee Setup Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_EMPLOYEESETUP = "Employee Setup";

		/// <summary>
		/// Fiscal Year End Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_FYE = "Fiscal Year End";

		/// <summary>
		/// Global Change Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_GLOBALCHANGEPERS = "Global Change Personnel";

		/// <summary>
		/// Global Change for Personnel EMS Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_GLOBALCHANGE_PERSIMPORT = "Global Change for Personnel EMS";

        /// <summary>
        /// Global Change Transaction Description for Division.
        /// </summary>
        public const string strCKOUT_DESC_GLOBALCHANGE_DIVCONSOLIDATION = "Global Change Division Consolidation";

		/// <summary>
		/// Interbank Transfer Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_INTERBANKTRANSFER = "Interbank Transfer";

		/// <summary>
		/// Journal Entry Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_JE = "Journal Entry";

		/// <summary>
		/// Pay Vendor Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_PAYVENDOR = "Pay Vendor";

		/// <summary>
		/// Open Submission Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_POL_OPENSUBMIS = "Open Submission";

		/// <summary>
		/// Open Policy Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_POL_OPENTRAN = "Open Policy";

		/// <summary>
		/// Link Integration Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_POL_RATING = "Link Integration";

		/// <summary>
		/// Receipt Void Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_RECEIPTVOID = "Receipt Void";

		/// <summary>
		/// Campaign Processing Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_RUNCAMPAIGN = "Campaign Processing";

		/// <summary>
		/// Security Group Setupp Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_SECURITYGROUPSETUP = "Security Group Setup";

		/// <summary>
		/// Submission Group Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_SUBMISSIONGROUP = "Submission Group";

		/// <summary>
		/// Cash Disbursement - Pay Statement Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_STMT_CD = "Cash Disbursement - Pay Statement";

		/// <summary>
		/// Cash Receipt - Pay Statement Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_STMT_CR = "Cash Receipt - Pay Statement";

		/// <summary>
		/// Journal Entry - Pay Statement Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_STMT_JE = "Journal Entry - Pay Statement";

		/// <summary>
		/// Pay Company Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_STMT_PAYCO = "Pay Company";

		/// <summary>
		/// Pay Commission Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_STMT_PAYCOMM = "Pay Commission";

		/// <summary>
		/// Target Lists Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_TARGETLISTS = "Target Lists";

		/// <summary>
		/// Target Lists - Update Records Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_TARGETLISTSUPDATE = "Target Lists - Update Records";

		/// <summary>
		/// Transfer Process Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_TRANSFER = "Transfer Process";

		/// <summary>
		/// Vendor Setup Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_VENDORSETUP = "Vendor Setup";

		/// <summary>
		/// Vendor Invoice Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_VENDORINVOICE = "Vendor Invoice";

		/// <summary>
		/// Void Check Numbers  Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_VOIDCHECKNUMBERS = "Void Check Numbers";

		/// <summary>
		/// Customize User Center Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_CUSTOMIZEUSERCENTER = "Customize User Center";

		/// <summary>
		/// Link Editor Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_LINKEDITOR = "Link Editor";

		/// <summary>
		/// Message Editor Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_MESSAGEEDITOR = "Message Editor";

		/// <summary>
		/// Leadlist Admin Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_LEADLISTADMIN = "Leadlist Admin";

		/// <summary>
		/// Leadlist Template Def Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_LEADLISTDEFINE = "Leadlist Template Def";

		/// <summary>
		/// Leadlist Preview Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_LEADLISTPREVIEW = "Leadlist Preview";

		/// <summary>
		/// Leadlist Maint Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_LEADLISTMAINT = "Leadlist Maint";

		/// <summary>
		/// Campaign Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_CAMPAIGN = "Campaign";

		/// <summary>
		/// Campaign Participant Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_CAMPAIGNPARTICIPANT = "Campaign Participant";

		/// <summary>
		/// Renewal List Policy Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_RENEWALLISTPOLICY = "Renewal List Policy";

		/// <summary>
		/// Custom Merge Mapping Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_CUSTOMMERGEMAPPING = "Custom Merge Mapping";

		/// <summary>
		/// Ref Group Setup Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_REFGROUPSETUP = "Ref Group Setup";

		/// <summary>
		/// Bank Deposit Import Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_BANKDEPOSITIMPORT = "Bank Deposit Import";

		/// <summary>
		/// Company Commission Import Transaction Description.
		/// </summary>
		public const string strCKOUT_DESC_COMPANYCOMMISSIONIMPORT = "Company Commission Import";


		/// <summary>
		/// Default constructor, all static data
		/// </summary>
		private CheckOutConstants()
		{
		}


	}
}
