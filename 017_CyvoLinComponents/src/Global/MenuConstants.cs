/*
 * Defines integer ids and caption strings for menus, menu items, tool items and toolbar entries,
 * all as public constants in one class with no methods or state. The ids fall into numeric bands:
 * 0–1 for bars, 1–80 for menus, mostly 1000–1606 for menu items, 5000–5499 for program launch
 * items, 11000–11099 for tool items, and 0–83 for the iTOOLBAR entries. The bands are not fully
 * disjoint, since iTOOLBAR values reuse small numbers and a few iMENUITEM values sit inside the
 * tool band. A value therefore only has a meaning together with the kind of id the caller expects.
 * The strings at the end supply menu captions, toolbar hints and one two-part name.
 */
namespace CyvoLin.Components.Global
{
    /// <summary>
    /// Every member is a C# const, so its value is copied into each assembly that references it
    /// when that assembly is built. Changing a value here means rebuilding every project that uses
    /// it, or older builds will keep the old number. Members are read as MenuConstants.Name.
    /// Creating an instance gives nothing, because the class holds no instance fields.
    /// </summary>
    public class MenuConstants
    {
	    public const int iBAR_MAINMENU = 0;
	    public const int IBAR_MAINTOOLBAR = 1;
	    /// <summary>
	    /// Tool item ids start at 11000 and run up by one. A few match their menu item by exactly
	    /// 10000, such as SAVE (1000/11000), SAVECLOSE (1001/11001), POST (1098/11098) and CANCEL
	    /// (1099/11099). Most do not: COPY is 1003 against 11022, and PRINT is 1010 against 11010.
	    /// No tool id can safely be worked out from its menu id by arithmetic.
	    /// </summary>
	    public const int iTOOLITEM_SAVE = 11000;
	    public const int iTOOLITEM_SAVECLOSE = 11001;
	    public const int iTOOLITEM_HELP = 11002;
	    public const int iTOOLITEM_FORMLETTERS = 11003;
	    public const int iTOOLITEM_CONTACTS = 11004;
	    public const int iTOOLITEM_ACTIVITY = 11005;
	    public const int iTOOLITEM_SUSPENSE = 11006;
	    public const int iTOOLITEM_REPORTS = 11007;
	    public const int iTOOLITEM_NOTES = 11008;
	    public const int iTOOLITEM_ACORDFORMS = 11009;
	    public const int iTOOLITEM_PRINT = 11010;
	    public const int iTOOLITEM_PREVIEW = 11011;
	    public const int iTOOLITEM_IMPORT = 11012;
	    public const int iTOOLITEM_EXPORT = 11013;
	    public const int iTOOLITEM_LAUNCHCUSTOMER = 11014;
	    public const int iTOOLITEM_EDITMERGE = 11015;
	    public const int iTOOLITEM_FORMLETTERMAINT = 11016;
	    public const int iTOOLITEM_MERGEVIEW = 11017;
	    public const int iTOOLITEM_MERGEPRINT = 11018;
	    public const int iTOOLITEM_SCHEDULEMAINT = 11019;
	    public const int iTOOLITEM_MERGEFIELDMAINT = 11020;
	    public const int iTOOLITEM_LAUNCHWORD = 11021;
	    public const int iTOOLITEM_COPY = 11022;
	    /// <summary>
	    /// POST and CANCEL sit at 11098 and 11099, apart from the main run, which currently ends at
	    /// 11081. That leaves 11082 through 11097, sixteen values, before a new appended tool id
	    /// would run into them.
	    /// </summary>
	    public const int iTOOLITEM_POST = 11098;
	    public const int iTOOLITEM_CANCEL = 11099;
	    /// <summary>
	    /// The text order does not follow the numeric order. TRANSACTNOW (11023) continues from
	    /// COPY (11022) even though it is written after 11099. Before adding an id, search the
	    /// whole class for the value, not just the lines nearby.
	    /// </summary>
	    public const int iTOOLITEM_TRANSACTNOW = 11023;
	    public const int iTOOLITEM_POLICYENDORSE = 11024;
	    public const int iTOOLITEM_POLICYRENEW = 11025;
	    public const int iTOOLITEM_POLICYCANCEL = 11026;
	    public const int iTOOLITEM_DOCSFOLDER = 11027;
	    public const int iTOOLITEM_DELETE = 11028;
	    public const int iTOOLITEM_INVPOSTPRINT = 11029;	
	    public const int iTOOLITEM_MERGEFIELDDOC = 11030;
	    public const int iTOOLITEM_SCHEDULEPROPOSALS = 11031;
	    public const int iTOOLITEM_EMAIL = 11032;
	    public const int iTOOLITEM_FITTOHEIGHT = 11033;
	    public const int iTOOLITEM_FITTOWIDTH = 11034;
	    public const int iTOOLITEM_ZOOMIN = 11035;
	    public const int iTOOLITEM_ZOOMOUT = 11036;
	    public const int iTOOLITEM_PREVPAGE = 11037;
	    public const int iTOOLITEM_NEXTPAGE = 11038;
	    public const int iTOOLITEM_SHOWHIDETREE = 11039;
	    public const int iTOOLITEM_EDITFORM = 11040;
	    public const int iTOOLITEM_SCHEDULE = 11041;
	    public const int iTOOLITEM_INVSUSPEND = 11042;
	    public const int iTOOLITEM_INVPOSTEMAIL = 11043;
        /// <summary>
        /// COMPAREPOLICIES is 11049 rather than 11044, because 11044 through 11048 belong to the
        /// MDI tool ids declared further down.
        /// </summary>
        public const int iTOOLITEM_COMPAREPOLICIES = 11049;
        public const int iTOOLITEM_EXPORT_DATA_SCHEDULE = 11050;
        public const int iTOOLITEM_IMPORT_DATA_SCHEDULE = 11051;
        public const int iTOOLITEM_POSTNEW = 11052;
        public const int iTOOLITEM_DISTGRPSETUP = 11053;
        public const int iTOOLITEM_COPYDISTGRP = 11054;
		/// <summary>
		/// The run restarts at 11072 because 11055 through 11071 are used by the MDI preview and
		/// create-supporting tool ids below. It then continues without gaps up to DOCUSIGN at
		/// 11081.
		/// </summary>
		public const int iTOOLITEM_CERTHOLDER_GROUPNAMESETUP = 11072;
		public const int iTOOLITEM_DOCDESIGN = 11073;
		public const int iTOOLITEM_UNDELIVEREDNOTIFICATION = 11074;
		public const int iTOOLITEM_NOTIFICATIONSERVICESETUP = 11075;
		public const int iTOOLITEM_DOCDESIGN_NEW = 11076;
		public const int iTOOLITEM_DOCDESIGN_EDITCOPY = 11077;
		public const int iTOOLITEM_COPYHOLDER =  11078;
		public const int iTOOLITEM_ENGAGE = 11079;
		public const int iTOOLITEM_WORKSMART = 11080;
		public const int iTOOLITEM_DOCUSIGN = 11081;


        /// <summary>
        /// The MDI tool ids take 11044–11048. The application preview id sits apart at 11055, so
        /// the five main MDI ids are consecutive, while preview must be checked separately in any
        /// range test.
        /// </summary>
        public const int iTOOLITEM_MDI_CLAIM = 11044;
        public const int iTOOLITEM_MDI_PRO_RATA = 11045;
        public const int iTOOLITEM_MDI_ADDITIONAL_FORMS = 11046;
        public const int iTOOLITEM_MDI_APPLICATION = 11047;
        public const int iTOOLITEM_MDI_APPLICATION_PREVIEW = 11055;
        public const int iTOOLITEM_MDI_ACORD = 11048;

        /// <summary>
        /// These create-supporting tool ids fill 11056 through 11071 with no gaps. The first two
        /// match the menu ids iMENUITEM_CREATE_SUPPORTING_LOSSNOTICE_NEW (1446) and _VIEW (1447)
        /// only by name, not by value.
        /// </summary>
        public const int iTOOLITEM_CREATE_SUPPORTING_LOSSNOTICE_NEW = 11056;
        public const int iTOOLITEM_CREATE_SUPPORTING_LOSSNOTICE_VIEW = 11057;
        public const int iTOOLITEM_CREATE_SUPPORTING_EFORMCREATE = 11058;
		public const int iTOOLITEM_CREATE_SUPPORTING_EFORMPREVIEWSAVE = 11059;
		public const int iTOOLITEM_CREATE_SUPPORTING_EFORMPREVIEWRETURN = 11060;
		public const int iTOOLITEM_CREATE_SUPPORTING_EFORMSPACER = 11061;
		/// <summary>
		/// The nine action button ids are consecutive, so BTNn equals 11061 + n. For example, BTN4
		/// is 11065 and BTN9 is 11070. The spacer at 11061 comes just before them and RETURNTOPOL
		/// at 11071 just after, so any id inserted into this block would break that relationship.
		/// </summary>
		public const int iTOOLITEM_CREATE_SUPPORTING_EFORMACTIONBTN1 = 11062;
		public const int iTOOLITEM_CREATE_SUPPORTING_EFORMACTIONBTN2 = 11063;
		public const int iTOOLITEM_CREATE_SUPPORTING_EFORMACTIONBTN3 = 11064;
		public const int iTOOLITEM_CREATE_SUPPORTING_EFORMACTIONBTN4 = 11065;
		public const int iTOOLITEM_CREATE_SUPPORTING_EFORMACTIONBTN5 = 11066;
		public const int iTOOLITEM_CREATE_SUPPORTING_EFORMACTIONBTN6 = 11067;
		public const int iTOOLITEM_CREATE_SUPPORTING_EFORMACTIONBTN7 = 11068;
		public const int iTOOLITEM_CREATE_SUPPORTING_EFORMACTIONBTN8 = 11069;
		public const int iTOOLITEM_CREATE_SUPPORTING_EFORMACTIONBTN9 = 11070;
		public const int iTOOLITEM_CREATE_SUPPORTING_EFORMRETURNTOPOL = 11071;
		#region Menus
	    //The menus have to be in the same order as in the
	    //server for now.
	    public const int iMENU_SECTION = 1;			// Client Window File Menu
	    /// <summary>
	    /// Menu ids 1 through 80 are small and sparse. The values 7, 8, 19 and everything between
	    /// 23 and 49 are not used by any iMENU constant here. iMENU_RENREW and iMENU_CANCELLLATION
	    /// keep their spelling as written, and other code refers to them by these exact names.
	    /// </summary>
	    public const int iMENU_ENDORSE = 2;			// Client Activity/Transactions Menu
	    public const int iMENU_RENREW = 3;			// Client Activity/Transactions Menu
	    public const int iMENU_BINDER = 4;			// Client Resources Menu
	    public const int iMENU_CANCELLLATION = 5;	// Client Window File Menu
	    /// <summary>
	    /// COPYPOLICY (6) is the last of the low client-menu ids before HELP jumps to 9.
	    /// </summary>
	    public const int iMENU_COPYPOLICY = 6;
	    public const int iMENU_HELP = 9;			// Client Window Help Menu
	    public const int iMENU_FILE = 10;			// Main Window File Menu
	    public const int iMENU_TOOLBOX = 11;		// Main Window Toolbox Menu
	    public const int iMENU_INTEGRATION = 12;	// Main Window Integration Menu
	    public const int iMENU_SYSTEMADMINISTRATION = 13;	// Main Window System Administration menu
	    public const int iMENU_DOWNLOAD = 14;		// Main Window Download Menu
	    public const int iMENU_LISTSETUP = 15;
	    public const int iMENU_LAUNCH = 16;			// Launch Menu
	    public const int iMENU_LAUNCHPROGRAMS = 17;	// Launch Menu under Integration
		public const int iMENU_BENEFITPOINT = 18;
		public const int iMENU_VIEW = 20;			// View menu
        /// <summary>
        /// These two are item ids, yet they use the small menu-id numbering right after iMENU_VIEW
        /// (20). No iMENU constant uses 21 or 22, so they cannot be mistaken for a menu by value.
        /// </summary>
        public const int iMENUITEM_SECTIONEXPLORER = 21;	// Section Explorer
        public const int iMENUITEM_SHOWBOTTOMBAR = 22;
        /// <summary>
        /// From here the menu ids jump by tens or by single steps: 50–55, then 60, 70 and 80.
        /// Window menu items further down refer to 54 as their parent, and 54 is
        /// iMENU_MDIPARENT_WINDOW.
        /// </summary>
        public const int iMENU_ACTIONS = 50;			// Actions menu off that File
        public const int iMENU_CREATE = 51;				// Create menu off that File	    
        public const int iMENU_TRANSACTIONS = 52;		// Transactions menu
        public const int iMENU_UTILITIES = 53;
        public const int iMENU_MDIPARENT_WINDOW = 54;
        public const int iMENU_DATASCHEDULE = 55;
        public const int iMENU_ACTIVITY = 60;
	    public const int iMENU_SUSPENSE = 70;
	    public const int iMENU_NOTES = 80;

	    // The menuitems are in the same order in which they were created on the server side.
	    // Due to frequent changes of the order of menu items on the server side and others
	    // menu items being go through the process of withdrawing and being revoived, I'm 
	    // taking over the defintion of menu item ids just so that I know the exact index.
	    public const int iMENUITEM_SAVE = 1000;
	    /// <summary>
	    /// General menu item ids start at 1000 (SAVE) and rise one by one through 1012. The values
	    /// 1013 and 1014 are not used anywhere in the class.
	    /// </summary>
	    public const int iMENUITEM_SAVECLOSE = 1001;
	    public const int iMENUITEM_CLOSE = 1002;
	    public const int iMENUITEM_COPY = 1003;
	    public const int iMENUITEM_EDITMERGE = 1004;
	    public const int iMENUITEM_EXPORT = 1005;
	    public const int iMENUITEM_INITIALAGENTDATA = 1006;
	    public const int iMENUITEM_LAUNCHWORD = 1007;
	    public const int iMENUITEM_MERGEVIEW = 1008;
	    public const int iMENUITEM_MERGEPRINT = 1009;
	    public const int iMENUITEM_PRINT = 1010;
	    public const int iMENUITEM_PRINTPREVIEW = 1011;
	    public const int iMENUITEM_DOCMAINTENANCE = 1012;
		/// <summary>
		/// The document-design ids are written here but numbered in the late 1459–1462 range. The
		/// gap at 1460 is filled by iMENUITEM_CODEMAINTENANCE, declared with the system
		/// administration ids.
		/// </summary>
		public const int iMENUITEM_DOCDESIGN = 1459;
		public const int iMENUITEM_DOCDESIGN_NEW = 1461;
		public const int iMENUITEM_DOCDESIGN_EDITCOPY = 1462;
		/// <summary>
		/// The invoice items 1015–1019 pair by name with the strMENUITEM_INVOICE_* captions near
		/// the end of the class. The post-and-email item, however, is 1028, not part of this run.
		/// </summary>
		public const int iMENUITEM_INVPOST = 1015;
	    public const int iMENUITEM_INVPOSTPRINT = 1016;
	    public const int iMENUITEM_INVPREVIEW = 1017;
	    public const int iMENUITEM_INVSUSPEND = 1018;
	    public const int iMENUITEM_INVCANCEL = 1019;
	    public const int iMENUITEM_EDIT = 1020;
	    public const int iMENUITEM_DELETE = 1021;
	    public const int iMENUITEM_FORMACTIVITY = 1022;
	    public const int iMENUITEM_MODIFYIMAGE = 1023;
	    public const int iMENUITEM_EDITSECTION = 1024;
		public const int iMENUITEM_CREATECSV = 1025;
	    public const int iMENUITEM_IMPORT = 1026;
        public const int iMENUITEM_PREVIEWCOVERPAGE = 1027;
        /// <summary>
        /// The form-letters cover page preview is 1095. That lies just above the binder ids
        /// (1090–1092) and below POST (1098), and it does not collide with either.
        /// </summary>
        public const int iMENUITEM_PREVIEWCOVERPAGE_FORMLETTERS = 1095;
        public const int iMENUITEM_INVPOSTEMAIL = 1028;
        public const int iMENUITEM_EMAIL = 1029;
        /// <summary>
        /// POST (1098), CANCEL (1099) and POSTNEW (1102) surround the two cancellation ids 1100 and
        /// 1101. POSTNEW also sits directly before the transaction ids, which start at 1103.
        /// </summary>
        public const int iMENUITEM_POST	= 1098;
        public const int iMENUITEM_CANCEL = 1099;
        public const int iMENUITEM_POSTNEW = 1102;
        public const int iMENUITEM_VIEW = 1114;
        public const int iMENUITEM_MERGEFIELDMAINT = 1115;
        public const int iMENUITEM_COMPAREPOLICIES = 1116;
        public const int iMENUITEM_SIGNOFFCLOSE = 1117;
        public const int iMENUITEM_CUSTOMMERGEMAP = 1118;
        public const int iMENUITEM_SUBCUSTOMER = 1119;	
        /// <summary>
        /// The numbering drops back here. PRINTALL, COPYSUBMISSION and NEWSUBMISSION use 1035–1037,
        /// right after the action items 1030–1034.
        /// </summary>
        public const int iMENUITEM_PRINTALL = 1035;
        public const int iMENUITEM_COPYSUBMISSION = 1036;	
        public const int iMENUITEM_NEWSUBMISSION = 1037;
        public const int iMENUITEM_SAVENEW = 1122;
        public const int iMENUITEM_CLEAR_EFORMS_CACHE = 1123;

	    /***************************************************************************
	     * Business Unit Architecture Specific Menus                               *
	     ***************************************************************************/
        public const int iMENUITEM_BUA_FILTERSETTING = 11024;
        /// <summary>
        /// These two menu item ids, 11024 and 11025, lie in the tool band. They equal
        /// iTOOLITEM_POLICYENDORSE and iTOOLITEM_POLICYRENEW, so any comparison that checks menu
        /// and tool ids against the same integer cannot tell them apart.
        /// </summary>
        public const int iMENUITEM_BUA_RESET = 11025;

		//Agency Direct Company Distribution Menu ids
		public const int iMENUITEM_COPYHOLDER = 11026;
		/// <summary>
		/// These ids continue the late 1459–1469 run. The values 1465 and 1466 inside it belong to
		/// the certificate-of-property and evidence distribution items declared further down.
		/// </summary>
		public const int iMENUITEM_VOIDRECEIPT = 1463;
		public const int iMENUITEM_DISTRIBUTE_HOLDER = 1464;
		public const int iMENUITEM_ENGAGE = 1467;
		public const int iMENUITEM_WORKSMART = 1468;
		public const int iMENUITEM_DOCUSIGN = 1469;
		
	    //Actions Menu Items
	    public const int iMENUITEM_ACORDFORMS = 1030;
	    /// <summary>
	    /// The action items use 1030–1034 together with 1110–1113, declared here in mixed order. A
	    /// numeric range test over 1030–1034 alone would miss proration, schedule proposals,
	    /// contacts and data porter.
	    /// </summary>
	    public const int iMENUITEM_CLAIM = 1031;
	    public const int iMENUITEM_FORMLETTERS = 1032;
	    public const int iMENUITEM_PRORATAWHEEL = 1110;
	    public const int iMENUITEM_SCHEDULEPROPOSALS = 1111;
	    public const int iMENUITEM_CONTACTS = 1112;
	    public const int iMENUITEM_DATAPORTER = 1113;
	    public const int iMENUITEM_NOTES = 1033;
	    public const int iMENUITEM_TRANSACTNOW = 1034;
        /// <summary>
        /// The menu export/import data schedule ids 1038 and 1039 keep the same order as their tool
        /// ids, 11050 and 11051.
        /// </summary>
        public const int iMENUITEM_EXPORT_DATA_SCHEDULE = 1038;
        public const int iMENUITEM_IMPORT_DATA_SCHEDULE = 1039;

        /// <summary>
        /// The distribution group items use 1043 and 1044, and 1042 is left unused. Their tool ids
        /// are 11053 (setup) and 11054 (copy).
        /// </summary>
        public const int iMENUITEM_DISTGROUPSETUP = 1043;
        public const int iMENUITEM_COPYDISTGROUP = 1044;

        //Create Menu ID's
        public const int iMENUITEM_ACTIVITYNEW = 1040;
	    /// <summary>
	    /// The create items come in new/view pairs: activity 1040/1041, suspense 1050/1051 and
	    /// notes 1500/1501. In each pair, view is one higher than new.
	    /// </summary>
	    public const int iMENUITEM_ACTIVITYVIEW = 1041;
	    public const int iMENUITEM_SUSPENSENEW = 1050;
	    public const int iMENUITEM_SUSPENSEVIEW = 1051;
	    public const int iMENUITEM_NOTESNEW    = 1500;
	    public const int iMENUITEM_NOTESVIEW   = 1501;

	    //The endorsement menu items use the ones from 1060 and above
	    public const int iMENUITEM_ENDORSE_ANNRERATE	= 1060;
	    /// <summary>
	    /// The endorsement items take twelve consecutive ids, 1060 through 1071. That leaves
	    /// 1072–1079 free before the renewal ids. Each one has a matching strMENUITEM_ENDORSE_*
	    /// caption.
	    /// </summary>
	    public const int iMENUITEM_ENDORSE_NONREN		= 1061;
	    public const int iMENUITEM_ENDORSE_POLICYUNSPEC	= 1062;
	    public const int iMENUITEM_ENDORSE_POLICYCHANGE	= 1063;
	    public const int iMENUITEM_ENDORSE_POLICYCHANGEQUOTE = 1064;
	    public const int iMENUITEM_ENDORSE_POLICYINQUIRY = 1065;
	    public const int iMENUITEM_ENDORSE_POLICYSYNC	= 1066;
	    public const int iMENUITEM_ENDORSE_POLICYSYNCREQ = 1067;
	    public const int iMENUITEM_ENDORSE_PREMAUDIT	= 1068;
	    public const int iMENUITEM_ENDORSE_REINSTATE	= 1069;
	    public const int iMENUITEM_ENDORSE_REISSUE		= 1070;
	    public const int iMENUITEM_ENDORSE_REVNONREN	= 1071;

	    //The renewal menu items use the ones from 1080 and above
	    public const int iMENUITEM_RENREW_RENPOLICY 	= 1080;
	    /// <summary>
	    /// The renewal items run 1080–1084, leaving 1085–1089 free before the binder ids. The
	    /// RENREW spelling matches iMENU_RENREW and the caption names.
	    /// </summary>
	    public const int iMENUITEM_RENREW_RENQUOTE		= 1081;
	    public const int iMENUITEM_RENREW_RENREQ		= 1082;
	    public const int iMENUITEM_RENREW_RENREQUOTE	= 1083;
	    public const int iMENUITEM_RENREW_REWRITE		= 1084;

	    //The binder menu items use from 1090 to 1092
	    public const int iMENUITEM_BINDER_ENDORSE	= 1090;
	    /// <summary>
	    /// The binder items run 1090–1092. They are separate from the create-supporting binder ids,
	    /// which start at 1186.
	    /// </summary>
	    public const int iMENUITEM_BINDER_RENEWAL	= 1091;
	    public const int iMENUITEM_BINDER_REPLACE	= 1092;

	    //The cancellation of policy menu items use the ones from
	    //1100 to 1101
	    public const int iMENUITEM_CANCELLATION_CONFIRM	= 1100;
	    /// <summary>
	    /// The two cancellation ids, 1100 and 1101, sit between CANCEL (1099) and POSTNEW (1102).
	    /// There is no free value on either side to extend this group.
	    /// </summary>
	    public const int iMENUITEM_CANCELLATION_REQUEST = 1101;

	    //The Quote/Transactions NOW menu items use the ones from
	    //1103 to 1108
	    public const int iMENUITEM_TRANS_ENDORSE = 1103;
	    /// <summary>
	    /// The transaction items run 1103–1108, ending with the TransactNow quote. Each pairs by
	    /// name with a strMENUITEM_TRANS_* caption or strMENUITEM_TRANSACTNOW_QUOTE.
	    /// </summary>
	    public const int iMENUITEM_TRANS_RENEW = 1104;
	    public const int iMENUITEM_TRANS_REWRITE = 1105;
	    public const int iMENUITEM_TRANS_CANCEL = 1106;
	    public const int iMENUITEM_TRANS_BINDERBILL = 1107;
	    public const int iMENUITEM_TRANSACTNOW_QUOTE = 1108;

	    // Quick Launch Menu off the View
	    public const int iMENUITEM_LAUNCHUSERCENTER = 1300;
	    /// <summary>
	    /// The quick launch centers run 1300–1309. The scheduled reports center was placed much
	    /// later, at 1434, so a range test over 1300–1309 would leave it out.
	    /// </summary>
	    public const int iMENUITEM_LAUNCHCUSTOMERCENTER = 1301;
		public const int iMENUITEM_LAUNCHBANKCENTER = 1302;
	    public const int iMENUITEM_LAUNCHBROKERCENTER = 1303;
	    public const int iMENUITEM_LAUNCHCOMPANYCENTER = 1304;
	    public const int iMENUITEM_LAUNCHEMPLOYEECENTER = 1305;
	    public const int iMENUITEM_LAUNCHVENDORCENTER = 1306;
	    public const int iMENUITEM_LAUNCHFINANCIALCENTER = 1307;
	    public const int iMENUITEM_LAUNCHSALESCENTER = 1308;
	    public const int iMENUITEM_LAUNCHREPORTSCENTER = 1309;
		public const int iMENUITEM_LAUNCHSCHEDULEDREPORTSCENTER = 1434;
        /// <summary>
        /// The single transaction import/export items take 1120 and 1121. The values 1122 and 1123
        /// in between are SAVENEW and CLEAR_EFORMS_CACHE, declared above.
        /// </summary>
        public const int iMENUITEM_SINGLE_TRAN_IMPORT = 1120;
        public const int iMENUITEM_SINGLE_TRAN_EXPORT = 1121;
        public const int iMENUITEM_AL3_RETRIEVAL = 1124;
        /// <summary>
        /// The download processing ids use 1131–1134, 1136 and 1138–1140. The values 1135 and 1137
        /// are not used by any constant here.
        /// </summary>
        public const int iMENUITEM_ASSIGN_CUSTOMER = 1131;
        public const int iMENUITEM_PROCESS_TRANSACTION = 1132;
        public const int iMENUITEM_MOVE_DOWNLOAD_FILE = 1133;
        public const int iMENUITEM_STORE_TRANSACTIONS = 1134;
        public const int iMENUITEM_LAUNCH_FTP_SESSION = 1136;
        public const int iMENUITEM_PROCESS_STATEMENT = 1138;
        public const int iMENUITEM_ASSIGN_CUSTOMER2 = 1139;
        public const int iMENUITEM_SETUP_WIZARD = 1140;
		/// <summary>
		/// iMENUITEM_ACTIONS (1141) is an item id and is different from the menu id iMENU_ACTIONS
		/// (50).
		/// </summary>
		public const int iMENUITEM_ACTIONS = 1141;	
        /* System Administration Menu ids */
        public const int iMENUITEM_AOI = 1142;
        /// <summary>
        /// The system administration ids start at 1142 and 1143. After these the numbering jumps,
        /// and 1144 is not used anywhere.
        /// </summary>
        public const int iMENUITEM_AGENCY = 1143;
        public const int iMENUITEM_ACCOUNTING_SETUPS = 1310;
        public const int iMENUITEM_CUSTOMER_POLICY_SETUPS = 1311;
        /// <summary>
        /// TEXT_SETUP is 1045, in the low band next to the distribution group ids, not next to the
        /// other administration ids around 1145.
        /// </summary>
        public const int iMENUITEM_TEXT_SETUP = 1045;
        public const int iMENUITEM_COLOR_SETUP = 1145;
        public const int iMENUITEM_COVERAGES = 1146;
        public const int iMENUITEM_DELETE_PURGE = 1147;
        public const int iMENUITEM_LOB = 1148;
        public const int iMENUITEM_NOTATIONS = 1149;
        public const int iMENUITEM_PROFILES = 1150;
        public const int iMENUITEM_USERS = 1151;
        public const int iMENUITEM_XDATES = 1152;
        public const int iMENUITEM_XREFERENCES = 1153;
        public const int iMENUITEM_APPLICATIONLOCKS = 1154;

        /* System Administration Menu ids */
        public const int iMENUITEM_BILLINGCHARGES = 1155;
        /// <summary>
        /// This administration group covers 1155–1159 and then resumes at 1170. The values
        /// 1160–1169 in between are the list setup ids declared further down.
        /// </summary>
        public const int iMENUITEM_CHARTOFACCOUNTS = 1156;
        public const int iMENUITEM_COMPANYPLANS = 1157;
        public const int iMENUITEM_CUSTOMIZEUSERCENTER = 1158;
        public const int iMENUITEM_DOCUMENTCATEGORIES = 1159;     
        public const int iMENUITEM_PAYMENTPLANS = 1170;       
        public const int iMENUITEM_CHANGEPASSWORD = 1171;
        public const int iMENUITEM_MERGEFIELDEDITOR = 1172;
        public const int iMENUITEM_ALERTSETUP = 1173;
        
        /// <summary>
        /// The administration ids continue from 1174 to 1179 and then resume at 1400. That is
        /// because 1180 and above are taken by the create submenu ids.
        /// </summary>
        public const int iMENUITEM_UPDATE_CARRIER_CONTACTS = 1174;
        public const int iMENUITEM_DAILY_PROCESS = 1175;
        public const int iMENUITEM_ACORD_SETUP = 1176;
        public const int iMENUITEM_LAUNCH_PROGRAM_SETUP = 1177;
        public const int iMENUITEM_BUSINESS_TYPE = 1178;
        public const int iMENUITEM_CLAIM_CONTACT = 1179;
        public const int iMENUITEM_CLAIM_PAID = 1400;
        public const int iMENUITEM_CLAIM_PAYMENT = 1401;
        public const int iMENUITEM_CONSTRUCTION_TYPE = 1402;
        public const int iMENUITEM_ENTITY_TYPE = 1403;
        public const int iMENUITEM_HEAT_TYPE = 1404;
        public const int iMENUITEM_OCCUPATION = 1405;
        public const int iMENUITEM_POSITION = 1406;
        public const int iMENUITEM_RELATIONSHIP = 1407;
        public const int iMENUITEM_LOGO_SETUP = 1408;
        public const int iMENUITEM_GROUP_SETUP = 1409;
        public const int iMENUITEM_SPECIALTY_GROUP_SETUP = 1410;
        public const int iMENUITEM_BILLING_OPTIONS = 1411;
        public const int iMENUITEM_COMPANY_CODE_IMPORT = 1412;
        public const int iMENUITEM_DOWNLOAD_STATEMENT_UTILITY = 1413;
        public const int iMENUITEM_LOGIN_MONITOR = 1414;
        public const int iMENUITEM_UPDATE_AGENCY_LICENSE = 1435;

		/// <summary>
		/// This run goes from 1415 to 1437 with one break. The value 1430 belongs to
		/// iMENUITEM_LIST_SETUP_DOCUMENT_TYPES rather than to any id here.
		/// </summary>
		public const int iMENUITEM_UPDATE360 = 1415;
        public const int iMENUITEM_DOC360 = 1416;
        public const int iMENUITEM_DATA_SCHEDULE_TEMPLATE = 1417;
        public const int iMENUITEM_DOC360_SETUP = 1418;
        public const int iMENUITEM_DOC360_CHECK_OUT_STATUS = 1419;
		public const int iMENUITEM_DOC360_DIST_DOCS = 1420;
		public const int iMENUITEM_DOC360_FIND_DOCS = 1421;
		public const int iMENUITEM_DOC360_IMPORT_DOCS = 1422;
		public const int iMENUITEM_DOC360_MATCH = 1423;
		public const int iMENUITEM_TRANSACTNOWSETUP = 1424;
        public const int iMENUITEM_OUTOFOFFICE = 1425;
        public const int iMENUITEM_BANKSECURITYSETUP = 1426;
		public const int iMENUITEM_DOC360_FILE_DELETE_UTILITY = 1427;
		public const int iMENUITEM_RENEWAL_LIST_TOOL = 1428;
		public const int iMENUITEM_WEB_SERVICE_API = 1429;
		public const int iMENUITEM_DOC360_THIRD_PARTY = 1431;
		public const int iMENUITEM_DX360 = 1432;
		public const int iMENUITEM_STATESPECIFICCOMPANY = 1433;
		public const int iMENUITEM_NOTIFICATIONSVC_SETUP = 1436;
		public const int iMENUITEM_NOTIFICATIONSVC_UNDELIVEREDMSGS = 1437;
		/// <summary>
		/// CODEMAINTENANCE takes 1460, the value between DOCDESIGN (1459) and DOCDESIGN_NEW (1461).
		/// </summary>
		public const int iMENUITEM_CODEMAINTENANCE = 1460;
		/* List Setup Menu Ids */
        public const int iMENUITEM_LIST_SETUP_AOI = 1160;
        /// <summary>
        /// The list setup items fill 1160 through 1169 and then add 1430 and 1458. That makes
        /// twelve ids that are not contiguous.
        /// </summary>
        public const int iMENUITEM_LIST_SETUP_ATTACHMENT = 1161;
        public const int iMENUITEM_LIST_SETUP_COMPANY_PERSONNEL = 1162;
        public const int iMENUITEM_LIST_SETUP_COVERAGE_OPTION = 1163;
        public const int iMENUITEM_LIST_SETUP_DRIVER_STATUS = 1164;
        public const int iMENUITEM_LIST_SETUP_DRIVER_VIOLATION = 1165;
        public const int iMENUITEM_LIST_SETUP_KIND_OF_LOSS = 1166;
        public const int iMENUITEM_LIST_SETUP_PERSONAL_PROPERTY_LOSS = 1167;
        public const int iMENUITEM_LIST_SETUP_SUBJECT_OF_INSURANCE = 1168;
        public const int iMENUITEM_LIST_SETUP_VEHICLE_BODY_TYPE = 1169;
		public const int iMENUITEM_LIST_SETUP_DOCUMENT_TYPES = 1430;
		public const int iMENUITEM_LIST_SETUP_GROUP_TYPE = 1458;

        // Parent Window Tools Menu Items
        public const int iMENUITEM_ACORD_EMAIL = 1213;
        /// <summary>
        /// The tools items use 1213, 1250–1253, 1280–1282 and 1290. The 1260s and 1270s in between
        /// belong to the help and window items.
        /// </summary>
        public const int iMENUITEM_LEADLIST = 1250;
        public const int iMENUITEM_LEADLISTDEFINITION = 1251;
        public const int iMENUITEM_LEADLISTMAINTENANCE = 1252;
        public const int iMENUITEM_TARGETLIST = 1253;
        public const int iMENUITEM_COPYCAMPAIGN = 1280;
        public const int iMENUITEM_DELETECAMPAIGN = 1281;
        public const int iMENUITEM_NEWCAMPAIGN = 1282;
        public const int iMENUITEM_INTEGRATION_DIRECTORY = 1290;

        // Parent Window Menus
        public const int iMENUITEM_GLOBAL_CHANGE_RUN = 1295;
        /// <summary>
        /// The global change items take 1295 and 1296. The eform file items follow directly at 1297
        /// and 1298, leaving no room to grow this pair.
        /// </summary>
        public const int iMENUITEM_GLOBAL_CHANGE_CANCEL = 1296;

		// eform create menu items
		public const int iMENUITEM_EFORMFILE_CREATEFORMS = 1297;
		/// <summary>
		/// These eform file ids sit right below the launch center ids, which start at 1300.
		/// </summary>
		public const int iMENUITEM_EFORMFILE_RETURNTOPOLICY = 1298;

		//Eform editing Menu ids
		public const int iMENU_EFORMEDIT = 1350;
		/// <summary>
		/// iMENU_EFORMEDIT is a menu id that uses a value from the item band, 1350. Its five items
		/// follow it at 1351–1355.
		/// </summary>
		public const int iMENUITEM_EFORMEDIT_EDIT = 1351;
		public const int iMENUITEM_EFORMEDIT_ENABLE = 1352;
		public const int iMENUITEM_EFORMEDIT_CUT = 1353;
		public const int iMENUITEM_EFORMEDIT_COPY = 1354;
		public const int iMENUITEM_EFORMEDIT_PASTE = 1355;

		// Create Submenu Menu ids
		public const int iMENUITEM_CREATE_CUSTPOLFORMSUB = 1180;
		/// <summary>
		/// The create submenu ids start at 1180. The ids for parent entries and their children are
		/// mixed in a single numbering, so a value does not show whether it opens a submenu.
		/// </summary>
		public const int iMENUITEM_CREATE_SUPPORTINGFORMSUB = 1181;
		public const int iMENUITEM_CREATE_CUSTPOL_SYSGEN = 1182;
		public const int iMENUITEM_CREATE_CUSTPOL_ADDNEW = 1183;
		public const int iMENUITEM_CREATE_CUSTPOL_COPYEX = 1184;
        /// <summary>
        /// The MDI application menu ids run 1438–1441. They match the tool ids
        /// iTOOLITEM_MDI_APPLICATION (11047) and _PREVIEW (11055) only by name.
        /// </summary>
        public const int iMENUITEM_MDI_APPLICATION = 1438;
        public const int iMENUITEM_MDI_APPLICATION_PREVIEW = 1439;
        public const int iMENUITEM_MDI_APPLICATION_NEW = 1440;
        public const int iMENUITEM_MDI_APPLICATION_VIEW = 1441;

        public const int iMENUITEM_CREATE_SUPPORTING_AUTOID = 1185;
        /// <summary>
        /// The auto ID parent is 1185, but its children were numbered later, at 1450–1453.
        /// </summary>
        public const int iMENUITEM_CREATE_SUPPORTING_AUTOID_NEW = 1450;
        public const int iMENUITEM_CREATE_SUPPORTING_AUTOID_EMAIL = 1451;
        public const int iMENUITEM_CREATE_SUPPORTING_AUTOID_PRINT = 1452;
        public const int iMENUITEM_CREATE_SUPPORTING_AUTOID_VIEW = 1453;


        public const int iMENUITEM_CREATE_SUPPORTING_BINDER = 1186;
		public const int IMENUITEM_CREATE_SUPPORTING_BINDER_NEW = 1187;
		public const int IMENUITEM_CREATE_SUPPORTING_BINDER_EXTEND = 1188;
		public const int IMENUITEM_CREATE_SUPPORTING_BINDER_COPY = 1189;
		public const int IMENUITEM_CREATE_SUPPORTING_BINDER_CORRECT = 1190;
		public const int IMENUITEM_CREATE_SUPPORTING_BINDER_POLICY = 1191;
        public const int IMENUITEM_CREATE_SUPPORTING_BINDER_CANCEL = 1192;
		public const int IMENUITEM_CREATE_SUPPORTING_BINDER_HOLDERS = 1193;
        public const int IMENUITEM_CREATE_SUPPORTING_BINDER_REPLACE = 1194;
        public const int IMENUITEM_CREATE_SUPPORTING_BINDER_UPDATE = 1195;
        public const int IMENUITEM_CREATE_SUPPORTING_BINDER_VIEW = 1454;
        /// <summary>
        /// The liability certificate parent is 1196 and its children are 1197–1203. The view item
        /// (1442) and the distribution item (1449) are declared among them but numbered elsewhere.
        /// </summary>
        public const int iMENUITEM_CREATE_SUPPORTING_CERTLIAB = 1196;
		public const int iMENUITEM_CREATE_SUPPORTING_CERTLIAB_NEW = 1197;
		public const int iMENUITEM_CREATE_SUPPORTING_CERTLIAB_COPY = 1198;
        public const int iMENUITEM_CREATE_SUPPORTING_CERTLIAB_RENEW = 1199;
        public const int iMENUITEM_CREATE_SUPPORTING_CERTLIAB_COPY_WITHOUT = 1200;
		public const int iMENUITEM_CREATE_SUPPORTING_CERTLIAB_VIEW = 1442;
		public const int iMENUITEM_CREATE_SUPPORTING_CERTLIAB_DIST = 1449;
		public const int iMENUITEM_CREATE_SUPPORTING_CERTLIAB_HOLDERS = 1201;
        public const int iMENUITEM_CREATE_SUPPORTING_CERTLIAB_REPLACE = 1202;
        public const int iMENUITEM_CREATE_SUPPORTING_CERTLIAB_UPDATE = 1203;
        /// <summary>
        /// The cancellation parent is 1204. Its new, email and print children are 1455–1457 and its
        /// view child is 1443.
        /// </summary>
        public const int iMENUITEM_CREATE_SUPPORTING_CANCELLATION = 1204;
        public const int iMENUITEM_CREATE_SUPPORTING_CANCELLATION_NEW = 1455;
        public const int iMENUITEM_CREATE_SUPPORTING_CANCELLATION_EMAIL = 1456;
        public const int iMENUITEM_CREATE_SUPPORTING_CANCELLATION_PRINT = 1457;
		public const int iMENUITEM_CREATE_SUPPORTING_CANCELLATION_VIEW = 1443;
        /// <summary>
        /// The property certificate parent is 1205 and its children are 1206–1212. View is 1444 and
        /// distribution is 1465. The value 1213 after them is iMENUITEM_ACORD_EMAIL.
        /// </summary>
        public const int iMENUITEM_CREATE_SUPPORTING_CERTPROP = 1205;
        public const int iMENUITEM_CREATE_SUPPORTING_CERTPROP_NEW = 1206;
        public const int iMENUITEM_CREATE_SUPPORTING_CERTPROP_COPY = 1207;
        public const int iMENUITEM_CREATE_SUPPORTING_CERTPROP_RENEW = 1208;
        public const int iMENUITEM_CREATE_SUPPORTING_CERTPROP_COPY_WITHOUT = 1209;
        public const int iMENUITEM_CREATE_SUPPORTING_CERTPROP_HOLDERS = 1210;
        public const int iMENUITEM_CREATE_SUPPORTING_CERTPROP_REPLACE = 1211;
		public const int iMENUITEM_CREATE_SUPPORTING_CERTPROP_UPDATE = 1212;
		public const int iMENUITEM_CREATE_SUPPORTING_CERTPROP_VIEW = 1444;
		public const int iMENUITEM_CREATE_SUPPORTING_CERTPROP_DIST = 1465;
		/// <summary>
		/// ADDEDIT is 1215. The value 1214 is not used by any constant here.
		/// </summary>
		public const int iMENUITEM_CREATE_SUPPORTING_ADDEDIT = 1215;
        /// <summary>
        /// The evidence of property parent is 1216 and its children are 1217–1221. View is 1445 and
        /// distribution is 1466.
        /// </summary>
        public const int iMENUITEM_CREATE_SUPPORTING_EVIDPROP = 1216;
        public const int iMENUITEM_CREATE_SUPPORTING_EVIDPROP_NEW = 1217;
        public const int iMENUITEM_CREATE_SUPPORTING_EVIDPROP_COPY = 1218;
        public const int iMENUITEM_CREATE_SUPPORTING_EVIDPROP_HOLDERS = 1219;
        public const int iMENUITEM_CREATE_SUPPORTING_EVIDPROP_REPLACE = 1220;
        public const int iMENUITEM_CREATE_SUPPORTING_EVIDPROP_UPDATE = 1221;
        public const int iMENUITEM_CREATE_SUPPORTING_EVIDPROP_VIEW = 1445;
        public const int iMENUITEM_CREATE_SUPPORTING_EVIDPROP_DIST = 1466;
        /// <summary>
        /// The loss notice parent is 1222, with new (1446) and view (1447) placed in the late band.
        /// </summary>
        public const int iMENUITEM_CREATE_SUPPORTING_LOSSNOTICE = 1222;
        public const int iMENUITEM_CREATE_SUPPORTING_LOSSNOTICE_NEW = 1446;
        public const int iMENUITEM_CREATE_SUPPORTING_LOSSNOTICE_VIEW = 1447;


		public const int IMENUITEM_CREATE_CHANGEREQUEST = 1223;
		public const int IMENUITEM_CREATE_CHANGEREQUEST_NEW = 1224;
		public const int IMENUITEM_CREATE_CHANGEREQUEST_COPY = 1225;
		public const int IMENUITEM_CREATE_CHANGEREQUEST_VIEW = 1448;


		// View Submenu Menu Ids
		public const int iMENUITEM_VIEW_CERTSUB = 1228;
		/// <summary>
		/// The view submenu parents are 1228–1230 and their items 1231–1243 follow directly. The
		/// values 1226 and 1227 are not used.
		/// </summary>
		public const int iMENUITEM_VIEW_FORMSUB = 1229;
		public const int iMENUITEM_VIEW_ZOOMSUB = 1230;
		public const int iMENUITEM_VIEW_CERT_ALL = 1231;
		public const int iMENUITEM_VIEW_CERT_LAST2 = 1232;
		public const int iMENUITEM_VIEW_COLLAPSEALL = 1233;
		public const int iMENUITEM_VIEW_EXPANDALL = 1234;
		public const int iMENUITEM_VIEW_TREEHIDE = 1235;
		public const int iMENUITEM_VIEW_LEGENDHIDE = 1236;
		public const int iMENUITEM_VIEW_FORMS_NEXTPAGE = 1237;
		public const int iMENUITEM_VIEW_FORMS_PREVPAGE = 1238;
		public const int iMENUITEM_VIEW_FORMS_ZOOM_FITTOHEIGHT = 1239;
		public const int iMENUITEM_VIEW_FORMS_ZOOM_FITTOWIDTH = 1240;
		public const int iMENUITEM_VIEW_FORMS_ZOOM_BESTFIT = 1241;
		public const int iMENUITEM_VIEW_FORMS_ZOOM_IN = 1242;
		public const int iMENUITEM_VIEW_FORMS_ZOOM_OUT = 1243;

		//Help menu items menu ids
		public const int iMENUITEM_CONTEXT		= 1260;
		/// <summary>
		/// The help item ids run 1260–1265 without gaps.
		/// </summary>
		public const int iMENUITEM_CONTENTS		= 1261;
		public const int iMENUITEM_HELPCENTER	= 1262;
		public const int iMENUITEM_ABOUT		= 1263;
		public const int iMENUITEM_HOTKEY		= 1264;
		public const int iMENUITEM_WEBTRAINING	= 1265;

		// Window Menu Items under Menu ID 54
		public const int iMENUITEM_TILEHORIZONTALLY = 1270;
        /// <summary>
        /// The window items run 1270–1274. The existing note ties them to menu 54, which is
        /// iMENU_MDIPARENT_WINDOW.
        /// </summary>
        public const int iMENUITEM_TILEVERTICALLY = 1271;
        public const int iMENUITEM_CASCADE = 1272;
        public const int iMENUITEM_ARRANGEICONS = 1273;
        public const int iMENUITEM_CHILDREN = 1274;

		// SetWrite menu items
		public const int iMENUITEM_SETWRITE		= 1600;
		/// <summary>
		/// This iTOOLITEM id, 1601, sits in the menu item band, not the 11000 tool band. It is also
		/// unrelated to iTOOLBAR_SETWRITE (72).
		/// </summary>
		public const int iTOOLITEM_SETWRITE		= 1601;

		// Benepoint menu items
		public const int iMENUITEM_BENEPOINT		= 1602;

		// Prevail menu items
		public const int iMENUITEM_PREVAIL		= 1604;
		/// <summary>
		/// The Prevail menu and tool ids are 1604 and 1605. Since Benepoint uses 1602 and Book Roll
		/// uses 1606, the value 1603 is left unused.
		/// </summary>
		public const int iTOOLITEM_PREVAIL		= 1605;

		// Book Roll menu items
		public const int iMENUITEM_BOOKROLL         = 1606; 
		#endregion
        /// <summary>
        /// Program launch items use the inclusive range from START to MAX, which is 5000 to 5499.
        /// That range holds 5499 − 5000 + 1 = 500 ids, the value given by COUNT.
        /// </summary>
        public const int iMENUITEM_PROGRAMLAUNCHSTART = 5000;
        /// <summary>
        /// MAX is the last usable id, not one past the end. Subtracting START gives offsets from 0
        /// to 499, so for example id 5007 has offset 7.
        /// </summary>
        public const int iMENUITEM_PROGRAMLAUNCHMAX = 5499;
	    /// <summary>
	    /// The three launch constants are independent literals. If START or MAX changes, COUNT must
	    /// be changed by hand to keep MAX − START + 1 equal to COUNT.
	    /// </summary>
	    public const int iMENUITEM_PROGRAMLAUNCHCOUNT = 500;

	    /// <summary>
	    /// The iTOOLBAR values are a separate numbering from 0 to 83. They reuse the small numbers
	    /// that bar and menu ids also use, so they only mean something in a toolbar context.
	    /// </summary>
	    public const int iTOOLBAR_SAVE			= 0;
	    public const int iTOOLBAR_HELP			= 1;
	    public const int iTOOLBAR_FORMLETTERS	= 2;
	    public const int iTOOLBAR_ACORDFORMS	= 3;
	    public const int iTOOLBAR_NOIMAGE		= 4;
	    public const int iTOOLBAR_CONTACTS		= 5;
	    public const int iTOOLBAR_CASCADE		= 6;
	    public const int iTOOLBAR_MAXIMIZE		= 7;
	    public const int iTOOLBAR_MINIMIZE		= 8;
	    public const int iTOOLBAR_MOREWINDOWS	= 9;
	    public const int iTOOLBAR_NEXT			= 10;
	    public const int iTOOLBAR_PREVIOUS		= 11;
	    public const int iTOOLBAR_TILEHORIZONTALLY = 12;
	    public const int iTOOLBAR_TILEVERTICALLY = 13;
	    public const int iTOOLBAR_NOTES			= 14;
	    public const int iTOOLBAR_DELETE		= 15;
	    public const int iTOOLBAR_SAVECLOSE		= 16;
	    public const int iTOOLBAR_PRINT			= 17;
	    public const int iTOOLBAR_PREVIEW		= 18;
	    public const int iTOOLBAR_INVPOST		= 19;
	    public const int iTOOLBAR_INVPOSTPRINT	= 20;
	    public const int iTOOLBAR_INVPOSTNEW	= 21;
	    /// <summary>
	    /// INVPREVIEW shares 18 with iTOOLBAR_PREVIEW. Code comparing against either gets the same
	    /// result, and C# does not allow both as separate case labels in one switch.
	    /// </summary>
	    public const int iTOOLBAR_INVPREVIEW	= 18;
	    public const int iTOOLBAR_INVSUSPEND	= 22;
	    public const int iTOOLBAR_INVCANCEL		= 23;
	    public const int iTOOLBAR_MENUCHECK		= 24;
	    public const int iTOOLBAR_FITTOHEIGHT	= 25;
	    public const int iTOOLBAR_FITTOWIDTH	= 26;
	    public const int iTOOLBAR_ZOOMIN		= 27;
	    public const int iTOOLBAR_ZOOMOUT		= 28;
	    public const int iTOOLBAR_NEXTPAGE		= 29;
	    public const int iTOOLBAR_PREVPAGE		= 30;
	    public const int iTOOLBAR_SHOWHIDETREE	= 31;
	    public const int iTOOLBAR_EDITFORM		= 32;
	    public const int iTOOLBAR_ACTIVITY		= 33;
	    public const int iTOOLBAR_SUSPENSE		= 34;
	    public const int iTOOLBAR_CUSTOMER		= 35;
	    public const int iTOOLBAR_CLAIM			= 36;
	    public const int iTOOLBAR_SCHEDULE		= 37;
	    public const int iTOOLBAR_IMPORT		= 38;
	    public const int iTOOLBAR_EXPORT		= 39;
	    public const int iTOOLBAR_PRORATA		= 40;
	    public const int iTOOLBAR_REPORTS		= 41;
	    public const int iTOOLBAR_REFRESH		= 42;
	    public const int iTOOLBAR_CSV			= 43;
	    public const int iTOOLBAR_PREVIEWCOVERPAGE	= 44;
	    public const int iTOOLBAR_INVPOSTEMAIL	= 45;
	    public const int iTOOLBAR_DECPAGE		= 46;
	    public const int iTOOLBAR_DATE			= 47;
	    public const int iTOOLBAR_TIME			= 48;
	    public const int iTOOLBAR_USER			= 49;
	    /// <summary>
	    /// LAUNCHWORD is 63, out of sequence with the entries around it. Neither 50 nor 62 is used
	    /// by any iTOOLBAR constant.
	    /// </summary>
	    public const int iTOOLBAR_LAUNCHWORD	= 63;
	    /// <summary>
	    /// EDITMERGE continues the sequence at 51, directly after iTOOLBAR_USER (49), because
	    /// LAUNCHWORD was moved to 63.
	    /// </summary>
	    public const int iTOOLBAR_EDITMERGE		= 51;
	    public const int iTOOLBAR_ARROWLEFT		= 52;
	    public const int iTOOLBAR_ARROWRIGHT	= 53;
	    public const int iTOOLBAR_ARROWUP		= 54;
	    public const int iTOOLBAR_ARROWDOWN		= 55;
	    public const int iTOOLBAR_MERGEFIELDMAINT	= 56;
	    public const int iTOOLBAR_COPY			= 57;
	    public const int iTOOLBAR_MERGEVIEW		= 58;
	    public const int iTOOLBAR_MERGEPRINT	= 59;
	    public const int iTOOLBAR_EMAIL			= 60;
	    public const int iTOOLBAR_FORMLETTERMAINT	= 61;
	    /// <summary>
	    /// SCHEDULEMAINT shares 61 with FORMLETTERMAINT, so the two cannot be told apart by value
	    /// and cannot both be case labels in one switch.
	    /// </summary>
	    public const int iTOOLBAR_SCHEDULEMAINT	= 61;
        
        /// <summary>
        /// The numbering picks up at 64 after LAUNCHWORD (63) and runs up to 69 without gaps.
        /// </summary>
        public const int iTOOLBAR_TRANSACTNOW = 64;
	    public const int iTOOLBAR_POLICYCANCEL	= 65;
	    public const int iTOOLBAR_POLICYCOMPARE = 66;
	    public const int iTOOLBAR_POLICYENDORSE = 67;
	    public const int iTOOLBAR_POLICYRENEW	= 68;
	    public const int iTOOLBAR_DOCSFOLDER	= 69;
	    // Following are under Creates menu item
        public const int iTOOLBAR_EXPORT_DATA_SCHEDULE = 70;
        public const int iTOOLBAR_IMPORT_DATA_SCHEDULE = 71;
        

        /// <summary>
        /// The later toolbar entries run from 72 up to 83 without gaps. The next new entry would
        /// take 84, after checking that nothing else in the class already uses that value for a
        /// toolbar.
        /// </summary>
        public const int iTOOLBAR_SETWRITE      = 72;
        public const int iTOOLBAR_DISTGRPSETUP  = 73;
		public const int iTOOLBAR_DOC360       = 74;
		public const int iTOOLBAR_PREVAIL       = 75;
        public const int iTOOLBAR_APPLICATION_PREVIEW = 76;
		public const int iTOOLBAR_CERTHOLDER_GROUPNAMESETUP = 77;
		public const int iTOOLBAR_DOCDESIGNER = 78;
		public const int iTOOLBAR_UNDELIVEREDNOTIFICATION = 79;
		public const int iTOOLBAR_NOTIFICATIONSERVICESETUP = 80;
		public const int iTOOLBAR_ENGAGE = 81;
		public const int iTOOLBAR_WORKSMART = 82;
		public const int iTOOLBAR_DOCUSIGN = 83;

		#region Toolbar Hints
	    /// <summary>
	    /// Where these strings are used as Windows menu captions, an ampersand marks the next
	    /// letter as the keyboard access key and is not shown itself. Post and Post and New use
	    /// different letters, P and N.
	    /// </summary>
	    public const string strMENUITEM_FILE_POST		= "&Post";
	    public const string strMENUITEM_FILE_POSTNEW	= "Post and &New";
	    public const string strMENUITEM_FILE_CANCEL		= "&Cancel";
	    public const string strMENUITEM_FILE_COPY		= "&Copy";
	    /// <summary>
	    /// Within the endorsement captions, each ampersand comes before a different letter: A, N,
	    /// u, C, Q, I, S, y, d, t, e and v. A new caption in this group needs a letter not yet
	    /// taken.
	    /// </summary>
	    public const string strMENUITEM_ENDORSE_ANNRERATE	= "&Anniversary Re-Rate...";
	    public const string strMENUITEM_ENDORSE_NONREN	= "&Non-Renewal...";
	    public const string strMENUITEM_ENDORSE_POLICYUNSPEC = "Policy (&un-specified)...";
	    public const string strMENUITEM_ENDORSE_POLICYCHANGE = "Policy &Change...";
	    public const string strMENUITEM_ENDORSE_POLICYCHANGEQUOTE = "Policy Change &Quote...";
	    public const string strMENUITEM_ENDORSE_POLICYINQUIRY = "Policy &Inquiry...";
	    public const string strMENUITEM_ENDORSE_POLICYSYNC = "Policy &Synchronization...";
	    public const string strMENUITEM_ENDORSE_POLICYSYNCREQ = "Policy S&ynchronization Request...";
	    public const string strMENUITEM_ENDORSE_PREMAUDIT = "Premium Au&dit...";
	    public const string strMENUITEM_ENDORSE_REINSTATE = "Reins&tatement...";
	    public const string strMENUITEM_ENDORSE_REISSUE = "R&e-Issue...";
	    public const string strMENUITEM_ENDORSE_REVNONREN = "Re&versal of Non-Renewal...";
	    /// <summary>
	    /// The renewal captions use the access letters R, Q, s, e and w, all different within the
	    /// group.
	    /// </summary>
	    public const string strMENUITEM_RENREW_RENPOLICY = "&Renew Policy...";
	    public const string strMENUITEM_RENREW_RENQUOTE	= "Renewal &Quote...";
	    public const string strMENUITEM_RENREW_RENREQ	= "Renewal Reque&st...";
	    public const string strMENUITEM_RENREW_RENREQUOTE = "Renewal R&e-Quote...";
	    public const string strMENUITEM_RENREW_REWRITE	= "Re&write...";
	    /// <summary>
	    /// The binder captions use E, R and p, and the cancellation captions use C and R. Each set
	    /// has no repeats within its own group.
	    /// </summary>
	    public const string strMENUITEM_BINDER_ENDORSE	= "&Endorsement...";
	    public const string strMENUITEM_BINDER_RENEWAL	= "&Renewal...";
	    public const string strMENUITEM_BINDER_REPLACE	= "Re&place...";
	    public const string strMENUITEM_CANCELLATION_CONFIRM = "&Confirmation...";
	    public const string strMENUITEM_CANCELLATION_REQUEST = "&Request...";
	    /// <summary>
	    /// The transaction captions use E, R, w, C and B. The TransactNow quote adds Q, so all six
	    /// differ.
	    /// </summary>
	    public const string strMENUITEM_TRANS_ENDORSE	= "&Endorse...";
	    public const string strMENUITEM_TRANS_RENEW		= "&Renew...";
	    public const string strMENUITEM_TRANS_REWRITE	= "Re&write...";
	    public const string strMENUITEM_TRANS_CANCEL	= "&Cancel...";
	    public const string strMENUITEM_TRANS_BINDERBILL	= "&Binder Bill...";
        public const string strMENUITEM_TRANSACTNOW_QUOTE = "&Quote TNOW...";

        /// <summary>
        /// The invoice captions use P, r, m, v, S and C, so each action in the group has its own
        /// access letter.
        /// </summary>
        public const string strMENUITEM_INVOICE_POST			= "&Post";
	    public const string strMENUITEM_INVOICE_POSTPRINT		= "Post and P&rint";
	    public const string strMENUITEM_INVOICE_POSTEMAIL		= "Post and E&mail";
	    public const string strMENUITEM_INVOICE_PREVIEW			= "Pre&view...";
	    public const string strMENUITEM_INVOICE_SUSPEND		= "&Suspend...";
	    public const string strMENUITEM_INVOICE_CANCEL			= "&Cancel...";

	    //Business Unit Architecture Specific Menu Items
        public const string strMENUITEM_BUSUNIT_FILTER =		"&Business Unit Filtering";
	    public const string strMENUITEM_BUSUNITASSIGN_RESET =   "&Reset Business Unit Assignment";

	    //Toolbar ids and Strings for Transaction Maintenance in the Log Window
	    public const string strTOOLITEM_POLICYENDORSE	= "Endorse";
	    public const string strTOOLITEM_POLICYCANCEL	= "Cancel";
	    public const string strTOOLITEM_POLICYRENEW		= "Renew";
	    public const string strTOOLBARHINT_POST = "Post";
	    public const string strTOOLBARHINT_CANCEL = "Cancel";
		#endregion

		/// <summary>
		/// This value is a single dotted two-part name, not a caption. Both parts have to match the
		/// object that whatever consumes this string resolves it against.
		/// </summary>
		public const string strLAUNCHMENUSPROC = "LaunchMenu.sps_LMenuForClientCache";
    }
}
