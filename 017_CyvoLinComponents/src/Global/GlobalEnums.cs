/*
 * Declares shared enumerations in two regions: account define codes and check-out type codes, both
 * backed by short, plus checkpoint keys, a bit-flag mapping type, SSO status codes and form modes.
 * The file holds no logic. Every member carries an explicit value, so casts, comparisons and
 * Enum.Parse work with the numbers, not with the declaration order. Reordering members changes
 * nothing, but changing a number changes the value that every cast or comparison against that
 * member sees.
 */
using System;

//These enums are separated into categories
//Please maintain that separation and add new enums accordingly
namespace CyvoLin.Components.Global 
{
    #region Base Enum Define types
    
    /// <summary>
    /// Backed by short, so converting to or from int needs an explicit cast, and values must stay
    /// within -32768 to 32767. Two negative sentinels sit below an unbroken run of account codes
    /// from 1 to 98. A test such as value &gt;= ACCT_ARC &amp;&amp; value &lt;= ACCT_ACCVENPAY
    /// therefore takes in every positive member and neither sentinel.
    /// </summary>
    public enum GLSADefine : short
    {
        /// <summary>
        /// Held at -2, one below ACCT_UNKNOWN, so callers can tell the two sentinels apart and
        /// neither can clash with a positive account code.
        /// </summary>
        ACCT_NONSYSTEMACCOUNT = -2   // used to indicate if a transaction should be generated on this transaction class
        ,
        ACCT_UNKNOWN = -1   // used to indicate an invalid LbixCashType

        ,
        /// <summary>
        /// Real codes start at 1, so 0, which is default(GLSADefine), names no member. A field
        /// never assigned holds 0, and Enum.IsDefined returns false for it rather than matching a
        /// code or a sentinel.
        /// </summary>
        ACCT_ARC = 1
        ,
        ACCT_ARB = 2
        ,
        ACCT_DSARC = 3
        ,
        ACCT_DSARB = 4
        ,
        ACCT_DBARC = 5
        ,
        ACCT_DBARB = 6
        ,
        ACCT_DABCIIC = 7
        ,
        ACCT_DABCIBC = 8
        ,
        ACCT_DABCEC = 9
        ,
        ACCT_DABCEB = 10
        ,
        ACCT_DDBCEC = 11
        ,
        ACCT_DDBCEB = 12
        ,
        ACCT_APIC = 13
        ,
        ACCT_APBC = 14
        ,
        ACCT_CPC = 15
        ,
        ACCT_CPB = 16
        ,
        ACCT_ABCIIC = 17
        ,
        ACCT_ABCIBC = 18
        ,
        ACCT_DBCIIC = 19
        ,
        ACCT_DBCIBC = 20
        ,
        ACCT_ABCEC = 21
        ,
        ACCT_ABCEB = 22
        ,
        ACCT_DBCEC = 23
        ,
        ACCT_DBCEB = 24
        ,
        ACCT_ARFC = 25
        ,
        ACCT_DBCRIC = 26
        ,
        ACCT_DBCRBC = 27
        ,
        ACCT_DSARFC = 28
        ,
        ACCT_DBARFC = 29
        ,
        ACCT_DAPFI = 30
        ,
        ACCT_DBDPIC = 31
        ,
        ACCT_DBDPBC = 32
        ,
        ACCT_APFI = 33
        ,
        ACCT_LCIC = 34
        ,
        ACCT_LCIB = 35
        ,
        ACCT_KAPIC = 36
        ,
        ACCT_KAPBC = 37
        ,
        ACCT_KCPC = 38
        ,
        ACCT_KCPB = 39
        ,
        ACCT_KABCIIC = 40
        ,
        ACCT_KABCIBC = 41
        ,
        ACCT_KDBCIIC = 42
        ,
        ACCT_KDBCIBC = 43
        ,
        ACCT_KABCEC = 44
        ,
        ACCT_KABCEB = 45
        ,
        ACCT_KDBCEC = 46
        ,
        ACCT_KDBCEB = 47
        ,
        ACCT_KDBCRIC = 48
        ,
        ACCT_KDBCRBC = 49
        ,
        ACCT_KDBDPIC = 50
        ,
        ACCT_KDBDPBC = 51
        ,
        ACCT_KLCIC = 52
        ,
        ACCT_KLCIB = 53
        ,
        ACCT_KAPFI = 54
        ,
        ACCT_KARDIFF = 55
        ,
        ACCT_DBDPFC = 56
        ,
        ACCT_KDBDPFC = 57
        ,
        ACCT_DBCC = 58
        ,
        ACCT_IBT = 59
        ,
        ACCT_BRSADJ = 60
        ,
        ACCT_APFC = 61
        ,
        ACCT_KAPFC = 62

        ,
        /// <summary>
        /// Blank-line breaks mark groups of eight codes (63 to 70, 71 to 78, 79 to 86) that repeat
        /// one naming pattern under different prefixes. The numbering runs on across the breaks
        /// without gaps.
        /// </summary>
        ACCT_LHABCIIC = 63
        ,
        ACCT_LHABCIBC = 64
        ,
        ACCT_LHKABCIIC = 65
        ,
        ACCT_LHKABCIBC = 66
        ,
        ACCT_LHDBCIIC = 67
        ,
        ACCT_LHDBCIBC = 68
        ,
        ACCT_LHKDBCIIC = 69
        ,
        ACCT_LHKDBCIBC = 70

        ,
        ACCT_OABCIIC = 71
        ,
        ACCT_OABCIBC = 72
        ,
        ACCT_OKABCIIC = 73
        ,
        ACCT_OKABCIBC = 74
        ,
        ACCT_ODBCIIC = 75
        ,
        ACCT_ODBCIBC = 76
        ,
        ACCT_OKDBCIIC = 77
        ,
        ACCT_OKDBCIBC = 78

        ,
        ACCT_FSABCIIC = 79
        ,
        ACCT_FSABCIBC = 80
        ,
        ACCT_FSKABCIIC = 81
        ,
        ACCT_FSKABCIBC = 82
        ,
        ACCT_FSDBCIIC = 83
        ,
        ACCT_FSDBCIBC = 84
        ,
        ACCT_FSKDBCIIC = 85
        ,
        ACCT_FSKDBCIBC = 86
        ,
        /// <summary>
        /// 87 through 92 take two codes from each of the LH, O and FS groups, in that order, under
        /// an added D prefix.
        /// </summary>
        ACCT_DLHABCIIC = 87
        ,
        ACCT_DLHABCIBC = 88
        ,
        ACCT_DOABCIIC = 89
        ,
        ACCT_DOABCIBC = 90
        ,
        ACCT_DFSABCIIC = 91
        ,
        ACCT_DFSABCIBC = 92

        ,
        ACCT_DLCIC = 93
        ,
        ACCT_DLCIB = 94

        ,
        ACCT_EMPDW = 95
        ,
        ACCT_EMPER = 96

        ,
        ACCT_BNKHOLD = 97

        ,
        /// <summary>
        /// 98 is the highest account code, so 99 is the next value that keeps the run unbroken.
        /// </summary>
        ACCT_ACCVENPAY = 98

    };

    /// <summary>
    /// Int-backed keys numbered 1 through 39 without gaps. No member has 0, so an unassigned
    /// CheckpointKey holds an unnamed value that Enum.IsDefined rejects.
    /// </summary>
    public enum CheckpointKey
    {
        CLAIM = 1, 
        CLAIM_DELETE = 2, 
        CONTACT_BOOK = 3, 
        CUSTOMER = 4, 
        DEC_PAGE_VIEW = 5,
        DOWNLOAD = 6, 
        EFORMS_PRINT_FAX = 7, 
        EFORMS_EMAIL = 8, 
        EFORMS_SESSION_VIEW_EDIT = 9, 
        EFORMS_SESSION_EDIT = 10, 
        SINGLE_TRAN_EXPORT = 11, 
        FORM_LETTER_MULTI_CUST = 12, 
        FORM_LETTER_SINGLE_CUST = 13, 
        FORM_LETTER_SINGLE_NON_CUST = 14, 
        SINGLE_TRAN_IMPORT = 15, 
        INVOICE_VOID = 16, 
        INVOICE_POSTING = 17, 
        INVOICE_CORRECTION_POSTING = 18, 
        POLICY_DELETE = 19, 
        POLICY_EDIT = 20, 
        POLICY_VIEW = 21, 
        SCHEDULES_PROPOSALS_MULTI = 22, 
        SCHEDULES_PROPOSALS_SINGLE = 23, 
        SUBMISSION_DELETE = 24, 
        SUBMISSION_EDIT = 25, 
        SUBMISSION_VIEW = 26, 
        TRANSACTNOW_REQUEST = 27,
        BENEFITS_INTEGRATION = 28,
        /// <summary>
        /// The per-form e-forms keys run in the same form order twice: email at 29 to 33 and
        /// print/fax at 34 to 38. Each print/fax key is therefore its email key plus 5, for example
        /// 29 and 34.
        /// </summary>
        EFORMS_BINDER_EMAIL = 29,
        EFORMS_CERTIFICATE_EMAIL = 30,
        EFORMS_EPI_EMAIL = 31,
        EFORMS_LPR_EMAIL = 32,
        EFORMS_CHANGE_REQUEST_EMAIL = 33,
        EFORMS_BINDER_PRINT_FAX = 34,
        EFORMS_CERTIFICATE_PRINT_FAX = 35,
        EFORMS_EPI_PRINT_FAX = 36,
        EFORMS_LPR_PRINT_FAX = 37,
        EFORMS_CHANGE_REQUEST_PRINT_FAX = 38, 
        SETWRITE_INTEGRATION = 39
    };

    //ELF_ClientSystemSetup Mapping Type
    [FlagsAttribute]
    public enum ELF_MappingType
    {
        /// <summary>
        /// Each member is a distinct power of two, so values combine with bitwise OR. For example,
        /// NONINTEGRATED | INTEGRATED is 5, which ToString shows as "NONINTEGRATED, INTEGRATED"; to
        /// test one flag, use HasFlag or (value &amp; INTEGRATED) != 0. No member is 0, so an empty
        /// combination and the default value both print as "0".
        /// </summary>
        NONINTEGRATED = 1, 
        PARTINTEGRATED = 2,
        INTEGRATED = 4     
    };

    //Status codes coming out of the checkSSOStatus call
    public enum SSOStatus
    {
        /// <summary>
        /// Being 0, Registered is also default(SSOStatus), so a status field never assigned reads
        /// as Registered.
        /// </summary>
        Registered = 0, //Everything is considered 'OK'
        Unregistered = 1, //Meaning > 0 ? The mapping is in-complete and not all accounts are linked
        /// <summary>
        /// At 2, Pending lies above 0 like Unregistered, so a status &gt; 0 test treats it as not
        /// registered as well.
        /// </summary>
        Pending = 2
    }

    public enum WinformMode
    {
        /// <summary>
        /// Unknown is 0 and so the default: an unset mode reads as Unknown, not as New, Edit or
        /// View.
        /// </summary>
        Unknown = 0,
        New = 1,
        Edit = 2,
        View = 3
    }
    #endregion

    #region Misc Global enums
    /// <summary>
    /// Backed by short, like GLSADefine. Declaration order does not follow value order, since codes
    /// such as CKOUT_TYPE_BUDGETS = 96 sit among the low numbers. Checked member by member, the
    /// enum uses each value from 0 to 131 exactly once, so 132 is the next free value.
    /// Enum.GetValues returns members sorted by value, not in the order written here.
    /// </summary>
    public enum CheckOutType : short 
    {
        /// <summary>
        /// At 0 this member is default(CheckOutType), so an unassigned check-out type reads as
        /// CKOUT_TYPE_BANKADJUST instead of an unnamed value.
        /// </summary>
        CKOUT_TYPE_BANKADJUST = 0
        ,
        CKOUT_TYPE_BANKDEPOSIT = 1
        ,
        CKOUT_TYPE_BANKSETUP = 2
        ,
        CKOUT_TYPE_BR = 3
        ,
        CKOUT_TYPE_BROKERSETUP = 4
        ,
        CKOUT_TYPE_BROKERSTMT = 5
        ,
        /// <summary>
        /// Placed here by name between 5 and 6. Code that walks the members by value meets it after
        /// CKOUT_TYPE_DLSTMTUTIL (95) and before CKOUT_TYPE_VENDORINVOICE (97).
        /// </summary>
        CKOUT_TYPE_BUDGETS = 96

        ,
        CKOUT_TYPE_CD = 6
        ,
        CKOUT_TYPE_CHKPRN = 7
        ,
        CKOUT_TYPE_COMPANYSETUP = 8
        ,
        CKOUT_TYPE_CR =9
        ,
        CKOUT_TYPE_CUSTOMERSETUP = 10
        ,
        CKOUT_TYPE_CUSTSTMT = 11
        ,
        CKOUT_TYPE_DB = 12

        ,
        CKOUT_TYPE_DBE = 94

        ,
        CKOUT_TYPE_DELETEPURGE = 13

        ,
        CKOUT_TYPE_DLSTMTUTIL = 95

        ,
        CKOUT_TYPE_DNL = 14
        ,
        CKOUT_TYPE_DP = 15
        ,
        CKOUT_TYPE_EMPLOYEESETUP = 16
        ,
        CKOUT_TYPE_FYE = 17
        ,
        CKOUT_TYPE_INTERBANKTRANSFER = 18
        ,
        CKOUT_TYPE_JE =19
        ,
        CKOUT_TYPE_LAUNCHPROGRAMSETUP = 88
            
        ,
        /// <summary>
        /// Only the LS_ codes 20 to 29 run in sequence. The other LS_ codes are scattered: 55, 66,
        /// 75 to 83, 99, 109 to 112, and 115 to 116. A range test on 20 to 29 therefore misses most
        /// LS_ members.
        /// </summary>
        CKOUT_TYPE_LS_ADDITIONALINTERESTTYPE = 20
        ,
        CKOUT_TYPE_LS_ATTACHMENT = 21
        ,
        CKOUT_TYPE_LS_COMPANYPERSONNELPOSITION = 22
        ,
        CKOUT_TYPE_LS_COVERAGEOPTION = 23
        ,
        CKOUT_TYPE_LS_DOCUMENTCATEGORIES = 55

        ,
        CKOUT_TYPE_LS_DOCUMENTTYPES = 99

        ,
        CKOUT_TYPE_LS_DRIVERSTATUS = 24
        ,
        CKOUT_TYPE_LS_DRIVERVIOLATION = 25

        ,
        CKOUT_TYPE_LS_ENTITYTYPE = 66
            
        ,
        CKOUT_TYPE_LS_KINDOFLOSS = 26
        ,
        CKOUT_TYPE_LS_PERSONALPROPERTYCLASS = 27
        ,
        CKOUT_TYPE_LS_SUBJECTOFINSURANCE = 28
        ,
        CKOUT_TYPE_LS_VEHICLEBODYTYPE = 29

        ,
        CKOUT_TYPE_MERGECUSTOMER = 113

        ,
        CKOUT_TYPE_POL = 30
        ,
        CKOUT_TYPE_RECEIPTVOID = 31
        ,
        CKOUT_TYPE_RUNCAMPAIGN = 32
        ,
        /// <summary>
        /// The SA_ codes form one unbroken run from 33 to 48, so a range test on those bounds
        /// selects all of them and nothing else.
        /// </summary>
        CKOUT_TYPE_SA_ACTIONS =33
        ,
        CKOUT_TYPE_SA_ADDITIONALINTERESTS = 34
        ,
        CKOUT_TYPE_SA_AGENCY = 35
        ,
        CKOUT_TYPE_SA_BILLINGCHARGESANDCREDITS = 36
        ,
        CKOUT_TYPE_SA_CENTERVIEWCUSTOMIZATIONS = 37
        ,
        CKOUT_TYPE_SA_CHARTOFACCOUNTS = 38
        ,
        CKOUT_TYPE_SA_COLORSETUP = 39
        ,
        CKOUT_TYPE_SA_COMPANYPLANS = 40
        ,
        CKOUT_TYPE_SA_COVERAGES = 41
        ,
        CKOUT_TYPE_SA_GLOBALCHANGE = 42
        ,
        CKOUT_TYPE_SA_LINEOFBUSINESS = 43
        ,
        CKOUT_TYPE_SA_NOTATIONS = 44
        ,
        CKOUT_TYPE_SA_PAYMENTPLANS = 45
        ,
        CKOUT_TYPE_SA_PROFILE = 46
        ,
        CKOUT_TYPE_SA_USEROPTIONS = 47
        ,
        CKOUT_TYPE_SA_XREFERENCES = 48

        ,
        CKOUT_TYPE_ACSTMT = 49

        ,  
        CKOUT_TYPE_PCSTMT = 90

        ,
        CKOUT_TYPE_STORETRANSACTIONS = 50
        ,
        CKOUT_TYPE_TARGETLISTS = 51
        ,
        CKOUT_TYPE_TARGETLISTSUPDATE = 52
        ,
        CKOUT_TYPE_VENDORSETUP = 53
        ,
        CKOUT_TYPE_VOIDCHECKNUMBERS = 54
        ,
        CKOUT_TYPE_CUSTOMIZEUSERCENTER = 56
        ,
        CKOUT_TYPE_LINKEDITOR = 57
        ,
        CKOUT_TYPE_MESSAGEEDITOR = 58
        ,
        CKOUT_TYPE_LEADLISTADMIN = 59
        ,
        CKOUT_TYPE_LEADLISTDEFINE = 60
        ,
        CKOUT_TYPE_LEADLISTPREVIEW = 61
        ,
        CKOUT_TYPE_LEADLISTMAINT = 62
        ,
        CKOUT_TYPE_SECURITYGROUPSETUP = 63
        ,
        CKOUT_TYPE_SUBMISSIONGROUP = 64
        ,
        CKOUT_TYPE_ACORDFORMVIEWER = 65
        ,
        CKOUT_TYPE_RECURRING = 67
        ,
        CKOUT_TYPE_ACTIVITYSUSPENSE = 68
        ,
        CKOUT_TYPE_CLAIM = 69
        ,
        CKOUT_TYPE_CONTACTBOOK = 70
        ,
        CKOUT_TYPE_FTPDOWNLOAD = 71
        ,
        CKOUT_TYPE_SINGLETRANEXPORT = 72
        ,
        CKOUT_TYPE_SINGLETRANIMPORT = 73
        ,
        CKOUT_TYPE_COMPANYUTILITY = 74
        ,
        CKOUT_TYPE_LS_BUSINESSTYPE = 75
        ,
        CKOUT_TYPE_LS_CLAIMCONTACTTYPE = 76
        ,
        CKOUT_TYPE_LS_CLAIMPAIDBYTYPE = 77
        ,
        CKOUT_TYPE_LS_CLAIMPAYMENTTYPE = 78
        ,
        CKOUT_TYPE_LS_CONSTRUCTIONTYPE = 79
        ,
        CKOUT_TYPE_LS_HEATTYPE = 80
        ,
        CKOUT_TYPE_LS_OCCUPATION = 81
        ,
        CKOUT_TYPE_LS_POSITION = 82
        ,
        CKOUT_TYPE_LS_RELATIONSHIP = 83
        ,
        CKOUT_TYPE_CAMPAIGN = 84
        ,
        CKOUT_TYPE_CAMPAIGNPARTICIPANT = 85

        ,
        CKOUT_TYPE_SPECLOB = 86
        ,
        CKOUT_TYPE_SPECLOBSETUP = 87

        ,
        CKOUT_TYPE_UTIL_CODECHECK = 89

        ,
        CKOUT_TYPE_NOTES = 91

        ,
        //Converts a Pol.LobID from Commercial to Benefits (ILCS, THS, DAPHNE)
        CKOUT_TYPE_CONVTOBENELOB = 92
        ,
        //Converts a Pol.PolID from Commercial (ILCS, THS, DAPHNE) to a Benefits Policy
        CKOUT_TYPE_CONVTOBENEPOL = 93
        ,
        //Vendor Invoice
        CKOUT_TYPE_VENDORINVOICE = 97
        ,
        //Pay Vendor
        CKOUT_TYPE_PAYVENDOR = 98
        ,
        //InterVendor Division Transfer
        CKOUT_TYPE_VPINTERDIVTRANSFER = 100
        ,
        CKOUT_TYPE_BANKSEC = 101
        ,
        CKOUT_TYPE_RENEWALLISTPOLICY = 102
        ,
        CKOUT_TYPE_BUSINESSUNITASSIGNMENT = 103
        ,
        CKOUT_TYPE_BUSINESSUNITSETUP = 104
        ,
        CKOUT_TYPE_RENEWALLISTTOOL = 105
        ,
        CKOUT_TYPE_CUSTOMMERGEMAPPING = 106
        ,
        CKOUT_TYPE_STATESPECIFICCOMPANY = 107
        ,
        CKOUT_TYPE_REFGROUPSETUP = 108
        ,
        CKOUT_TYPE_LS_GROUPTYPE = 109
        ,
        CKOUT_TYPE_LS_BUSINESSORIGIN = 110
        ,
        CKOUT_TYPE_LS_ACQUISITION = 111
        ,
        CKOUT_TYPE_LS_SERVICEAGREEMENTTYPE = 112
        ,
        CKOUT_TYPE_BANKDEPOSITIMPORT = 114
        ,
        CKOUT_TYPE_LS_REFERRALNAMES = 115
        ,
        CKOUT_TYPE_LS_REFERRALLOCATIONS = 116
        ,
        CKOUT_TYPE_NEWWRITINGCOMPANY = 117
        ,
        CKOUT_TYPE_UPDATEWRITINGCOMPANYADDRESS = 118
        ,
        /// <summary>
        /// Values 119 through 131 are exactly the thirteen CUSTOMMERGEMAPPING_*ALL members, so a
        /// range test on those bounds selects all of them. Plain CKOUT_TYPE_CUSTOMMERGEMAPPING
        /// stays at 106, outside that range.
        /// </summary>
        CKOUT_TYPE_CUSTOMMERGEMAPPING_MAPCOALL = 119
        ,
        CKOUT_TYPE_CUSTOMMERGEMAPPING_MAPPRCALL = 120
        ,
        CKOUT_TYPE_CUSTOMMERGEMAPPING_MAPBUALL = 121
        ,
        CKOUT_TYPE_CUSTOMMERGEMAPPING_MAPBROKEMPALL = 122
        ,
        CKOUT_TYPE_CUSTOMMERGEMAPPING_MAPCOVALL = 123
        ,
        CKOUT_TYPE_CUSTOMMERGEMAPPING_MAPPLANALL = 124
        ,
        CKOUT_TYPE_CUSTOMMERGEMAPPING_MAPLOBALL = 125
        ,
        CKOUT_TYPE_CUSTOMMERGEMAPPING_MAPGENALL = 126
        ,
        CKOUT_TYPE_CUSTOMMERGEMAPPING_MRGATMDEFAULTALL = 127
        ,
        CKOUT_TYPE_CUSTOMMERGEMAPPING_MAPGLALL = 128
        ,
        CKOUT_TYPE_CUSTOMMERGEMAPPING_MAPSETUPBILLINGTRANALL = 129
        ,
        CKOUT_TYPE_CUSTOMMERGEMAPPING_MAPVENDORALL = 130
        ,
        CKOUT_TYPE_CUSTOMMERGEMAPPING_MAPBANKALL = 131
    }
    #endregion

}
