/*
 * Gathers the literal values the rest of the program shares so they are not repeated:
 * one-character and small-integer codes stored in database columns, stored-procedure parameter
 * names and column names, lookup-table numbers, abstraction names, message text, GUID strings for
 * fixed records, and a few format strings. Nearly every member is a public const. The C# compiler
 * copies a const's value into each assembly that references it, so a changed value reaches other
 * assemblies only after they are rebuilt. The DateTime, Guid and service-agent members at the end
 * are static fields read at run time instead, and one nested flags enum closes the class.
 */
using System;
using System.Diagnostics;

namespace CyvoLin.Components.Global
{
	/// <summary>
	/// Holds no instance state: every member is a const, a static field or the nested enum, so
	/// callers read values through the type name, for example Constants.sINV_TYPE_DIRECT_BILL,
	/// which yields the short 2.
	/// </summary>
	public class Constants
	{
		//installer will pull this value out with a wrapper pInvoke call
		public const string strSOFTWARE_VERSION = "21.1";

		/// <summary>
		/// used to differentiate between master and subordinate customers using flags bit 0
		/// </summary>
		public const char chCUST_MASTERSUBTRACK_MASTER = 'M';
		/// <summary>
		/// Pairs with 'M' above as the only two tracking values. The letter 'S' recurs in this
		/// class with unrelated meanings, such as the standard binder status and the single-entity
		/// mode. A character therefore means something only together with the column it was read
		/// from, and a test must use the constant that belongs to that column.
		/// </summary>
		public const char chCUST_MASTERSUBTRACK_SUBCUST = 'S';

		// used for invoice items binder status flag in the invitems table
		public const char chINV_BINDERSTATUS_STANDARD = 'S';
		/// <summary>
		/// Binder status is a single char per invoice item. 'S' here is the same character as
		/// chCUST_MASTERSUBTRACK_SUBCUST, and the two compare equal as values, so mixing the groups
		/// would match the wrong meaning.
		/// </summary>
		public const char chINV_BINDERSTATUS_BINDER = 'B';
		/// <summary>
		/// 'R' marks a replaced binder item. S, B and R are three distinct characters, so a single
		/// switch on the column value separates every binder status defined here.
		/// </summary>
		public const char chINV_BINDERSTATUS_REPLACED = 'R';

		// used for invoice types in the inv table
		public const short sINV_TYPE_AGENCY_BILL = 1;
		/// <summary>
		/// Invoice types are short integers. Agency bill is 1, direct bill 2, commission statement
		/// 3 and direct bill entry 4. Beginning balance jumps to 17, and no constant in this group
		/// takes 5 through 16, so a range test of 1..4 does not include beginning balances.
		/// </summary>
		public const short sINV_TYPE_DIRECT_BILL = 2;
		public const short sINV_TYPE_COMM_STMT = 3;
		public const short sINV_TYPE_DIRECT_BILL_ENTRY = 4;
		/// <summary>
		/// 17 is also the value of sACCT_BEGINBAL_JE in the transaction-kind group further down, so
		/// beginning balances carry the same number in both groups even though the two groups
		/// describe different columns.
		/// </summary>
		public const short sINV_TYPE_BEGINBAL = 17;

		// used for OA Invoice types in the inv table
		public const short sINV_TYPE_OA_AGCYCUST = 101;
		/// <summary>
		/// OA invoice types start at 101, above every standard type in the previous group, so both
		/// sets can share the inv table's type column without two meanings landing on one number.
		/// They come in families: agency 101–102, broker 103–105 and finance company 106–108, each
		/// with customer and customer-policy variants where present.
		/// </summary>
		public const short sINV_TYPE_OA_AGCYCUSTPOL = 102;
		public const short sINV_TYPE_OA_BROKER = 103;
		public const short sINV_TYPE_OA_BROKERCUST = 104;
		public const short sINV_TYPE_OA_BROKERCUSTPOL = 105;
		public const short sINV_TYPE_OA_FINCO = 106;
		public const short sINV_TYPE_OA_FINCOCUST = 107;
		public const short sINV_TYPE_OA_FINCOCUSTPOL = 108;

		// used for OAORIGIN in inv table
		public const short sINV_OAORIGIN_DBUPDATE = 1;
		/// <summary>
		/// After the database-update origin (1) and the apply origin (2), the origins run in blocks
		/// of three. Cash disbursements are 3–5, cash receipts 6–8 and journal entries 9–11, and
		/// each block is ordered insured, broker, finance company. For example, a cash receipt
		/// against broker receivables is the receipts base 6 plus the broker offset 1, giving 7,
		/// which is sINV_OAORIGIN_CR_BROKERAR.
		/// </summary>
		public const short sINV_OAORIGIN_APPLYCROAI = 2;
		public const short sINV_OAORIGIN_CD_INSUREDAR = 3;
		public const short sINV_OAORIGIN_CD_BROKERAR = 4;
		public const short sINV_OAORIGIN_CD_FINCOAR = 5;
		public const short sINV_OAORIGIN_CR_INSUREDAR = 6;
		public const short sINV_OAORIGIN_CR_BROKERAR = 7;
		public const short sINV_OAORIGIN_CR_FINCOAR = 8;
		public const short sINV_OAORIGIN_JE_INSUREDAR = 9;
		public const short sINV_OAORIGIN_JE_BROKERAR = 10;
		public const short sINV_OAORIGIN_JE_FINCOAR = 11;

		// used for invoices invpol relation flag in the inv table
		public const char chINV_POL_RELATED = 'P';
		/// <summary>
		/// 'P' and 'N' are the only relation values defined. Any other character read from the
		/// column matches neither constant, so code that branches only on 'P' treats every other
		/// value as not policy related.
		/// </summary>
		public const char chINV_NOT_POL_RELATED = 'N';

		// used for invoice event source in invbe table
		public const short sPOST_BILLING = 1;
		/// <summary>
		/// These event sources share the numbers 1 to 4 with the invoice-type group but describe a
		/// different column. A 2 here means the daily process, not direct bill, so the two groups
		/// must not be compared with each other.
		/// </summary>
		public const short sPOST_DAILY_PROCESS = 2;
		public const short sPOST_DB_STMT = 3;
		public const short sPOST_DB_ENTRY = 4;

		// used for sbttable, subtype of commission
		public const char chSBT_PREMIUM = '1';
		/// <summary>
		/// Commission subtypes are stored as digit characters, not integers. chSBT_PREMIUM is the
		/// character '1', whose numeric code is 49, so casting it to int gives 49 rather than 1.
		/// Subtracting '0' recovers the digit when a number is needed. This group defines '1', '2',
		/// '4' and '5' only, so '3' matches none of its constants.
		/// </summary>
		public const char chSBT_NONPREMIUM = '2';
		public const char chSBT_DOWNPAY = '4';
		public const char chSBT_FINANCED = '5';

		/// <summary>
		/// The six charge codes are three-character strings that share the same first two
		/// characters and differ only in the last. A prefix test on the first two characters
		/// therefore matches all six, and only full string equality tells them apart.
		/// </summary>
		public const string strSBT_CHARGECODE_PREM_PROPERTYCASUALTY = "^^^";
		public const string strSBT_CHARGECODE_PREM_FINANCIALSERVICES = "^^L";
		public const string strSBT_CHARGECODE_PREM_LIFEHEALTH = "^^J";
		public const string strSBT_CHARGECODE_PREM_OTHER = "^^K";
		public const string strSBT_CHARGECODE_AGENCY_FEE = "^^@";
		public const string strSBT_CHARGECODE_AGENCY_POLICY_FEE = "^^[";

		// used for sbttable commission split type
		public const char chSBT_AGENCY = '1';
		/// <summary>
		/// Split types mix digits ('1', '8', '9') with letters ('F', 'P', 'Z'). Every value is a
		/// single char and comparison is exact, so a lower-case 'f' or 'p' matches no split type.
		/// </summary>
		public const char chSBT_COMP_BROK = '8';
		public const char chSBT_FEE_COMPANY = '9';
		public const char chSBT_FLATAMT = 'F';
		public const char chSBT_PERCENT = 'P';
		public const char chSBT_ZEROAMT = 'Z';

		// used for sbttable broker producer commission scope
		public const char chSBT_ONEDISTRIBUTION = '1';
		/// <summary>
		/// Scope is one char: '1' for a single distribution and 'A' for all. '1' is also the value
		/// of chSBT_AGENCY in the split-type group above, so the column being read decides which
		/// meaning a '1' has.
		/// </summary>
		public const char chSBT_ALLDISTRIBUTION = 'A';

		// used for accounting basis in Agency setup
		public const char chACCT_CASHBASIS = 'C';
		/// <summary>
		/// Accounting basis is 'C' for cash or 'A' for accrual. 'A' is also chACCT_AGENCYBILL in
		/// the billing-method group that follows, so the basis must come from the agency setup
		/// column and must never be tested against the billing-method constants.
		/// </summary>
		public const char chACCT_ACCRUALBASIS = 'A';

		// used for billing method in taraget
		public const char chACCT_AGENCYBILL = 'A';
		public const char chACCT_DIRECTBILL = 'P';
		/// <summary>
		/// 'F' selects agency bill first and then direct bill, completing the three billing methods
		/// with 'A' and 'P'. Direct bill is 'P', not the initial D, so code must compare against
		/// these constants rather than guess a letter from the name.
		/// </summary>
		public const char chACCT_FIRSTAGENCYTHENDIRECT = 'F';

		// used for gjttable, posting date column values
		public const char chACCT_POST_EFFDATE = 'E';
		/// <summary>
		/// The two values of the posting-date column: 'E' posts on the effective date and 'R' on
		/// the replace effective date.
		/// </summary>
		public const char chACCT_POST_REPLACE_EFFDATE = 'R';

		// used for gltttabke, column debit/credit flag
		public const short sACCT_DB = 1;
		/// <summary>
		/// Debit is 1 and credit is 2 as short integers. A 0 or any other value in the flag column
		/// matches neither, so code choosing between the two should not treat "not debit" as
		/// credit.
		/// </summary>
		public const short sACCT_CR = 2;

		// used for gltttabke, column isposted flag
		public const char chACCT_POSTED = 'Y';
		public const char chACCT_NOTPOSTED = 'N';
		/// <summary>
		/// Posted status has three values, 'Y', 'N' and 'P' for partially posted. A test on 'Y'
		/// alone counts partially posted rows as not posted, and a test on 'N' alone counts them as
		/// posted.
		/// </summary>
		public const char chACCT_PARTIALLY = 'P';

		// used for gltttabke, rec. type
		public const short sACCT_GLTTYPE_DETAIL = 1;
		/// <summary>
		/// Record types 1 to 6 distinguish detail, memo, pay statement, template, direct bill
		/// reconciliation and production credit rows. They run without gaps, so valid values lie
		/// between 1 and 6.
		/// </summary>
		public const short sACCT_GLTTYPE_MEMO = 2;
		public const short sACCT_GLTTYPE_PAYSTATE = 3;
		public const short sACCT_GLTTYPE_TEMPLATE = 4;
		public const short sACCT_GLTTYPE_DBREC = 5;
		public const short sACCT_GLTTYPE_PROD_CRED = 6;

		//	used for gltttable, Row Type 
		public const char chACCT_GLTROWTYPE_ONACCOUNT = '1';
		/// <summary>
		/// Row types are digit characters '1' to '3', not the short integers of the record-type
		/// group above. Comparing a row type with sACCT_GLTTYPE_DETAIL would compare the code 49
		/// with 1 and never match, even though both print as one.
		/// </summary>
		public const char chACCT_GLTROWTYPE_INVOICE = '2';
		public const char chACCT_GLTROWTYPE_UNPOSTED = '3';

		// used for wsmessage, message status field
		public const short sONSMESSAGESTATUS_READY_FOR_DELIVERY = 1;
		public const short sONSMESSAGESTATUS_IN_PROGRESS = 2;
		/// <summary>
		/// Message statuses are distinct integers 1 through 8. Their names describe delivery from
		/// ready to delivery, through in progress and in transmission, to completed, with pending
		/// retry, failed, maintenance mode and internal error as side states. The numbers are only
		/// distinct labels; a larger number does not mean a later state.
		/// </summary>
		public const short sONSMESSAGESTATUS_PENDING_RETRY = 3;
		public const short sONSMESSAGESTATUS_FAILED = 4;
		public const short sONSMESSAGESTATUS_MAINTENANCE_MODE = 5;
		public const short sONSMESSAGESTATUS_IN_TRANSMISSION = 6;
		public const short sONSMESSAGESTATUS_COMPLETED = 7;
		public const short sONSMESSAGESTATUS_INTERNAL_ERROR = 8;

		// used for stored procedures with input Cash Type
		public const char chACCT_CASHTYPE_CHECK = 'H';
		/// <summary>
		/// Cash types use 'H' for check, 'A' for cash and 'R' for credit rather than the initials
		/// of their names, so code must use the constants. The same five letters appear again as
		/// strACCT_CASHTYPE_* further down; those are also char constants despite the str prefix
		/// and hold identical values.
		/// </summary>
		public const char chACCT_CASHTYPE_CASH = 'A';
		public const char chACCT_CASHTYPE_CREDIT = 'R';
		public const char chACCT_CASHTYPE_EFT = 'E';
		public const char chACCT_CASHTYPE_DEBIT = 'D';

		// used for financial statement account type
		public const short sACCT_SA_JOURNAL = 1;
		/// <summary>
		/// Journal account types 1 to 4 are sales, cash disbursements, cash receipts and general.
		/// The journal sequence codes sSEQ_ATTRCODE_JOUR_SA_NO through _GE_NO (32 to 35) follow the
		/// same order, so a type t here lines up with sequence code 31 + t for these four.
		/// </summary>
		public const short sACCT_CD_JOURNAL = 2;
		public const short sACCT_CR_JOURNAL = 3;
		public const short sACCT_GE_JOURNAL = 4;

		// used for Create SA and Create JE
		public const short sACCT_AGENCY_BILL_INVOICE = 1;
		/// <summary>
		/// Transaction kinds used when creating sales and journal entries. Values 1 to 4 carry the
		/// same names and numbers as the invoice types at the top of the class. The rest are
		/// distinct codes up to 29, and each is unique within this group.
		/// </summary>
		public const short sACCT_DIRECT_BILL_INVOICE = 2;
		public const short sACCT_DIRECT_BILL_STATEMENT = 3;
		public const short sACCT_DIRECT_BILL_ENTRY = 4;
		public const short sACCT_TRUST_CHECK = 5;
		public const short sACCT_OPERATING_CHECK = 6;
		public const short sACCT_RECURRING_JE = 8;
		public const short sACCT_ADJUSTING_JE = 9;
		public const short sACCT_CORRECTING_JE = 10;
		public const short sACCT_VENDOR_INVOICE = 11;
		public const short sACCT_VOID_CHECK = 12;
		public const short sACCT_CASH_PAYMENT = 13;
		public const short sACCT_CHECK_PAYMENT = 14;
		public const short sACCT_CREDIT_PAYMENT = 15;
		public const short sACCT_EFT_PAYMENT = 16;
		/// <summary>
		/// Debit payment is 27 although it sits among the payment kinds 13 to 16. The payment codes
		/// are cash 13, check 14, credit 15, EFT 16 and debit 27, so mapping a cash-type letter to
		/// a payment code needs an explicit case for each letter rather than an offset from 13.
		/// </summary>
		public const short sACCT_DEBIT_PAYMENT = 27;
		public const short sACCT_BEGINBAL_JE = 17;
		public const short sACCT_LATECHARGE = 18;
		public const short sACCT_YE_ADJUSTING_JE = 19;
		public const short sACCT_BROKER_COMMCREDIT = 20;
		public const short sACCT_YE_CLOSING_JE = 21;
		public const short sACCT_DBREC_COMMRECV = 22;
		public const short sACCT_PURGE_JE = 23;
		public const short sACCT_VOID_RECEIPT = 24;
		public const short sACCT_VOID_JOURNALENTRY = 25;
		/// <summary>
		/// EFT check is 26 and the inter-division journal entry is 29. Both follow the debit
		/// payment code 27 in value, although neither is listed next to it.
		/// </summary>
		public const short sACCT_EFT_CHECK = 26;
		public const short sACCT_INTERDIVISION_JE = 29;

		// used for account in SYAC table
		public const string strACCT_GLNUMBER_LC = "41210000";
		/// <summary>
		/// Both system GL account numbers are eight-digit strings. They are compared as text
		/// against the account column, not parsed as numbers, so the exact characters must match.
		/// </summary>
		public const string strACCT_GLNUMBER_SMALLBAL = "41220000";

		// used values for received from field in crd table
		public const string strACCT_RECEIVEDFROM_INSURED = "I";
		/// <summary>
		/// Received-from values are one-character strings, not chars, so they are compared with
		/// string equality: "I" insured, "V" vendor, "B" broker, "E" employee and "O" other.
		/// </summary>
		public const string strACCT_RECEIVEDFROM_VENDOR = "V";
		public const string strACCT_RECEIVEDFROM_BROKER = "B";
		public const string strACCT_RECEIVEDFROM_EMPLOYEE = "E";
		public const string strACCT_RECEIVEDFROM_OTHER = "O";

		// used values for payee type in cd table
		public const string strACCT_BROKER_TYPE = "B";
		/// <summary>
		/// Payee types add "R" brokerage company, "P" fee company, "F" finance company, "C"
		/// insurance company and "I" insured to the broker, employee, other and vendor letters of
		/// the received-from group. That gives nine distinct one-letter strings.
		/// </summary>
		public const string strACCT_BROKCO_TYPE = "R";
		public const string strACCT_EMPLY_TYPE = "E";
		public const string strACCT_FEECO_TYPE = "P";
		public const string strACCT_FINCO_TYPE = "F";
		public const string strACCT_INSCO_TYPE = "C";
		public const string strACCT_INSUR_TYPE = "I";
		public const string strACCT_OTHER_TYPE = "O";
		public const string strACCT_VEND_TYPE = "V";

		// used for cash type in crd and cd tables
		public const char strACCT_CASHTYPE_CREDIT = 'R';
		/// <summary>
		/// Declared char despite the str prefix. These five repeat exactly the letters of the
		/// chACCT_CASHTYPE_* group, so either group produces the same stored value for a given cash
		/// type.
		/// </summary>
		public const char strACCT_CASHTYPE_DEBIT = 'D';
		public const char strACCT_CASHTYPE_CASH = 'A';
		public const char strACCT_CASHTYPE_CHECK = 'H';
		public const char strACCT_CASHTYPE_EFT = 'E';

		// used for multi/single entity check in ARed and CD
		public const string strMODE_SINGLE = "S";
		/// <summary>
		/// Entity mode for the ARed and CD screens is the one-letter string "S" for single or "M"
		/// for multiple.
		/// </summary>
		public const string strMODE_MULTIPLE = "M";

		// used for commission type
		public const char chACCT_COMMTYPE_AGENCY = 'A';
		/// <summary>
		/// Commission types: 'A' agency, 'B' broker, 'P' executive, 'R' rep and 'T' sales. The
		/// executive and sales letters do not match the initials of their names.
		/// </summary>
		public const char chACCT_COMMTYPE_BROKER = 'B';
		public const char chACCT_COMMTYPE_EXEC = 'P';
		public const char chACCT_COMMTYPE_REP = 'R';
		public const char chACCT_COMMTYPE_SALES = 'T';

		// used in varius dsflag in ComplRules.xml
		public const string strACCT_GEN_YES = "Y";
		/// <summary>
		/// Yes and no flags are the strings "Y" and "N". String == compares ordinally and
		/// case-sensitively, so "y" or "n" matches neither value.
		/// </summary>
		public const string strACCT_GEN_NO = "N";

		// used for GLobalChangePerson
		public const string strACCT_VOUCHERTYPE_CUSTAR = "C";
		/// <summary>
		/// Voucher types for the global personnel change are "C" customer AR, "B" broker AR and "F"
		/// finance company AR.
		/// </summary>
		public const string strACCT_VOUCHERTYPE_BROKAR = "B";
		public const string strACCT_VOUCHERTYPE_FINCOAR = "F";

		// used for eventtype in invbe table
		public const char chINVBE_EVENTTYPE_STARTBILLING = '1';
		/// <summary>
		/// Event types are the digit characters '1' to '8' with no gaps. The trailing note on '3'
		/// names the agency bill class that posts it.
		/// </summary>
		public const char chINVBE_EVENTTYPE_USERSUSPENDEDBILLING = '2';
		public const char chINVBE_EVENTTYPE_PRESSPOST = '3'; // AGENCYBILLCLASS
		public const char chINVBE_EVENTTYPE_GLPOSTINVOICE = '4';
		public const char chINVBE_EVENTTYPE_DELETESUSPENDEDBILLING = '5';
		public const char chINVBE_EVENTTYPE_BILLINGCONSTRUCTION = '6';
		public const char chINVBE_EVENTTYPE_GLPOSTMESUBAR = '7';
		public const char chINVBE_EVENTTYPE_NPR = '8';

		//INVOICE EVENT

		// used for eventsource in invbe table
		public const char chINVBE_EVENTSOURCE_NOEVENT = ' ';
		/// <summary>
		/// Together with the single-space no-event value above, the sources run through the digits
		/// '1' to '9' and then the upper-case letters 'A' to 'L': twenty-one sources plus no event,
		/// all in one char. Code that trims a stored value before comparing would turn the no-event
		/// space into an empty string, and a lower-case letter matches no source.
		/// </summary>
		public const char chINVBE_EVENTSOURCE_STANDARDBILLING = '1';
		public const char chINVBE_EVENTSOURCE_BINDERBILLING = '2';
		public const char chINVBE_EVENTSOURCE_REPLACEBINDERBILLING = '3';
		public const char chINVBE_EVENTSOURCE_BILLINGCORRECTION = '4';
		public const char chINVBE_EVENTSOURCE_ONLINEPOSTING = '5';
		public const char chINVBE_EVENTSOURCE_DAILYPROCESS = '6';
		public const char chINVBE_EVENTSOURCE_COMMSTMTPOSTING = '7';
		public const char chINVBE_EVENTSOURCE_USERCONTROLCENTER = '8';
		public const char chINVBE_EVENTSOURCE_POLICY = '9';
		public const char chINVBE_EVENTSOURCE_BILLINGCANCEL = 'A';
		public const char chINVBE_EVENTSOURCE_CHANGECOMPANY = 'B';
		public const char chINVBE_EVENTSOURCE_CHANGEPERSONNEL = 'C';
		public const char chINVBE_EVENTSOURCE_NPR = 'D';
		public const char chINVBE_EVENTSOURCE_CORRECTIONCANCEL = 'E';
		public const char chINVBE_EVENTSOURCE_POSTFUTURE = 'F';
		public const char chINVBE_EVENTSOURCE_GLOBAL_CHANGE_PERS = 'G';
		public const char chINVBE_EVENTSOURCE_VOIDINVOICE = 'H';
		public const char chINVBE_EVENTSOURCE_CHANGECOMMISSION = 'I';
		public const char chINVBE_EVENTSOURCE_DIRECTBILLSTMT = 'J';
		public const char chINVBE_EVENTSOURCE_DIRECTBILLENTRY = 'K';
		public const char chINVBE_EVENTSOURCE_DIRECTBILLENTRYPOSTING = 'L';

		// BILLINFOTYPE
		public const char chINVBT_BILLSOURCE_AOI_POLICY = '1';
		/// <summary>
		/// Bill-information sources are '1' to '6' with no gaps. '6' is named no lookup, and the
		/// other five name where the billing name and address come from.
		/// </summary>
		public const char chINVBT_BILLSOURCE_AOI_SETUP = '2';
		public const char chINVBT_BILLSOURCE_CUST_PRIMARY_ADDR = '3';
		public const char chINVBT_BILLSOURCE_CUST_BILLING_ADDR = '4';
		public const char chINVBT_BILLSOURCE_BROKER_SETUP = '5';
		public const char chINVBT_BILLSOURCE_NO_LOOKUP = '6';

		// used in cashapplyjournaltable, ApplyStatus
		public const char chMATCHSTATUS_IGNORED = 'I';
		/// <summary>
		/// Apply statuses are 'I' ignored, 'M' matched and 'U' unmatched. Only 'M' denotes a
		/// matched item, so ignored and unmatched must each be tested separately if they need
		/// different handling.
		/// </summary>
		public const char chMATCHSTATUS_MATCHED = 'M';
		public const char chMATCHSTATUS_UNMATCHED = 'U';

		// used in paytype column
		public const char chPAYTYPE_SINGLE = 'F';
		/// <summary>
		/// 'F' marks a single payment, while 'I' and 'S' mark the first and second parts of a split
		/// payment. The letters do not follow the constant names.
		/// </summary>
		public const char chPAYTYPE_FIRST = 'I';
		public const char chPAYTYPE_SECOND = 'S';

		// ACCTCLOSEDSTATUS
		public const char chACCT_CLOSEDSTATUS_ACCURATE = 'A';
		/// <summary>
		/// Closed status is 'A' for accurate, 'C' for calculation mode and 'X' for out of date.
		/// </summary>
		public const char chACCT_CLOSEDSTATUS_CALCMODE = 'C';
		public const char chACCT_CLOSEDSTATUS_OUTOFDATE = 'X';


		//Used for DCOMMETHOD in DCOMTAble
		public const char chDCOM_METHOD_AGCYCOMMPCT = 'A';
		/// <summary>
		/// Four commission methods: percentage of agency commission 'A', percentage of premium 'P',
		/// flat amount 'F', and none 'N'.
		/// </summary>
		public const char chDCOM_METHOD_PREMPCT = 'P';
		public const char chDCOM_METHOD_FLATAMT = 'F';
		public const char chDCOM_METHOD_NONE = 'N';



		//Used for COMMTransScope Flag//Agency Setup
		// 	B - Both Premium and Fee   /P - Premium Only  /F - Fee Only
		public const char chCOMM_TRANSSCOPE_BOTHPREMIUMANDFEE = 'B'; // Both Premium and Fee
		public const char chCOMM_TRANSSCOPE_PREMIUMONLY = 'P'; // Premium Only
		public const char chCOMM_TRANSSCOPE_FEEONLY = 'F'; // Fee Only




		//Used for COMM field scope Flag//Agency Setup
		// 	C - COMMon  /S - Separate
		public const char chCOMM_NEGCOMMFIELDSCOPE_COMMON = 'C';
		public const char chCOMM_NEGCOMMFIELDSCOPE_SEPARATE = 'S'; // Separate


		// Used Global Change Personnel
		public const char chCHGPERS_REMOVEFROMPOLICY = 'R';
		/// <summary>
		/// 'R' removes the person from the policy and 'I' marks them inactive as of a date.
		/// </summary>
		public const char chCHGPERS_INACTIVEASOFDATE = 'I';

		/// <summary>
		/// Transaction actions are the one-letter strings A, E, R and D. chCHGPERS_REMOVEFROMPOLICY
		/// above is also R, but as a char, so the two are different types and are not
		/// interchangeable in comparisons.
		/// </summary>
		public const string strCHGPERS_TRANSACTION_ADD = "A";
		public const string strCHGPERS_TRANSACTION_EDIT = "E";
		public const string strCHGPERS_TRANSACTION_REPLACE = "R";
		public const string strCHGPERS_TRANSACTION_DELETE = "D";

		// these are for AgencySetup in the BuildCommOnInvoices for multi-select and common
		public const char chBUILDCOMM_DEFAULTFROMSETUP = 'D'; // the initial action when commission is not matched by multi-select
		public const char chBUILDCOMM_FROMPREVINVOICES = 'P'; // using previous invoice in setup
		public const char chBUILDDCOM_USINGFIXEDPERCENT = 'F'; // using fixed % in setup

		/// <summary>
		/// Web source names identify the calling center. Each is a plain string ending in "Center"
		/// and is compared by exact text, including case.
		/// </summary>
		public const string strSOURCE_WEBFORM_BANKCTR = "BankCenter";
		public const string strSOURCE_WEBFORM_BROKERCTR = "BrokerCenter";
		public const string strSOURCE_WEBFORM_COMPANYCTR = "CompanyCenter";
		public const string strSOURCE_WEBFORM_CUSTOMERCTR = "CustomerCenter";
		public const string strSOURCE_WEBFORM_FINANCIALCTR = "FinancialCenter";
		public const string strSOURCE_WEBFORM_EMPLOYEECTR = "EmployeeCenter";
		public const string strSOURCE_WEBFORM_VENDORCTR = "VendorCenter";
		public const string strSOURCE_WEBFORM_USERCENTER = "UserCenter";

		public const string strSOURCE_WINFORM_ACCOUNTCURRENT = "AccountCurrent";//Pay Account Current
		public const string strSOURCE_WINFORM_PAYCOMMISSION = "PayCommission";//Pay Commission


		//setup completion.
		public const char chCOMP_TYPE_INSURANCE = 'N'; // insurance company
		/// <summary>
		/// Company type letters do not all follow initials: insurance is 'N' and fee is 'E', while
		/// brokerage 'B', finance 'F', writing 'W' and subscription 'S' do. Six distinct chars in
		/// all.
		/// </summary>
		public const char chCOMP_TYPE_BROKERAGE = 'B'; // brokerage company
		public const char chCOMP_TYPE_FINANCE = 'F'; // finance company
		public const char chCOMP_TYPE_FEE = 'E'; // fee company
		public const char chCOMP_TYPE_WRITING = 'W'; // writing company
		public const char chCOMP_TYPE_SUBSCRIPTION = 'S'; // subscription company

		//setup calling in windows form

		//used in ListPersSetup.cs
		public const char chEMP_TYPE_ALL = 'A';
		/// <summary>
		/// 'A' stands for all employee types. 'B', 'L', 'P', 'R' and 'T' each name one type.
		/// </summary>
		public const char chEMP_TYPE_BROKER = 'B';
		public const char chEMP_TYPE_LICENSED = 'L';
		public const char chEMP_TYPE_PROD = 'P';
		public const char chEMP_TYPE_REP = 'R';
		public const char chEMP_TYPE_TELEMARKETER = 'T';

		// EMPLOYEE ADMIN All AGENCY SECURITY GROUP
		public const string strEMPCODE_ADMIN = "^^]";

		// used to represent fix place in acom and dcom ranking
		public const short sACOM_RANK_COMP = 1;
		/// <summary>
		/// The ACOM ranking puts company first (1), while the DCOM ranking puts it fourth (4) and
		/// moves LOB, plan and transaction one place earlier. A rank number therefore names a
		/// different field depending on which commission table is being ranked: rank 2 is LOB for
		/// ACOM but plan for DCOM.
		/// </summary>
		public const short sACOM_RANK_LOB = 2;
		public const short sACOM_RANK_PLAN = 3;
		public const short sACOM_RANK_TRAN = 4;
		public const short sACOM_RANK_STATE = 5;
		public const short sDCOM_RANK_LOB = 1;
		public const short sDCOM_RANK_PLAN = 2;
		public const short sDCOM_RANK_TRAN = 3;
		public const short sDCOM_RANK_COMP = 4;
		//used in agency downloaded policy request setup
		public const short sDCOM_RANK_BORIG = 5;

		// used for DNL status in dnltr
		public const short sDNL_STATUS_READY = 1;
		/// <summary>
		/// Download statuses run from 1 to 13. 5 and 6 carry UNUSED names, 9 and 12 are marked in
		/// their comments as intermediate, and 13 records a user delete.
		/// </summary>
		public const short sDNL_STATUS_ASSIGN = 2;
		public const short sDNL_STATUS_REJECT = 3;
		public const short sDNL_STATUS_PROCESSED = 4;
		public const short sDNL_STATUS_UNUSED1 = 5;
		public const short sDNL_STATUS_UNUSED2 = 6;
		public const short sDNL_STATUS_HELD = 7;
		public const short sDNL_STATUS_PROCESSING = 8;
		//used when undoing a processed session.
		public const short sDNL_STATUS_STARTPROCESSING = 9; // this is intermediate status, user will NOT see

		public const short sDNL_STATUS_REPROCESS = 10; // when editing a corrupted Xfer, this is applied
		public const short sDNL_STATUS_DUMMYTR = 11;
		public const short sDNL_STATUS_IMPORT = 12; // this transaction is being imported. This is an intermediate status.
		public const short sDNL_STATUS_USERDELETE = 13;

		// used for DNLMS status field
		public const short sDNL_STAT_NEWPOLID = 1;
		/// <summary>
		/// Match statuses 1 to 5 cover new policy ids with or without copies, policy match and
		/// customer assignment. Abort is 99, far outside that range, so a range test of 1..5 leaves
		/// it out.
		/// </summary>
		public const short sDNL_STAT_NEWPOLIDCPY = 2;
		public const short sDNL_STAT_NEWPOLIDCPYTERM = 3;
		public const short sDNL_STAT_POLMATCH = 4;
		public const short sDNL_STAT_CUSTASSIGN = 5;
		public const short sDNL_STAT_ABORT = 99;

		// used for DNLRP category field
		public const short sDNL_RPTCAT_UNKNOWN = 0;
		/// <summary>
		/// Report categories run from 0 to 12, with 0 as unknown. 1 to 5 are rejects at finer
		/// detail from file down to field, 6 is a warning and 7 a transfer, and 8 to 10 repeat
		/// transaction reject, group reject and warning under DB-prefixed names.
		/// </summary>
		public const short sDNL_RPTCAT_FILEREJECT = 1;
		public const short sDNL_RPTCAT_MSGREJECT = 2;
		public const short sDNL_RPTCAT_TRANREJECT = 3;
		public const short sDNL_RPTCAT_GROUPREJECT = 4;
		public const short sDNL_RPTCAT_FIELDREJECT = 5;
		public const short sDNL_RPTCAT_WARNING = 6;
		public const short sDNL_RPTCAT_TRANSFER = 7;
		public const short sDNL_RPTCAT_DBTRANREJECT = 8;
		public const short sDNL_RPTCAT_DBGROUPREJECT = 9;
		public const short sDNL_RPTCAT_DBWARNING = 10;
		//AL3 import summary report
		public const short sDNL_RPTCAT_PSGROUPREJECT = 11;
		/// <summary>
		/// 11 and 12 continue the category numbering for the import summary report without reusing
		/// an earlier value, so categories stay unique across both reports.
		/// </summary>
		public const short sDNL_RPTCAT_PSWARNING = 12;

		// used for PMProcess stable table (support task manager)
		public const short sPM_PROC_FSDP = 1;
		/// <summary>
		/// Task-manager processes are 1 to 6. The fiscal-year process is 6 here, while the
		/// fiscal-year task in the next group is 15, so process and task numbers are separate
		/// spaces.
		/// </summary>
		public const short sPM_PROC_CP = 2;
		public const short sPM_PROC_13OPEN = 3;
		public const short sPM_PROC_13CLOSE = 4;
		public const short sPM_PROC_TM = 5;
		public const short sPM_PROC_FSFY = 6;

		// used for PMTask stable table (support task manager)
		public const short sPM_TASK_PSTART = 1;
		/// <summary>
		/// Task ids run from 1 to 25 here, with 26 below, one per support task manager task. A task
		/// number is compared only with other task numbers, never with the process numbers above.
		/// </summary>
		public const short sPM_TASK_PCOMP = 2;
		public const short sPM_TASK_ABINV = 3;
		public const short sPM_TASK_DBINV = 4;
		public const short sPM_TASK_ADVINV = 5;
		public const short sPM_TASK_ADVCD = 6;
		public const short sPM_TASK_ADVJE = 7;
		public const short sPM_TASK_RECCD = 8;
		public const short sPM_TASK_RECJE = 9;
		public const short sPM_TASK_LCHG = 10;
		public const short sPM_TASK_ACCTCURPAY = 11;
		public const short sPM_TASK_ADVPAYACTV = 12;
		public const short sPM_TASK_AGCYFEEACTV = 13;
		public const short sPM_TASK_LATECHGACTV = 14;
		public const short sPM_TASK_FSFY = 15;
		public const short sPM_TASK_MESSAGE = 16;
		public const short sPM_TASK_INV = 17;
		public const short sPM_TASK_AL3 = 18;
		public const short sPM_TASK_INVBAT = 19;
		public const short sPM_TASK_CHART = 20;
		public const short sPM_TASK_BUSFlG = 21;
		public const short sPM_TASK_PM = 22;
		public const short sPM_TASK_CLOSECALC = 23;
		public const short sPM_TASK_NOTES = 24;
		public const short sPM_TASK_GLTARCHIVE = 25;
		//user is auditing custodial accounts
		public const short sPM_TASK_SAAUDITSTATUS = 26;

		//	 used for PMMessage error id
		public const short sPM_MSG_INFO = 1;
		/// <summary>
		/// Message kinds ascend from info 1 through diagnostic 2 and warning 3 to error 4.
		/// </summary>
		public const short sPM_MSG_DIAG = 2;
		public const short sPM_MSG_WARN = 3;
		public const short sPM_MSG_ERR = 4;

		// used for strInfoText in frmfsdp
		public const string strFSDP_APPROVECNT = "The daily process generated the following\ntransactions which require approval:\n\n%d\tRecurring General Journal Entries\n%d\tRecurring Cash Disbursements\n\n";
		/// <summary>
		/// This text and the approval-count text above use printf-style %d placeholders, which
		/// String.Format does not recognise. Whatever fills them has to replace each %d itself, in
		/// order; in the text above the recurring journal entry count comes first and the recurring
		/// cash disbursement count second. \n and \t are C# escapes for newline and tab.
		/// </summary>
		public const string strFSDP_APPROVECNT3 = "The daily process posted the following\ntransactions which were originally entered\nwith a future date.\n\n%d\tCash Disbursements";
		/// <summary>
		/// A short form with two %d slots, journal entries then cash disbursements. With counts 3
		/// and 2 it reads "Generated:3 JE(s) and 2 CD(s) which require approval.", with no space
		/// after the colon.
		/// </summary>
		public const string strFSDP_APPROVECNT2 = "Generated:%d JE(s) and %d CD(s) which require approval.";
		public const string strFSDP_BEGTRANERR = "Error in begin_transaction.";
		public const string strFSDP_DBCONERR = "Error in DB connection.";
		public const string strFSDP_GENCD = "Task: Generate recurring cash disbursements";
		public const string strFSDP_GENJE = "Task: Generate recurring journal entries";
		public const string strFSDP_LOCKEDITEM = "Unable to post item because it was locked by another user.";
		public const string strFSDP_NOITEMS = "No items to process.";
		/// <summary>
		/// Fragments meant to be joined with a number. strFSDP_NOWPROC ends with a space and
		/// strFSDP_NUMITEMS starts with one, so "Now processing item " + 4 and 12 + " item(s)
		/// processed." come out correctly spaced without adding any.
		/// </summary>
		public const string strFSDP_NOWPROC = "Now processing item ";
		public const string strFSDP_NUMITEMS = " item(s) processed.";
		/// <summary>
		/// Lines starting "Task:" name each daily-process task, and lines starting "Step:" name a
		/// step inside a task. They are display text.
		/// </summary>
		public const string strFSDP_POSTABINV = "Task: Post new agency bill invoices";
		public const string strFSDP_POSTADVINV = "Task: Post advanced invoice adjusting entries";
		public const string strFSDP_POSTCD = "Task: Post approved cash disbursements";
		public const string strFSDP_POSTDBINV = "Task: Post new direct bill invoices";
		public const string strFSDP_POSTJE = "Task: Post approved journal entries";
		public const string strFSDP_POSTLC = "Task: Post late charges";
		public const string strFSDP_PURGEAL3 = "Task: Deleting download transaction records";
		public const string strFSDP_STEPCREATECD = "Step: Creating cash disbursements";
		public const string strFSDP_STEPCREATEJE = "Step: Creating journal entries";
		public const string strFSDP_STEPPOST = "Step: Posting to sales journal";
		public const string strFSDP_STEPPOSTCD = "Step: Posting to cash disbursements journal";
		public const string strFSDP_STEPPOSTJE = "Step: Posting to general journal";
		public const string strFSDP_STEPPOSTLC = "Step: Posting late charge journal entries";
		public const string strFSDP_STEPSEARCH = "Step: Searching for eligible accounts/policies";
		public const string strFSDP_STEPSEARCHCD = "Step: Searching for approved checks";
		public const string strFSDP_STEPSEARCHJE = "Step: Searching for approved journal entries";
		public const string strFSDP_STEPSEARCHLC = "Step: Searching for overdue invoices";
		public const string strFSDP_STEPSEARCHRCD = "Step: Searching for recurring cash disbursements";
		public const string strFSDP_STEPSEARCHRJE = "Step: Searching for recurring journal entries";
		public const string strFSDP_TASKCOMPBAD = "Task did not completed successfully.";
		/// <summary>
		/// Ends in a colon and a space so the name of the completed task can be appended directly;
		/// the failure text before it is a complete sentence with nothing appended.
		/// </summary>
		public const string strFSDP_TASKCOMPOK = "Task completed successfully: ";
		public const string strFSDP_TASKSTART = "Task started";
		public const string strFSDP_TRANERR = "Error in transaction.";
		/// <summary>
		/// Ends with a space so the failing step can be appended directly after "step".
		/// </summary>
		public const string strFSFY_PROCESSFAILED = "The fiscal year end process has failed in step ";
		public const string strRETREW_TRANINFO = "Information - Transaction type of New Business has been overwritten to Rewrite based on company setting.";

		// used for Producer Analysis Report
		public const int iPANALREPBY_COMPANY = 2;
		/// <summary>
		/// Report-by values (company 2, division 8, executive 9), rank selections (total volume 3,
		/// agency commission 5, invoice 9) and the summary report type 1 are separate choices. The
		/// value 9 shared by the report-by and rank groups does not link them.
		/// </summary>
		public const int iPANALRANKSEL_TOTALVOL = 3;
		public const int iPANALRANKSEL_AGENCYCOMM = 5;
		public const int iPANALREPBY_DIVISION = 8;
		public const int iPANALREPBY_EXEC = 9;
		public const int iPANALRANKSEL_INVOICE = 9;
		public const int iPANALREPTYPE_SUMMARY = 1;

		// used for ownerflag in glt, gj, jm, trant, tran
		public const string strGJ_OWNER_CASHDEFER = "CBA";
		/// <summary>
		/// Owner flags are three-character upper-case strings written to the owner columns of the
		/// glt, gj, jm, trant and tran tables. A flag is tested by full string equality.
		/// </summary>
		public const string strGJ_OWNER_DAILYPROCESS = "DPL";
		public const string strGJ_OWNER_JEVIEWVOID = "VJE";
		public const string strGJ_OWNER_YEAREND = "ZJE";
		public const string strGJ_OWNER_APPLYMONEY = "APP";
		public const string strGJ_OWNER_BANKREC = "BKR";
		public const string strGJ_OWNER_DBSTMT = "DBS";
		public const string strGJ_OWNER_JECUST = "CUS";
		public const string strGJ_OWNER_RECEIPT = "RCT";
		public const string strGJ_OWNER_RECEIPTVIEWVOID = "NSF";
		public const string strGJ_OWNER_WAIVELC = "WLS";
		public const string strGJ_OWNER_PREVIOUSSYSTEMJE = "AJE";
		public const string strGJ_OWNER_INTERBANKTRANSFER = "BTR";
		public const string strGJ_OWNER_BANKADJUST = "BKA";
		public const string strGJ_OWNER_GLBEGINNINGBALANCE = "GLB";
		public const string strGJ_OWNER_FISCALYEAREND = "YJE";
		public const string strGJ_OWNER_BJECUST = "GLC";
		public const string strGJ_OWNER_BJEBROKER = "GLR";
		public const string strGJ_OWNER_BJECOMPANY = "GLO";
		public const string strGJ_OWNER_BJEINSCOMPANY = "GLN";
		public const string strGJ_OWNER_BJEFEECOMPANY = "GLF";
		public const string strGJ_OWNER_BJEBROKCOMPANY = "GLK";
		public const string strGJ_OWNER_BJEEMPPLOYEE = "GLE";
		public const string strGJ_OWNER_PAYACCOUNTCURRENT = "CMP";	// pay account current
		public const string strGJ_OWNER_PAYCOMMISSION = "EPP";	// pay employee commission
		/// <summary>
		/// "CUS" is the value of both strGJ_OWNER_JECUST and strGJ_OWNER_JOURNALENTRY_CUST, so a
		/// row carrying it cannot be told apart by owner flag alone.
		/// </summary>
		public const string strGJ_OWNER_JOURNALENTRY_CUST = "CUS";	//Customer
		public const string strGJ_OWNER_JOURNALENTRY_CST = "CST";	//Suspect
		public const string strGJ_OWNER_JOURNALENTRY_VC = "VEN";	//Vendor
		public const string strGJ_OWNER_JOURNALENTRY_BC = "BRK";	//Broker
		public const string strGJ_OWNER_JOURNALENTRY_CC = "COM";	//Company
		public const string strGJ_OWNER_JOURNALENTRY_EC = "EMP";	//Employee
		public const string strGJ_OWNER_JOURNALENTRY_FC = "FIN";	//Finance
		public const string strGJ_OWNER_JOURNALENTRY_IMPORT = "JEI";	//General Journal Import
		public const string strGJ_OWNER_JOURNALENTRY_RECURRING = "RCR";	//Recurring General Journal Entry
		public const string strGJ_OWNER_JOURNALENTRY_RECURRINGEMP = "RCE";	//Recurring Employee Journal Entry
		public const string strGJ_OWNER_PAYVENDOR = "VPY";	//Pay vendor
		/// <summary>
		/// The inter-division owners are distinct: VTR for paying a vendor across divisions, VTB
		/// for the vendor payable transfer, and RCI and IVI for receipts and invoices. VTR and VTB
		/// share their first two letters, so only the full value separates them.
		/// </summary>
		public const string strGJ_OWNER_PAYVENDOR_INTERDIVTRANSFER = "VTR";	//Pay vendor inter division transfer
		public const string strGJ_OWNER_VENDORPAYABLEINTERDIVISIONTRANSFER = "VTB";	//Vendor Payable Inter-Division Transfer
		public const string strGJ_OWNER_RECEIPTINTERDIVISION = "RCI";	//Receipt Payment inter division
		public const string strGJ_OWNER_INVOICEINTERDIVISION = "IVI";	//Invoice (agency bill and direct bill) Payment inter division


		// used for user defined attirbutes sequence codes in attrcde field
		public const short sSEQ_ATTRCODE_EMP = 62;
		/// <summary>
		/// Attribute sequence codes are fixed small integers. 849 and 850 equal iLTBL_GLBRNCH and
		/// iLTBL_GLGRP in the lookup-table list. The others differ from the lookup-table numbers of
		/// similarly named tables, for example SBT is 68 here and iLTBL_SBT is 112, so the two
		/// groups are not interchangeable.
		/// </summary>
		public const short sSEQ_ATTRCODE_COMP = 59;
		public const short sSEQ_ATTRCODE_BANK = 4;
		public const short sSEQ_ATTRCODE_GLDV = 66;
		public const short sSEQ_ATTRCODE_GLDP = 67;
		public const short sSEQ_ATTRCODE_SBT = 68;
		public const short sSEQ_ATTRCODE_VEND = 139;
		public const short sSEQ_ATTRCODE_GLBRNCH = 849;
		public const short sSEQ_ATTRCODE_GLGRP = 850;


		// used for SEQUENCETABLE i.e. new tran, endorsement, binder, cancellation, etc
		//sCodeToReplace in stored procedure and trigger
		public const short sSEQ_ATTRCODE_JOUR_SA_NO = 32;
		/// <summary>
		/// Journal number codes follow the order SA, CD, CR, GE, PU as 32 to 36, and the direct
		/// bill journal jumps to 90. The trailing comment names the stored-procedure and trigger
		/// placeholder these codes stand in for.
		/// </summary>
		public const short sSEQ_ATTRCODE_JOUR_CD_NO = 33;
		public const short sSEQ_ATTRCODE_JOUR_CR_NO = 34;
		public const short sSEQ_ATTRCODE_JOUR_GE_NO = 35;
		public const short sSEQ_ATTRCODE_JOUR_PU_NO = 36;
		public const short sSEQ_ATTRCODE_JOUR_DB_NO = 90;


		//OMobile uses this special guid polid.
		public const string strDEF_ID_POLID = "A8DD2F0D-F37F-46ff-A474-646DDB287979";

		public const string strDEF_ID_LOBID = "2CE83EC4-CFCE-4384-B572-FBAA188DF09D"; // generic : HOMEOWNERS

		public const string strDEF_ID_SQLLOWDATE = strDEF_ID_LOBID;
		/// <summary>
		/// Default dates are strings in month/day/year order. Each uses 1 for both month and day,
		/// so parsing gives the same date whether a culture reads the month or the day first. The
		/// DateTime fields near the end of the class hold the same three dates and have to be kept
		/// in step with these strings.
		/// </summary>
		public const string strDEF_DATE_EFFDATE = "1/1/1760";
		public const string strDEF_DATE_SQLHIGH = "1/1/9999";
		public const string strDEF_DATE_SQLLOW = "1/1/1753";

		public const string strSQL_NULLGUID = "00000000-0000-0000-0000-000000000000";
		/// <summary>
		/// A const string may be null. Callers receive a null reference, not an empty string, so
		/// calling an instance method such as Length or Trim on this value throws
		/// NullReferenceException.
		/// </summary>
		public const string strSQL_NULL = null;

		// this value means ALL Guids in WCF and SQL
		public const string strSQL_ALLGUID = "11111111-1111-1111-1111-111111111111";
		/// <summary>
		/// The multi-select all-value differs from strSQL_ALLGUID only in its final group of
		/// digits. Code that accepts either must compare the full text. Both parse as valid GUIDs
		/// with new Guid(...).
		/// </summary>
		public const string strSQL_ALLGUIDMSELECT = "11111111-1111-1111-1111-999999999999";
		// this value means ALL in many string fields.
		public const string strSQL_ALLSTRING = "(All)";
		/// <summary>
		/// "(All)" and "All" are different strings. The first marks all in many string fields and
		/// is also the text of strCBO_ALLITEM; the second is an all-code. A value must be tested
		/// against the one its field uses.
		/// </summary>
		public const string strSQL_ALLCODE = "All";

		// this value means ALL in integer fields.
		public const int iSQL_ALLINT = -1;

		// this value means ALL in Date fields.
		public const string strSQL_ALLDATE = "1/1/1754";

		//use to identify the global blanket office(OAI) to all agency
		public const string strSQL_BLANKETGUID = "73612F22-3D61-45E0-B4D5-D91C785BC73A";

		//Use to identify for scope of colors setting
		public const string strSQL_USERCOLORSETTINGGUID = "7D0E2A3E-9A02-433C-8CC5-0FFE110257BF";



		//Full Pay PayPlan GUID value
		public const string strDEF_ID_PAYPID_FULLPAY = "1E6D2375-0A94-4332-A47E-2576915D6C6E";
		/// <summary>
		/// Pay plan ids are upper-case GUID strings. Guid.ToString() produces lower-case hex, so
		/// comparing a Guid's text with these constants needs an ordinal case-insensitive
		/// comparison. Alternatively, parse the constant with new Guid(...) and compare Guid
		/// values.
		/// </summary>
		public const string strDEF_ID_PAYPID_NINEEQUALPAYMENTS = "156C7690-2A18-438C-B93C-37936D43E686";
		public const string strDEF_ID_PAYPID_QUARTERLY = "163F6B31-321D-485A-A7BD-6F79601F9F82";
		public const string strDEF_ID_PAYPID_THREEPAYMENTS = "AADF1952-95DC-4A85-A34A-84F921EA9A18";
		public const string strDEF_ID_PAYPID_SEMIANNUAL = "E0B3C1C6-3E50-46F2-B708-9F298B48D2CA";
		public const string strDEF_ID_PAYPID_ANNUAL = "6F1EDA48-AFCF-4832-8507-AC597338F3B6";
		public const string strDEF_ID_PAYPID_OTHER = "89463594-13DD-4B96-989A-B6E4FFBF9702";
		public const string strDEF_ID_PAYPID_NONSTANDARD = "317CC459-B524-485D-B94A-DD9B6E57A532";
		public const string strDEF_ID_PAYPID_BIMONTHLY = "398C0974-2D06-446F-ADFA-F2865543881D";
		public const string strDEF_ID_PAYPID_MONTHLY = "3A69F666-75B3-4EBE-A8B0-FEA0A407948C";
		public const string strDEF_ID_PAYPID_TWOPAYMENTS = "08DCB36D-506A-4EB2-A1D5-FEA2915BBB70";

		// Agency Security Group value
		public const string strDEF_ID_AGRPID_BOOK = "ECEF817A-B582-40F3-B2DC-ACB61484F857"; // BOOK
		/// <summary>
		/// Fixed security group ids, compared like the pay plan ids above. The trailing comments
		/// give each group's display name.
		/// </summary>
		public const string strDEF_ID_AGRPID_ADMIN = "CAC539AE-8746-4E69-AC87-EF00F0039FED"; // ADMIN
		public const string strDEF_ID_AGRPID_EXEC = "BD1EB618-4B3B-47F3-8B9C-6E0334190BC4"; // EXECUTIVE
		public const string strDEF_ID_AGRPID_OWNER = "D50DB1A0-8BF5-4220-880D-68F97388BC87"; // OWNER
		public const string strDEF_ID_AGRPID_CSR = "CA935BFA-8FD6-4304-BF7D-121E090EE540"; // CSR 
		public const string strDEF_ID_AGRPID_AMSBENEFITS = "258E7BA3-8F1A-47C6-BF28-C3CD05CB60BB"; // DRADEREX BENEFITS AGENTS
		//agency auth group item value
		public const string strDEF_ID_AGAIID_SRDISTGROUPSETUPAGENCY = "25C5F731-A963-428F-AADA-15FC2EEFC5A1"; // Setting-writing Comp			

		// ThisProductID value
		public const string strPROD_ID_DRADEREX360 = "0B984CB5-54D4-45F9-A4D1-730F5673E0B8";
		/// <summary>
		/// Product ids are compared against the value identifying the running product. Like the
		/// other GUID strings, they should be matched case-insensitively or parsed first.
		/// </summary>
		public const string strPROD_ID_S247AGENCY = "55029A89-9A5F-424E-B9E6-0F2217943B22";

		public const string strPOLICY_ID_NOSPLIT = "00000000-0000-0000-0000-000000000000";

		/// <summary>
		/// The extended-property name and the property value used to mark lookup-table keys.
		/// </summary>
		public const string strLTBL_KEYS_EXTPROP = "LTBL_KEYS";
		public const string strLTBL_KEYS_EXTPROPVAL = "LTblKey";

		public const string strSP_RETURNVALUE = "@RETURN_VALUE";
		/// <summary>
		/// The RETURNRESULTS key and the one-letter values I, U and B select which results a call
		/// returns: inserted, updated, or all.
		/// </summary>
		public const string strRETURNRESULTS = "RETURNRESULTS";
		public const string strRETURNINSERTRESULTS = "I";
		public const string strRETURNUPDATERESULTS = "U";
		public const string strRETURNALLRESULTS = "B";


		// needed for workflow
		public const string strWFUIMAPPER_NULLABSTRACTION = "NULLABSTRACTION";

		// needed for main doc file import/attach agent ignore updates
		public const string strIGNOREUPDATESPROPERTY = "IGNORE_UPDATES";

		//PollingConnection property
		public const string strEXTPROP_RELATIONSDELIM = "RELATIONSDELIMITTER";


		// used to dequeueing thread i.e log setup error messages to database
		public const int iDEQUEUE_DOWNLOAD = 1;
		/// <summary>
		/// Dequeue thread ids 1 to 5: download, store transaction, import, FTP and claims download.
		/// </summary>
		public const int iDEQUEUE_STORETRAN = 2;
		public const int iDEQUEUE_IMPORT = 3;
		public const int iDEQUEUE_FTP = 4;
		public const int iDEQUEUE_CLAIMSDOWNLOAD = 5;
		/// <summary>
		/// Equals 7, the bitwise OR of all three SDAC_IGNORE_FLAGS members at the end of the class
		/// (IgnoreUpdates 1, IgnoreInserts 2, IgnoreDeletes 4). Casting it to that enum gives
		/// IgnoreUpdates | IgnoreInserts | IgnoreDeletes.
		/// </summary>
		public const int iSDACIgnoreAllUpdates = 1 + 2 + 4; //IGNORE_ALLUPDATES
		/// <summary>
		/// The license values are distinct powers of two (2, 4, 8, 128, 256), so any set of them
		/// combines with | and is tested with &amp;. For example, 4 | 256 = 260 holds the direct
		/// bill download and benefits bits, and 260 &amp; 8 = 0 shows the plain download bit is
		/// clear.
		/// </summary>
		public const int iAGCY_LICENSE_DOWNLOAD_COMMERCIAL = 2;
		public const int iAGCY_LICENSE_DOWNLOAD_DB = 4;
		public const int iAGCY_LICENSE_DOWNLOAD = 8;
		public const int iAGCY_LICENSE_BENEFITS = 256;
		public const int iAGCY_LICENSE_SETWRITE = 128;
		/// <summary>
		/// Security group numbers 9 and 10 are plain ids, not bits: 9 | 10 = 11, which does not
		/// mean both groups.
		/// </summary>
		public const int iAGCY_SECURITYGROUP_BENEFITS = 9;
		//used to indicate group license key in Agency Setup for UpdateLicense
		public const int iAGCY_SECURITYGROUP_SETWRITE = 10;
		/// <summary>
		/// Product ids for the benefits and set-writing licenses. They go with the license bits 256
		/// and 128 and the security groups 9 and 10 above.
		/// </summary>
		public const string strAGCY_PRODUCT_BENEFITSID = "25B4B8DF-A4C5-46ED-AC1F-63209EDC5315";
		public const string strAGCY_PRODUCT_SETWRITEID = "351F016B-0474-4232-ACFA-C996AA1CAC53";

		// GUIDs for various roles needed to complete benefits UI or support
		public const string strAGCY_SECURITYGROUP_BENEFITSAUTHITEMID = "B24D2384-D89D-424E-A80A-AFE6F6C6A348";
		public const string strAGCY_SECURITYGROUP_SETWRITEAUTHITEMID = "129687CF-8A62-4809-AB5A-D0D68CFCFFC4";
		/// <summary>
		/// Authorization item ids for the benefits and set-writing security groups and the bank
		/// task item, stored as upper-case GUID strings like the ids above.
		/// </summary>
		public const string strBANK_SECURITYGROUP_AUTHTASKITEMID = "D791D223-8EAB-41BC-B667-3303E6BB9FF0";

		public const int iDATABASE_PERMFLAG = 3;
		/// <summary>
		/// "YN" is "Y" followed by "N", the two single-letter values below it.
		/// </summary>
		public const string strDATABASE_ISHIDE_YN = "YN";
		public const string strDATABASE_ISHIDE_Y = "Y";
		public const string strDATABASE_ISHIDE_N = "N";

		//maskingcodes
		public const string strMASK_ALPHA = "ALPHA";
		public const string strMASK_AN = "AN";
		public const string strMASK_CONCAT = "CONCAT";
		public const string strMASK_CONCATCITY = "CONCATCITY";
		public const string strMASK_CONCATFIRSTLASTNAME = "CONCATFIRSTLASTNAME";
		public const string strMASK_CONCATFULLNAME = "CONCATFULLNAME";
		public const string strMASK_CONCATLASTFIRSTNAME = "CONCATLASTFIRSTNAME";
		public const string strMASK_CONCATLOBDESC = "CONCATLOBDESC";
		public const string strMASK_CONCATWCOMMA = "CONCATWCOMMA";
		public const string strMASK_CONCATWSPACE = "CONCATWSPACE";
		public const string strMASK_CONCATBR = "CONCATBR";
		public const string strMASK_CONCATSPACEDASHSPACE = "CONCATDASH";
		public const string strMASK_MMDDYY = "MMDDYY";
		public const string strMASK_MMDDYYYY = "MMDDYYYY";
		public const string strMASK_MDAY = "MDAY";
		public const string strMASK_MDY = "MDY";
		public const string strMASK_MONEY = "MONEY";
		public const string strMASK_MYR = "MYR";
		public const string strMASK_NUM = "NUM";
		public const string strMASK_PERCENT = "PERCENT";
		public const string strMASK_PHONE = "PHONE";
		public const string strMASK_SSN = "SSN";
		public const string strMASK_STATE = "STATE";
		public const string strMASK_TEXT = "TEXT";
		public const string strMASK_TIME = "TIME";
		public const string strMASK_YEAR = "YEAR";
		public const string strMASK_ZIP = "ZIP";

		// DD element type
		public const string strELEMENT_TYPE_CONTROL = "C";
		public const string strELEMENT_TYPE_ATTRIBUTE = "A";
		public const string strELEMENT_TYPE_UNMAPPED = "U";

	//defines for the support of Datadictionary DOMs
		public const string strDOM_STYLE_WITHCOMMAS = "C";
		public const string strDOM_STYLE_WITHOUTCOMMAS = "W";
		public const string strCheckBoxDefaultUnchecked = "N";

		/// <summary>
		/// Both table names are two-part names joined by a dot. The first part of
		/// strNFORMDDTABLENAME is the same text as strABSTR_ABS_DATADICTIONARY.
		/// </summary>
		public const string strNFORMDDTABLENAME = "ABS_DataDictionary.RS_DataDictionary";
		public const string strMENUDDTABLENAME = "ABS_DataDictionaryMenuItems.RS_DataDictionaryMenuItems";

		// defines that represent widths that are known to be usable..
		public const int iWIDTH_MDICHILD_WINFORM = 772;
		public const int iWIDTH_SDICHILD_WINFORM = 800;
		public const int iWIDTH_MDICHILD_SECTION_TOPMOST = 748;
		public const int iWIDTH_SDICHILD_SECTION_TOPMOST = 776;
		public const int iWIDTH_MDICHILD_SECTION_CHILD = 728;
		public const int iWIDTH_SDICHILD_SECTION_CHILD = 756;

		// these are common messages that can be used within the application..
		public const string strCOMMONMSG_INVALID_PHONE_NUMBER = "Invalid phone number.";
		public const string strCOMMONMSG_REQUIRED_FIELD_MISSING = "Required Field is missing.";
		public const string strCOMMONMSG_DUPLICATE_NUMBER = "Duplicate Number.";

		//enum that represnt entity types
		public const int iENTITYTYPE_UNKNOWN = 0;
		public const int iENTITYTYPE_BANK = 1;
		public const int iENTITYTYPE_BROK = 2;
		public const int iENTITYTYPE_COMP = 3;
		public const int iENTITYTYPE_CUST = 4;
		public const int iENTITYTYPE_EMP = 5;
		public const int iENTITYTYPE_FIN = 6;
		public const int iENTITYTYPE_SALES = 7;
		public const int iENTITYTYPE_USER = 8;
		public const int iENTITYTYPE_VEND = 9;

		//entity Center names (constants)
		public const string strENTITYCENTER_BANK = "Bank";
		public const string strENTITYCENTER_BROK = "Broker";
		public const string strENTITYCENTER_COMP = "Company";
		public const string strENTITYCENTER_CUST = "Customer";
		public const string strENTITYCENTER_EMP = "Employee";
		public const string strENTITYCENTER_FIN = "Financial";
		public const string strENTITYCENTER_SALES = "Sales";
		public const string strENTITYCENTER_USER = "User";
		public const string strENTITYCENTER_VEND = "Vendor";

		//enum values from support documentation
		//enum that represnt enumeration of the lookup table
		public const int iLTBL_ROOT = 0;
		public const int iLTBL_ACOM = 1;
		public const int iLTBL_ACRT = 2;
		public const int iLTBL_AGEN = 3;
		public const int iLTBL_AOI = 4;
		public const int iLTBL_ATT = 7;
		public const int iLTBL_BAOI = 10;
		public const int iLTBL_BH = 20;
		public const int iLTBL_BIN = 22;
		public const int iLTBL_BIND = 23;
		public const int iLTBL_BLDG = 24;
		public const int iLTBL_BPOL = 26;
		public const int iLTBL_CLOC = 27;
		public const int iLTBL_BROK = 28;
		public const int iLTBL_CCNT = 35;
		public const int iLTBL_CHOM = 38;
		public const int iLTBL_CL = 39;
		public const int iLTBL_CLHIS = 40;
		public const int iLTBL_COIN = 42;
		public const int iLTBL_COMP = 44;
		public const int iLTBL_NOTES = 45;
		public const int iLTBL_COV = 46;
		public const int iLTBL_CPAY = 47;
		public const int iLTBL_CSH = 50;
		public const int iLTBL_CST = 51;
		public const int iLTBL_CSTC = 52;
		public const int iLTBL_CUST = 53;
		public const int iLTBL_DCOM = 54;
		public const int iLTBL_DOC = 55;
		public const int iLTBL_DRV = 56;
		public const int iLTBL_ECRT = 57;
		public const int iLTBL_FIL = 58;
		public const int iLTBL_FM = 59;
		public const int iLTBL_GBSUB = 60;
		public const int iLTBL_FORM = 61;
		public const int iLTBL_GAR = 63;
		public const int iLTBL_GCRT = 65;
		public const int iLTBL_GLCA = 66;
		public const int iLTBL_GLDD = 67;
		public const int iLTBL_GLDP = 68;
		public const int iLTBL_GLDV = 69;
		public const int iLTBL_GLINF = 70;
		public const int iLTBL_OAI = 71;
		public const int iLTBL_GLP = 72;
		public const int iLTBL_GLSA = 73;
		public const int iLTBL_GLT = 74;
		public const int iLTBL_GRMK = 75;
		public const int iLTBL_HFEA = 76;
		public const int iLTBL_HRAT = 78;
		public const int iLTBL_HREP = 79;
		public const int iLTBL_INJ = 80;
		public const int iLTBL_LDRV = 82;
		public const int iLTBL_LGL = 83;
		public const int iLTBL_LHIS = 84;
		public const int iLTBL_LOB = 85;
		public const int iLTBL_LOC = 86;
		public const int iLTBL_LVEH = 88;
		public const int iLTBL_MOBH = 89;
		public const int iLTBL_NAM = 90;
		public const int iLTBL_OCRT = 91;
		public const int iLTBL_PAYD = 93;
		public const int iLTBL_PAYF = 94;
		public const int iLTBL_PAYP = 95;
		public const int iLTBL_PCAR = 97;
		public const int iLTBL_PRE = 101;
		public const int iLTBL_PUMB = 106;
		public const int iLTBL_PUMR = 107;
		public const int iLTBL_REC = 109;
		public const int iLTBL_RMK = 110;
		public const int iLTBL_XDAT = 111;
		public const int iLTBL_SBT = 112;
		public const int iLTBL_SNOW = 114;
		public const int iLTBL_SUB = 116;
		public const int iLTBL_SUSP = 117;
		public const int iLTBL_USE = 119;
		public const int iLTBL_UW = 120;
		public const int iLTBL_VEH = 121;
		public const int iLTBL_WATR = 123;
		public const int iLTBL_WCRT = 124;
		public const int iLTBL_CPHY = 125;
		public const int iLTBL_EMP = 127;
		public const int iLTBL_END = 128;
		public const int iLTBL_REPG = 132;
		public const int iLTBL_REPI = 133;
		public const int iLTBL_REPT = 134;
		public const int iLTBL_BANK = 135;
		public const int iLTBL_STHIS = 139;
		public const int iLTBL_CKOUT = 140;
		public const int iLTBL_CAT = 141;
		public const int iLTBL_CC = 142;
		public const int iLTBL_CCC = 143;
		public const int iLTBL_CD = 144;
		public const int iLTBL_CRD = 148;
		public const int iLTBL_CRH = 149;
		public const int iLTBL_FN = 151;
		public const int iLTBL_FNC = 152;
		public const int iLTBL_CONV = 154;
		public const int iLTBL_LTBL = 156;
		public const int iLTBL_PC = 159;
		public const int iLTBL_PCAD = 160;
		public const int iLTBL_PRC = 161;
		public const int iLTBL_PRST = 162;
		public const int iLTBL_RI = 169;
		public const int iLTBL_PM = 171;
		public const int iLTBL_TRAH = 173;
		public const int iLTBL_TREL = 174;
		public const int iLTBL_VC = 176;
		public const int iLTBL_DEPD = 177;
		public const int iLTBL_EMPR = 178;
		public const int iLTBL_TRAN = 185;
		public const int iLTBL_GJ = 189;
		public const int iLTBL_JM = 190;
		public const int iLTBL_INV = 196;
		public const int iLTBL_PSD = 197;
		public const int iLTBL_PSH = 198;
		public const int iLTBL_CSA = 205;
		public const int iLTBL_CSQ = 206;
		public const int iLTBL_CSQR = 209;
		public const int iLTBL_CSQH = 210;
		public const int iLTBL_UWRT = 211;
		public const int iLTBL_PROFA = 212;
		public const int iLTBL_PROFQ = 213;
		public const int iLTBL_MAGNT = 222;
		public const int iLTBL_AGNT = 223;
		public const int iLTBL_GCA = 225;
		public const int iLTBL_CPNPL = 226;
		public const int iLTBL_CPPLM = 227;
		public const int iLTBL_AUSR = 231;
		public const int iLTBL_DBUP = 232;
		public const int iLTBL_DBS = 233;
		public const int iLTBL_IMAGE = 234;
		public const int iLTBL_INVCM = 235;
		public const int iLTBL_INVTP = 236;
		public const int iLTBL_APP = 243;
		public const int iLTBL_BRC = 245;
		public const int iLTBL_BRS = 246;
		public const int iLTBL_PAYR = 247;
		public const int iLTBL_A3EL = 248;
		public const int iLTBL_A3REL = 250;
		public const int iLTBL_A3GR = 252;
		public const int iLTBL_DNLTR = 253;
		public const int iLTBL_DNLGR = 254;
		public const int iLTBL_POLU = 264;
		public const int iLTBL_WCOM = 265;
		public const int iLTBL_UPREM = 266;
		public const int iLTBL_RSA = 267;
		public const int iLTBL_RSD = 269;
		public const int iLTBL_RSH = 270;
		public const int iLTBL_SC = 272;
		public const int iLTBL_DNLMS = 273;
		public const int iLTBL_DNLRP = 274;
		public const int iLTBL_DNLEH = 291;
		public const int iLTBL_DNLEM = 292;
		public const int iLTBL_AADDR = 299;
		public const int iLTBL_CFRM = 304;
		public const int iLTBL_UWS = 308;
		public const int iLTBL_NAT = 309;
		public const int iLTBL_BENG = 310;
		public const int iLTBL_BOAT = 311;
		public const int iLTBL_CAOI = 312;
		public const int iLTBL_PI = 314;
		public const int iLTBL_BTRL = 315;
		public const int iLTBL_XBCOV = 316;
		public const int iLTBL_BEQIP = 317;
		public const int iLTBL_BOPER = 318;
		public const int iLTBL_BEXP = 319;
		public const int iLTBL_SOI = 320;
		public const int iLTBL_VA = 321;
		public const int iLTBL_CNI = 323;
		public const int iLTBL_SCOV = 327;
		public const int iLTBL_SCMT = 328;
		public const int iLTBL_SHAZ = 330;
		public const int iLTBL_SPCO = 333;
		public const int iLTBL_SPCOQ = 334;
		public const int iLTBL_SCON = 335;
		public const int iLTBL_VEHD = 336;
		public const int iLTBL_DRIV = 337;
		public const int iLTBL_CPREM = 338;
		public const int iLTBL_CPT = 339;
		public const int iLTBL_CAS = 342;
		public const int iLTBL_BAUW = 343;
		public const int iLTBL_CBLDG = 345;
		public const int iLTBL_UVEH = 346;
		public const int iLTBL_UPOL = 348;
		public const int iLTBL_ULOC = 349;
		public const int iLTBL_UGL = 354;
		public const int iLTBL_UCUS = 355;
		public const int iLTBL_UCOV = 356;
		public const int iLTBL_UAX = 358;
		public const int iLTBL_CLCNT = 360;
		public const int iLTBL_CLRMK = 363;
		public const int iLTBL_WSUB = 371;
		public const int iLTBL_WRAT = 377;
		public const int iLTBL_WPOL = 379;
		public const int iLTBL_WINX = 382;
		public const int iLTBL_CLPD = 388;
		public const int iLTBL_EPI = 401;
		public const int iLTBL_CRT = 404;
		public const int iLTBL_CRTH = 405;
		public const int iLTBL_TRTRM = 409;
		public const int iLTBL_TRCOV = 410;
		public const int iLTBL_TREQP = 415;
		public const int iLTBL_GSGLA = 468;
		public const int iLTBL_GSSIG = 469;
		public const int iLTBL_TCOM = 488;
		public const int iLTBL_TCON = 489;
		public const int iLTBL_TFOB = 491;
		public const int iLTBL_TINT = 492;
		public const int iLTBL_TMTC = 493;
		public const int iLTBL_TTERM = 495;
		public const int iLTBL_TTRN = 496;
		public const int iLTBL_GLBH = 500;
		public const int iLTBL_GLBD = 501;
		public const int iLTBL_GLBDV = 502;
		public const int iLTBL_SAU = 503;
		public const int iLTBL_ACTCP = 504;
		public const int iLTBL_ACTN = 505;
		public const int iLTBL_AGRP = 506;
		public const int iLTBL_AITEM = 507;
		public const int iLTBL_POLCO = 508;
		public const int iLTBL_POLT = 509;
		public const int iLTBL_POLP = 510;
		public const int iLTBL_POLTP = 511;
		public const int iLTBL_POLCP = 513;
		public const int iLTBL_AXREF = 518;
		public const int iLTBL_CXREF = 519;
		public const int iLTBL_PPROD = 521;
		public const int iLTBL_ACL = 522;
		public const int iLTBL_POLCH = 523;
		public const int iLTBL_POLCD = 524;
		public const int iLTBL_CLD = 525;
		public const int iLTBL_CLHDR = 526;
		public const int iLTBL_COADD = 527;
		public const int iLTBL_CADDP = 528;
		public const int iLTBL_INVBE = 529;
		public const int iLTBL_INVBT = 530;
		public const int iLTBL_INVCO = 531;
		public const int iLTBL_INVCP = 532;
		public const int iLTBL_INVMS = 533;
		public const int iLTBL_SFT = 534;
		public const int iLTBL_ANOT = 540;
		public const int iLTBL_BPOLCONV = 546;
		public const int iLTBL_DNLTS = 547;
		public const int iLTBL_ACLOC = 551;
		public const int iLTBL_ACREC = 553;
		public const int iLTBL_ACACT = 554;
		public const int iLTBL_ACBC = 556;
		public const int iLTBL_ACPAP = 557;
		public const int iLTBL_SPADD = 570;
		public const int iLTBL_SPSUM = 571;
		public const int iLTBL_SPITM = 572;
		public const int iLTBL_COPT = 573;
		public const int iLTBL_BSUM = 574;
		public const int iLTBL_SPCV = 578;
		public const int iLTBL_CIA = 584;
		public const int iLTBL_DPSCH = 586;
		public const int iLTBL_DPUW = 587;
		public const int iLTBL_POLC = 588;
		public const int iLTBL_CCNTR = 589;
		public const int iLTBL_FACT = 590;
		public const int iLTBL_GCH = 601;
		public const int iLTBL_GCD = 602;
		public const int iLTBL_HB = 603;
		public const int iLTBL_NO = 604;
		public const int iLTBL_STATE = 605;
		public const int iLTBL_RDATE = 606;
		public const int iLTBL_GCPRM = 607;
		public const int iLTBL_GFACT = 608;
		public const int iLTBL_A3CO = 611;
		public const int iLTBL_EMPD = 613;
		public const int iLTBL_VEND = 618;
		public const int iLTBL_S1099 = 619;
		public const int iLTBL_DPFIL = 621;
		public const int iLTBL_TRATT = 622;
		public const int iLTBL_OINS = 623;
		/// <summary>
		/// Numbers from 700 onward form a denser block. Most entries from here to 1220 take
		/// consecutive or near-consecutive values.
		/// </summary>
		public const int iLTBL_USETT = 700;
		public const int iLTBL_THM = 701;
		public const int iLTBL_ELFFM = 702;
		public const int iLTBL_SETT = 703;
		public const int iLTBL_COMIE = 704;
		public const int iLTBL_CONST = 705;
		public const int iLTBL_AGU = 706;
		public const int iLTBL_SEQNO = 707;
		public const int iLTBL_ELFFT = 708;
		public const int iLTBL_REPSO = 709;
		public const int iLTBL_ELFF = 711;
		public const int iLTBL_ELFP = 712;
		public const int iLTBL_ELFFD = 713;
		public const int iLTBL_ELFPD = 714;
		public const int iLTBL_ELFFF = 715;
		public const int iLTBL_ELFFV = 716;
		public const int iLTBL_ELFM = 718;
		public const int iLTBL_ELFMR = 719;
		public const int iLTBL_ELFPF = 720;
		public const int iLTBL_COPLN = 721;
		public const int iLTBL_UNDP = 722;
		public const int iLTBL_LCOV = 723;
		public const int iLTBL_LBEN = 724;
		public const int iLTBL_PHY = 725;
		public const int iLTBL_LOWN = 726;
		public const int iLTBL_LOI = 727;
		public const int iLTBL_LOBS = 728;
		public const int iLTBL_PLN = 729;
		public const int iLTBL_HPREM = 730;
		public const int iLTBL_HCOV = 731;
		public const int iLTBL_HMEM = 732;
		public const int iLTBL_CLI = 733;
		public const int iLTBL_POLBA = 734;
		public const int iLTBL_EPAOI = 735;
		public const int iLTBL_CFGOP = 736;
		public const int iLTBL_CFGRT = 737;
		public const int iLTBL_TLB = 738;
		public const int iLTBL_TLC = 739;
		public const int iLTBL_TLL = 740;
		public const int iLTBL_TLP = 741;
		public const int iLTBL_TLX = 742;
		public const int iLTBL_POLPP = 743;
		public const int iLTBL_RECON = 744;
		public const int iLTBL_PL = 745;
		public const int iLTBL_PLT = 746;
		public const int iLTBL_PLI = 747;
		public const int iLTBL_PLTI = 748;
		public const int iLTBL_SA = 749;
		public const int iLTBL_DNLAD = 750;
		public const int iLTBL_CBO = 751;
		public const int iLTBL_DBSH = 752;
		public const int iLTBL_DBSD = 753;
		public const int iLTBL_DBSA = 754;
		public const int iLTBL_SVRCD = 755;
		public const int iLTBL_DPGLT = 756;
		public const int iLTBL_AG = 757;
		public const int iLTBL_CPLL = 758;
		public const int iLTBL_LA = 759;
		public const int iLTBL_LS = 760;
		public const int iLTBL_PA = 761;
		public const int iLTBL_CLNK = 762;
		public const int iLTBL_TZ = 764;
		public const int iLTBL_CG = 765;
		public const int iLTBL_CGI = 766;
		public const int iLTBL_CGID = 767;
		public const int iLTBL_IMGA = 768;
		public const int iLTBL_LL = 769;
		public const int iLTBL_LLD = 770;
		public const int iLTBL_LLDD = 771;
		public const int iLTBL_LLDE = 772;
		public const int iLTBL_UD = 773;
		public const int iLTBL_SUBGR = 774;
		public const int iLTBL_SUBM = 775;
		public const int iLTBL_CFGTP = 776;
		public const int iLTBL_IBITSBC = 777;
		public const int iLTBL_AGAI = 778;
		public const int iLTBL_AITMG = 779;
		public const int iLTBL_DBDD = 780;
		public const int iLTBL_DBDH = 781;
		public const int iLTBL_TNOW = 782;
		public const int iLTBL_ATTR = 783;
		public const int iLTBL_FCC = 784;
		public const int iLTBL_CO = 785;
		public const int iLTBL_AITMM = 786;
		public const int iLTBL_ALA = 787;
		public const int iLTBL_PR = 788;
		public const int iLTBL_CM = 789;
		public const int iLTBL_DDC = 790;
		public const int iLTBL_PCHNG = 791;
		public const int iLTBL_PCAOI = 792;
		public const int iLTBL_CRINF = 793;
		public const int iLTBL_CRPLN = 794;
		public const int iLTBL_CRDEP = 795;
		public const int iLTBL_CRCL = 796;
		public const int iLTBL_CRCL2 = 797;
		public const int iLTBL_CRCON = 798;
		public const int iLTBL_CRRAT = 799;
		public const int iLTBL_CREMP = 800;
		public const int iLTBL_CRMES = 801;
		public const int iLTBL_CRMON = 802;
		public const int iLTBL_CRVAU = 803;
		public const int iLTBL_CRSAF = 804;
		public const int iLTBL_CRGEN = 805;
		public const int iLTBL_CRPRO = 806;
		public const int iLTBL_CRMPRO = 807;
		public const int iLTBL_CPN = 808;
		public const int iLTBL_CPNA = 809;
		/// <summary>
		/// iLTBL_CPNAID has the same value, 809, as iLTBL_CPNA on the line above, so the two names
		/// identify one table id.
		/// </summary>
		public const int iLTBL_CPNAID = 809;
		public const int iLTBL_CPNCH = 810;
		public const int iLTBL_CPNP = 811;
		public const int iLTBL_CPNPA = 812;
		/// <summary>
		/// 813 to 821 form one contiguous block of call-log, menu, role, task and user tables
		/// sharing a name prefix.
		/// </summary>
		public const int iLTBL_S247CALLLOG = 813;
		public const int iLTBL_S247INSUREDMENU = 814;
		public const int iLTBL_S247INSUREDMENUITEM = 815;
		public const int iLTBL_S247MENUITEM = 816;
		public const int iLTBL_S247ROLE = 817;
		public const int iLTBL_S247TASK = 818;
		public const int iLTBL_S247USER = 819;
		public const int iLTBL_S247USERLOGIN = 820;
		public const int iLTBL_S247USERROLE = 821;
		public const int iLTBL_CIUC = 822;
		public const int iLTBL_CIUG = 823;
		public const int iLTBL_IMEF = 824;
		public const int iLTBL_IMESUM = 825;
		public const int iLTBL_IMLOC = 826;
		public const int iLTBL_IMSE = 827;
		public const int iLTBL_IMSTR = 828;
		public const int iLTBL_IMUSE = 829;
		public const int iLTBL_IMBO = 830;
		public const int iLTBL_IMVAL = 831;
		public const int iLTBL_IMRIG = 832;
		public const int iLTBL_IMSJ = 833;
		public const int iLTBL_GDBI = 834;
		public const int iLTBL_GDCAS = 835;
		public const int iLTBL_GDDD = 836;
		public const int iLTBL_GDGO = 837;
		public const int iLTBL_GDGK = 838;
		public const int iLTBL_GDST = 839;
		public const int iLTBL_UIS = 844;
		public const int iLTBL_UISC = 845;
		public const int iLTBL_UIFLD = 846;
		public const int iLTBL_UISCT = 847;
		public const int iLTBL_POLSC = 848;
		/// <summary>
		/// 849 and 850 match the attribute sequence codes sSEQ_ATTRCODE_GLBRNCH and
		/// sSEQ_ATTRCODE_GLGRP.
		/// </summary>
		public const int iLTBL_GLBRNCH = 849;
		public const int iLTBL_GLGRP = 850;
		public const int iLTBL_LMENU = 852;
		public const int iLTBL_SLOC = 853;
		public const int iLTBL_SBLDG = 854;
		public const int iLTBL_SRAT = 855;
		public const int iLTBL_SR = 856;
		public const int iLTBL_SRISK = 857;
		public const int iLTBL_SUW = 858;
		public const int iLTBL_GLDIVBRNCH = 859;
		public const int iLTBL_GLBRNCHDEPT = 860;
		public const int iLTBL_GLDEPTGRP = 861;
		public const int iLTBL_TRREG = 874;
		public const int iLTBL_TRAUT = 875;
		public const int iLTBL_TRREC = 876;
		public const int iLTBL_TRCOM = 877;
		public const int iLTBL_TRTI = 878;
		public const int iLTBL_ACRL = 880;
		public const int iLTBL_DPMI = 881;
		public const int iLTBL_TMLL = 883;
		public const int iLTBL_TMSF = 884;
		public const int iLTBL_ACSAF = 886;
		public const int iLTBL_ACVAU = 887;
		public const int iLTBL_DBEC = 922;
		public const int iLTBL_DBED = 923;
		public const int iLTBL_DBEH = 924;
		public const int iLTBL_SRR = 939;
		public const int iLTBL_FARMITEM = 948;
		public const int iLTBL_FARMPI = 949;
		public const int iLTBL_DOCRO = 959;
		public const int iLTBL_DOCRE = 961;
		public const int iLTBL_DOCA = 962;
		public const int iLTBL_VENDINVOICE = 966;
		public const int iLTBL_DSTMP = 985;
		public const int iLTBL_CCH = 1024;
		public const int iLTBL_CCHG = 1025;
		public const int iLTBL_APT = 1071;
		public const int iLTBL_IMGIN = 1072;
		public const int iLTBL_CPREMV = 1073;
		public const int iLTBL_FLOC = 1026;
		public const int iLTBL_FLRAT = 1027;
		public const int iLTBL_FLSO = 1028;
		public const int iLTBL_FLST = 1029;
		public const int iLTBL_FLPRE = 1030;
		public const int iLTBL_FLT = 1031;
		public const int iLTBL_PTPBO = 1049;
		public const int iLTBL_QUEIDANSWERS = 1074;

		//Global XML Settings keys
		public const string strSETTINGSKEY_SERVER = "Server";
		/// <summary>
		/// Settings key names are mixed case. "wsid" and "wsname" are lower case, while the cookie
		/// names below are "WSID" and "WSNAME", so the same workstation value goes under different
		/// key text in each place.
		/// </summary>
		public const string strSETTINGSKEY_AUTH_COOKIE_NAME = "AuthCookieName";
		public const string strSETTINGSKEY_AUTH_COOKIE_PATH = "AuthCookiePath";
		public const string strSETTINGSKEY_AUTH_COOKIE_DOMAIN = "AuthCookieDomain";
		public const string strSETTINGSKEY_WSID = "wsid";
		public const string strSETTINGSKEY_WSNAME = "wsname";

		/// <summary>
		/// Keys for the in-flight and federated re-authentication wait times. The key text is
		/// matched exactly against the settings source.
		/// </summary>
		public const string strSETTINGSKEY_NSMAXINFLIGHTWAITTIME = "NSMaxInFlightWaitTime";
		public const string strSETTINGSKEY_FEDERATEDREAUTHBROWSERLAUNCHWAITIME = "FederatedReauthBrowserLaunchWaitTime";
		public const string strSETTINGSKEY_FEDERATEDREAUTHBROWSERLAUNCHFAILTIME = "FederatedReauthBrowserLaunchFailTime";

		/// <summary>
		/// Cookie names for the agency number and the workstation id and name.
		/// </summary>
		public const string strAGENCY_COOKIE_NAME = "AGENCYNO";
		public const string strWorkStationID_COOKIE_NAME = "WSID";
		public const string strWorkStationName_COOKIE_NAME = "WSNAME";

		// used for Applications hosting
		public const string strWEBCONFIGISHOSTED = "IsHosted";
		/// <summary>
		/// Configuration names for the hosted and HTTP-supported switches.
		/// </summary>
		public const string strWEBCONFIGISHTTPSUPPORTED = "IsHttpSupported";

		// Input parameters to stored procedures
		public const string strINPARAM_ACTIONID = "@ACTIONID";
		public const string strINPARAM_ACTIVITYDESC = "@ACTIVITYDESC";
		public const string strINPARAM_ADDRESS1 = "@ADDRESS1";
		public const string strINPARAM_ADDRESS2 = "@ADDRESS2";
		public const string strINPARAM_ADDRTYPE = "@ADDRTYPE";
		public const string strINPARAM_ATTACHID = "@ATTACHID";
		public const string strINPARAM_ATTACHTYPE = "@ATTACHTYPE";
		public const string strINPARAM_ATTRCODE = "@ATTRCODE";
		public const string strINPARAM_AUTOIDEFFDATE = "@AUTOIDEFFDATE";
		public const string strINPARAM_AUTOIDEXPDATE = "@AUTOIDEXPDATE";
		public const string strINPARAM_BANKCODE = "@BANKCODE";
		public const string strINPARAM_BAOIID = "@BAOIID";
		public const string strINPARAM_BHID = "@BHID";
		public const string strINPARAM_BILLINGDATE = "@BillingDate";
		public const string strINPARAM_BILLSEQID = "@BILLSEQID";
		public const string strINPARAM_BINEFFDATE = "@BINEFFDATE";
		public const string strINPARAM_BINEFFTIME = "@BINEFFTIME";
		public const string strINPARAM_BINEXPDATE = "@BINEXPDATE";
		public const string strINPARAM_BINID = "@BINID";
		public const string strINPARAM_BINNO = "@BINNO";
		public const string strINPARAM_BROKERCODE = "@BROKERCODE";
		public const string strINPARAM_BUAHID = "@BUAHId";
		public const string strINPARAM_CAOIID = "@CAOIID";
		public const string strINPARAM_CARDISSUER = "@CARDISSUER";
		public const string strINPARAM_CARRIERSTATUS = "@CarrierStatus";
		public const string strINPARAM_CATEGORY = "@CATEGORY";
		public const string strINPARAM_CATEGORYELFFT = "@CATEGORYELFFT";
		public const string strINPARAM_CDID = "@CDID";
		public const string strINPARAM_CERTIFICATEDESC = "@CERTIFICATEDESC";
		public const string strINPARAM_CERTIFICATEID = "@CERTIFICATEID";
		public const string strINPARAM_CERTIFICATEISSUEDATE = "@CERTIFICATEISSUEDATE";
		public const string strINPARAM_CERTIFICATENO = "@CERTIFICATENO";
		public const string strINPARAM_CHANGEDBY = "@CHANGEDBY";
		public const string strINPARAM_CHECKDIVCONTROL = "@CheckDivisionalControl";
		public const string strINPARAM_CITY = "@CITY";
		public const string strINPARAM_CLAIMID = "@CLAIMID";
		public const string strINPARAM_COCODE = "@COCODE";
		public const string strINPARAM_COMPANY = "@COMPANY";
		public const string strINPARAM_CONTACTSUBSET = "@DATATABLESUBSET";
		public const string strINPARAM_CONTACT = "@CONTACT";
		public const string strINPARAM_CONTACTCATEGORY = "@CONTACTCATEGORY";
		public const string strINPARAM_CPNPLISTID = "@CPNPLISTID";
		public const string strINPARAM_CRDID = "@CRDID";
		public const string strINPARAM_CRHID = "@CRHID";
		public const string strINPARAM_CRTID = "@CRTID";
		public const string strINPARAM_CURRENTPOLONLY = "@CURRENTPOLONLY";
		public const string strINPARAM_CUSTID = "@CUSTID";
		public const string strINPARAM_DATEFROM = "@DATEFROM";
		public const string strINPARAM_DBACTION = "@DBACTION";
		public const string strINPARAM_DEPTNAME = "@DEPTNAME";
		public const string strINPARAM_DOCUMENTID = "@DOCUMENTID";
		public const string strINPARAM_DPFILTYPE = "@DPFILTYPE";
		public const string strINPARAM_DPFILID = "@DPFILID";
		public const string strINPARAM_EFFDATE = "@EFFDATE";
		public const string strINPARAM_EFFECTIVEDATE = "@EFFECTIVEDATE";
		public const string strINPARAM_ELFATTACHID = "sps_gaddragent26.SELECT.@AttachId";
		public const string strINPARAM_ELFFORMFLDRID = "@ELFFORMFLDRID";
		public const string strINPARAM_ELFFORMID = "@ELFFORMID";
		public const string strINPARAM_ELFFORMVERID = "@ELFFORMVERID";
		public const string strINPARAM_ELFFPREVIEWID = "@ELFFPREVIEWID";
		public const string strINPARAM_EMAIL = "@EMAIL";
		public const string strINPARAM_EMPCODE = "@EmpCode";
		public const string strINPARAM_EMPTYPE = "@EmpType";
		public const string strINPARAM_EPIID = "@EPIId";
		public const string strINPARAM_EPINO = "@EPINo";
		public const string strINPARAM_ENDCHECKNO = "@EndCheckNo";
		public const string strINPARAM_ENDEFFDATE = "@ENDEFFDATE";
		public const string strINPARAM_ENTEREDBY = "@EnteredBy";
		public const string strINPARAM_EVENTSOURCE = "@EventSource";
		public const string strINPARAM_EVENTID = "@EventId";
		public const string strINPARAM_EVENTTYPE = "@EventType";
		public const string strINPARAM_EXPDATE = "@EXPDATE";
		public const string strINPARAM_EXPIRATIONDATE = "@EXPIRATIONDATE";
		public const string strINPARAM_EXT = "@EXT";
		public const string strINPARAM_FAX = "@FAX";
		public const string strINPARAM_FIELDARRAY = "@FieldArray";
		public const string strINPARAM_FINANCECODE = "@FINANCECODE";
		public const string strINPARAM_FIRSTINSUREDNAME = "@FIRSTINSUREDNAME";
		public const string strINPARAM_FLAGPOLICY = "@FLAGPOLICY";
		public const string strINPARAM_FLEETCARDS = "@FLEETCARDS";
		public const string strINPARAM_FORMVERID = "@FORMVERID";
		public const string strINPARAM_GJID = "@GJID";
		public const string strINPARAM_GLCODE = "@GLCODE";
		public const string strINPARAM_GLDIVCODE = "@GLDIVCODE";
		public const string strINPARAM_GLTID = "@GLTID";
		public const string strINPARAM_IGNOREPERMFLAG = "@IGNOREPERMFLAG";
		public const string strINPARAM_IMAGEID = "@IMAGEID";
		public const string strINPARAM_INCLUDESERVICEAGREEMENTS = "@INCLUDESERVICEAGREEMENTS";
		public const string strINPARAM_INSNAMEDRIVERNAME = "@INSNAMEDRIVERNAME";
		public const string strINPARAM_INSNAMEPRIMARYDRIVER = "@INSNAMEPRIMARYDRIVER";
		public const string strINPARAM_INSUREDADDRESS = "@INSUREDADDRESS";
		public const string strINPARAM_INSUREDADDR1 = "@InsAddr1";
		public const string strINPARAM_INSUREDADDR2 = "@InsAddr2";
		public const string strINPARAM_INSUREDCITY = "@InsAddrCity";
		public const string strINPARAM_INSUREDSTATE = "@InsAddrState";
		public const string strINPARAM_INSUREDZIP = "@InsAddrZip";
		public const string strINPARAM_INVID = "@INVID";
		public const string strINPARAM_INVBEID = "@INVBEID";
		public const string strINPARAM_ISHIDE = "@ISHIDE";
		public const string strINPARAM_ISHIDEIDENTIFIER = "@ISHIDEIDENTIFIER";
		public const string strINPARAM_ISSUERADDR1 = "@ISSUERADDR1";
		public const string strINPARAM_ISSUERADDR2 = "@ISSUERADDR2";
		public const string strINPARAM_ISSUERCITY = "@ISSUERCITY";
		public const string strINPARAM_ISSUERNAME = "@ISSUERNAME";
		public const string strINPARAM_ISSUERPHONE = "@ISSUERPHONE";
		public const string strINPARAM_ISSUERSTATE = "@ISSUERSTATE";
		public const string strINPARAM_ISSUERWEB = "@ISSUERWEB";
		public const string strINPARAM_ISSUERZIP = "@ISSUERZIP";
		public const string strINPARAM_ISSUESTATE = "@ISSUESTATE";
		public const string strINPARAM_JMID = "@JMID";
		public const string strINPARAM_LOBID = "@LOBID";
		public const string strINPARAM_MINREQID = "@MINREQID";
		public const string strINPARAM_MINREQSORT = "@MINREQSORT";
		public const string strINPARAM_MEDADDR1 = "@MEDADDR1";
		public const string strINPARAM_MEDADDR2 = "@MEDADDR2";
		public const string strINPARAM_MEDCITY = "@MEDCITY";
		public const string strINPARAM_MEDEMAIL = "@MEDEMAIL";
		public const string strINPARAM_MEDFAX = "@MEDFAX";
		public const string strINPARAM_MEDNAME = "@MEDNAME";
		public const string strINPARAM_MEDPHONE = "@MEDPHONE";
		public const string strINPARAM_MEDSTATE = "@MEDSTATE";
		public const string strINPARAM_MEDZIP = "@MEDZIP";
		public const string strINPARAM_MODE = "@MODE";
		public const string strINPARAM_NAIC = "@NAIC";
		public const string strINPARAM_NAME = "@NAME";
		public const string strINPARAM_NAME1 = "@NAME1";
		public const string strINPARAM_NAME2 = "@NAME2";
		public const string strINPARAM_NAMESELECTION = "@NAMESELECTION";
		public const string strINPARAM_NOTATIONTYPE = "@NOTATIONTYPE";
		public const string strINPARAM_OAIID = "@OAIID";
		public const string strINPARAM_OPER = "@Oper";
		public const string strINPARAM_OPERATIONSDESC = "@OPERATIONSDESC";
		public const string strINPARAM_PARAMARRAY = "@PARAMARRAY";
		public const string strINPARAM_PARENTCOCODE = "@ParentCoCode";
		public const string strINPARAM_PCID = "@PCID";
		public const string strINPARAM_PERSCODE = "@PERSCODE";
		public const string strINPARAM_POLID = "@POLID";
		public const string strINPARAM_POLNO = "@POLNO";
		public const string strINPARAM_POLSUBTYPE = "@POLSUBTYPE";
		public const string strINPARAM_POLTPID = "@POLTPID";
		public const string strINPARAM_PRCODE = "@PRCODE";
		public const string strINPARAM_PREMTYPE = "@PREMTYPE";
		public const string strINPARAM_PSDID = "@PSDID";
		public const string strINPARAM_PSHID = "@PSHID";
		public const string strINPARAM_RISKOPTIONS = "@RISKOPTIONS";
		public const string strINPARAM_RLPID = "@RLPID";
		public const string strINPARAM_PASSWORDRULETYPE = "@RuleType";
		public const string strINPARAM_SECONDINSUREDNAME = "@SECONDINSUREDNAME";
		public const string strINPARAM_SIGEMPCODE = "@SIGEMPCODE";
		public const string strINPARAM_SHORTNAME = "@SHORTNAME";
		public const string strINPARAM_STARTCHECKNO = "@StartCheckNo";
		public const string strINPARAM_STATE = "@STATE";
		public const string strINPARAM_STATEELFFT = "@STATEELFFT";
		public const string strINPARAM_STATUS = "@STATUS";
		public const string strINPARAM_SUBTYPEELFFT = "@SUBTYPEELFFT";
		public const string strINPARAM_TEXT = "@Text";
		public const string strINPARAM_TOPLEVELID = "@TOPLEVELID";
		public const string strINPARAM_TRANSACTION = "@Transaction";
		public const string strINPARAM_TYPE = "@TYPE";
		public const string strINPARAM_TYPEELFFT = "@TYPEELFFT";
		public const string strINPARAM_VEHID = "@VEHID";
		public const string strINPARAM_VENDORCODE = "@VENDORCODE";
		public const string strINPARAM_VOIDINVID = "@VOIDINVID";
		public const string strINPARAM_WRITTENNOTICEDAYS = "@WRITTENNOTICEDAYS";
		public const string strINPARAM_ZEROBAL = "@ZEROBAL";
		public const string strINPARAM_ZIP = "@ZIP";
		public const string strINPARAM_THMID = "@THMID";
		public const string strINPARAM_TYPESETT = "@TYPESETT";

		// use to know where we launch
		public const string strLAUNCHEDFROM_CUSTOMER = "CUSTOMER";
		/// <summary>
		/// Launch origins, written as upper-case words.
		/// </summary>
		public const string strLAUNCHEDFROM_POLICY = "POLICY";

		// used for column name in tables
		public const string strTBL_APPROVEDBY = "APPROVEDBY";
		/// <summary>
		/// Column names are upper case except strTBL_ISHIDE ("IsHide"). The DataColumnCollection
		/// indexer falls back to a case-insensitive match, so "ISHIDE" still finds that column in a
		/// DataTable without a second column differing only in case.
		/// </summary>
		public const string strTBL_ATTACHCODE = "ATTACHCODE";
		public const string strTBL_ATTACHID = "ATTACHID";
		public const string strTBL_ATTACHTYPE = "ATTACHTYPE";
		public const string strTBL_BANKCODE = "BANKCODE";
		public const string strTBL_BHID = "BHID";
		public const string strTBL_BILLSEQID = "BILLSEQID";
		public const string strTBL_BROKERCODE = "BROKERCODE";
		public const string strTBL_CDID = "CDID";
		public const string strTBL_CHANGEDBY = "CHANGEDBY";
		public const string strTBL_CHANGEDDATE = "CHANGEDDATE";
		public const string strTBL_CLAIMID = "CLAIMID";
		public const string strTBL_COCODE = "COCODE";
		public const string strTBL_CODE = "CODE";
		public const string strTBL_COMMPERSCODE = "COMMPERSCODE";
		public const string strTBL_CRDID = "CRDID";
		public const string strTBL_CRHID = "CRHID";
		public const string strTBL_CUSTID = "CUSTID";
		public const string strTBL_DEBITAMT = "DEBITAMT";
		public const string strTBL_DESCRIPTION = "DESCRIPTION";
		public const string strTBL_ENTITYID = "ENTITYID";
		public const string strTBL_ENTITYTYPE = "ENTITYTYPE";
		public const string strTBL_EFFDATE = "EFFDATE";
		public const string strTBL_POLEXPDATE = "POLEXPDATE";
		public const string strTBL_EMPCODE = "EMPCODE";
		public const string strTBL_ENDEFFDATE = "ENDEFFDATE";
		public const string strTBL_ENTEREDBY = "ENTEREDBY";
		public const string strTBL_ENTEREDDATE = "ENTEREDDATE";
		public const string strTBL_FINCODE = "FINCODE";
		public const string strTBL_FIRSTNAME = "FIRSTNAME";
		public const string strTBL_GLBRNCHCODE = "GLBRNCHCODE";
		public const string strTBL_GLDEPTCODE = "GLDEPTCODE";
		public const string strTBL_GLDIVCODE = "GLDIVCODE";
		public const string strTBL_GLGRPCODE = "GLGRPCODE";
		public const string strTBL_GLNUMBER = "GLNUMBER";
		public const string strTBL_GLSADEFINE = "GLSADEFINE";
		public const string strTBL_INVEFFDATE = "INVEFFDATE";
		public const string strTBL_INVCMID = "INVCMID";
		public const string strTBL_INVCOID = "INVCOID";
		public const string strTBL_INVCPID = "INVCPID";
		public const string strTBL_INVID = "INVID";
		public const string strTBL_INVTPID = "INVTPID";
		public const string strTBL_ISHIDE = "IsHide";
		public const string strTBL_ISPOSTED = "ISPOSTED";
		public const string strTBL_LASTNAME = "LASTNAME";
		public const string strTBL_LOBID = "LOBID";
		public const string strTBL_NOTEID = "NOTEID";
		public const string strTBL_OAORIGIN = "OAORIGIN";
		public const string strTBL_OADESCRIPTION = "OADESCRIPTION";
		public const string strTBL_PCID = "PCID";
		public const string strTBL_PERSCODE = "PERSCODE";
		public const string strTBL_POLID = "POLID";
		public const string strTBL_PSHID = "PSHID";
		public const string strTBL_RLPID = "RLPID";
		public const string strTBL_SOURCEREFNO = "SOURCEREFNO";
		public const string strTBL_STATUS = "STATUS";
		public const string strTBL_SUBGRID = "SUBGRID";
		public const string strTBL_VCID = "VCID";
		public const string strTBL_VENDORCODE = "VENDORCODE";
		public const string strTBL_WKSTNPOSTDATE = "WKSTNPOSTDATE";

		// used for table and column name in agency setup
		public const string strAGEN_ACCOUNTINGBASIS = "ACCOUNTINGBASIS";
		/// <summary>
		/// Column names in agency setup for the accounting basis, the default operating and trust
		/// banks, and the small-balance threshold.
		/// </summary>
		public const string strAGEN_DEFAULTOPERATINGBANKAGEN = "DEFAULTOPERATINGBANKAGEN";
		public const string strAGEN_DEFAULTTRUSTBANKAGEN = "DEFAULTTRUSTBANKAGEN";
		public const string strAGEN_SMALLBALTHRESHOLD = "SMALLBALTHRESHOLD";

		//for Agency Setup Password Generation Rule
		public const string strAGPWD_PASSWORDRULESETAGENCY = "A";
		/// <summary>
		/// Password rule sets: "A" for agency and "S" for system.
		/// </summary>
		public const string strAGPWD_PASSWORDRULESETSYSTEM = "S";

		// used for AOI table
		public const string strAOI_AOIID = "AOIID";
		/// <summary>
		/// AOI table columns. The fax phone is split into area code, number and extension, like the
		/// voice phone.
		/// </summary>
		public const string strAOI_NAME = "NAME";
		public const string strAOI_NAME2 = "NAME2";
		public const string strAOI_CONTACT = "CONTACT";
		public const string strAOI_ADDR1 = "ADDR1";
		public const string strAOI_ADDR2 = "ADDR2";
		public const string strAOI_CITY = "CITY";
		public const string strAOI_ZIPCODE = "ZIPCODE";
		public const string strAOI_AREACODE = "AREACODE";
		public const string strAOI_PHONE = "PHONE";
		public const string strAOI_EXT = "EXT";
		public const string strAOI_EMAIL = "EMAIL";
		public const string strAOI_FAXAREACODE = "FAXAREACODE";
		public const string strAOI_FAXPHONE = "FAXPHONE";
		public const string strAOI_FAXEXT = "FAXEXT";
		public const string strAOI_STATE = "STATE";
		public const string strAOI_INTERESTTYPE = "INTERESTTYPE";

		// used for appacord column in appacord
		public const string strAPP_FIRSTNAME = "FIRSTNAME";
		/// <summary>
		/// Applicant columns. The coin group below reuses several of the same names.
		/// </summary>
		public const string strAPP_MIDNAME = "MIDNAME";
		public const string strAPP_LASTNAME = "LASTNAME";
		public const string strAPP_SSN = "SSN";
		public const string strAPP_YEAREMPLOYED = "YEAREMPLOYED";
		public const string strAPP_MARRIED = "MARRIED";
		public const string strAPP_OCCUPATION = "OCCUPATION";
		public const string strAPP_DOB = "DOB";

		// used for securitygrouptable, securitygroup setup windows form
		public const string strAGRP_AGRPID = "AGRPID";
		/// <summary>
		/// strAGRP_AGRPID and strAGU_AGRPID both hold "AGRPID", the security group id column in
		/// both tables.
		/// </summary>
		public const string strAGRP_GRPDESCSHORT = "GRPDESCSHORT";
		public const string strAGU_AGRPID = "AGRPID";

		// used for banktable
		public const string strBANK_BANKCODE = "BANKCODE";
		/// <summary>
		/// Bank table code and name columns.
		/// </summary>
		public const string strBANK_BANKNAME = "BANKNAME";

		// used for BPolTable for Production Credit Setting
		public const string strBPOL_ISPRODUCTIONCREDITENABLED = "ISPRODUCTIONCREDITENABLED";
		/// <summary>
		/// The column behind strBPOL_ISPRODUCTIONCREDITREQUIRE100 is spelled ISPRODCREDREQUIRE100,
		/// shorter than the constant's name.
		/// </summary>
		public const string strBPOL_ISPRODUCTIONCREDITREQUIRE100 = "ISPRODCREDREQUIRE100";

		// used for cbldgtable
		public const string strCBLDG_CBLDGID = "CBLDGID";
		/// <summary>
		/// Commercial building columns.
		/// </summary>
		public const string strCBLDG_BLDGNO = "BLDGNO";
		public const string strCBLDG_ADDR1 = "ADDR1";
		public const string strCBLDG_ADDR2 = "ADDR2";
		public const string strCBLDG_DESCRIPTION = "DESCRIPTION";
		// used for cdtable

		public const string strCD_CHECKDATE = "CHECKDATE";
		/// <summary>
		/// Cash disbursement columns. The journal post and void entries each have an id column and
		/// a reference number column.
		/// </summary>
		public const string strCD_CHECKAMT = "CHECKAMT";
		public const string strCD_CHECKTYPE = "CHECKTYPE";
		public const string strCD_PAYEETYPE = "PAYEETYPE";
		public const string strCD_PAYEEID = "PAYEEID";
		public const string strCD_PAYEECODE = "PAYEECODE";
		public const string strCD_PAYEEOTHNAME = "PAYEEOTHNAME";
		public const string strCD_PAYEEADD1 = "PAYEEADD1";
		public const string strCD_PAYEEADD2 = "PAYEEADD2";
		public const string strCD_PAYEECITY = "PAYEECITY";
		public const string strCD_PAYEESTATE = "PAYEESTATE";
		public const string strCD_PAYEEZIP = "PAYEEZIP";
		public const string strCD_MEMO = "MEMO";
		public const string strCD_ISRECURRING = "ISRECURRING";
		public const string strCD_ISREVIEWED = "ISREVIEWED";
		public const string strCD_WAIVELATECHARGEGJID = "WAIVELATECHARGEGJID";
		public const string strCD_WAIVESMALLBALANCEGJID = "WAIVESMALLBALANCEGJID";
		public const string strCD_CDJRNLPOSTID = "CDJRNLPOSTID";
		public const string strCD_CDJRNLPOSTREFNO = "CDJRNLPOSTREFNO";
		public const string strCD_CDJRNLVOIDID = "CDJRNLVOIDID";
		public const string strCD_CDJRNLVOIDREFNO = "CDJRNLVOIDREFNO";
		public const string strCD_PCID = "PCID";
		// used for checkouttable
		public const string strCKOUT_CKOUTID = "CKOUTID";
		/// <summary>
		/// Checkout table columns for the record id and the workstation id and name.
		/// </summary>
		public const string strCKOUT_WORKSTATIONID = "WORKSTATIONID";
		public const string strCKOUT_WORKSTATIONNAME = "WORKSTATIONNAME";
		// used for cl table
		public const string strCL_CLAIMID = "CLAIMID";
		/// <summary>
		/// Claim table columns.
		/// </summary>
		public const string strCL_POLID = "POLID";
		public const string strCL_POLENDDATE = "POLENDDATE";
		public const string strCL_LINEOFBUS = "LINEOFBUS";
		public const string strCL_CAUSEOFLOSS = "CAUSEOFLOSS";
		public const string strCL_LOSSDATE = "LOSSDATE";
		public const string strCL_REPORTDATE = "REPORTDATE";
		public const string strCL_CLAIMNO = "CLAIMNO";
		public const string strCL_CLAIMSTATUS = "CLAIMSTATUS";
		public const string strCL_DESCRIPTIONCL = "DESCRIPTIONCL";
		// used for clocation table
		public const string strCLOC_CLOCID = "CLOCID";
		/// <summary>
		/// Commercial location columns.
		/// </summary>
		public const string strCLOC_LOCNO = "LOCNO";
		public const string strCLOC_ADDR1 = "ADDR1";
		public const string strCLOC_ADDR2 = "ADDR2";
		public const string strCLOC_CITY = "CITY";
		public const string strCLOC_STATE = "STATE";
		public const string strCLOC_ZIP = "ZIP";
		// used for cointable
		public const string strCOIN_FIRSTNAME = "FIRSTNAME";
		/// <summary>
		/// Co-insured columns, including employer address fields.
		/// </summary>
		public const string strCOIN_MIDNAME = "MIDNAME";
		public const string strCOIN_LASTNAME = "LASTNAME";
		public const string strCOIN_SSN = "SSN";
		public const string strCOIN_EMPRNAME = "EMPRNAME";
		public const string strCOIN_EMPRADDR1 = "EMPRADDR1";
		public const string strCOIN_EMPRADDR2 = "EMPRADDR2";
		public const string strCOIN_EMPRCITY = "EMPRCITY";
		public const string strCOIN_EMPRZIPCODE = "EMPRZIPCODE";
		public const string strCOIN_YEAREMPLOYED = "YEAREMPLOYED";
		public const string strCOIN_MARRIED = "MARRIED";
		public const string strCOIN_OCCUPATION = "OCCUPATION";
		public const string strCOIN_EMPRSTATE = "EMPRSTATE";
		public const string strCOIN_DOB = "DOB";
		// used for covtable
		public const string strCOV_COVERAGECODE = "COVERAGECODE";
		/// <summary>
		/// Coverage columns, including the vehicle columns carried alongside a coverage.
		/// </summary>
		public const string strCOV_COVERAGEID = "COVERAGEID";
		public const string strCOV_FULLTERMPREM = "FULLTERMPREM";
		public const string strCOV_VEHID = "VEHID";
		public const string strCOV_VEHICLENO = "VEHICLENO";
		public const string strCOV_VEHYEAR = "VEHYEAR";
		public const string strCOV_MAKE = "MAKE";
		public const string strCOV_MODEL = "MODEL";
		public const string strCOV_VIN = "VIN";
		// used for cpreammtable
		public const string strCPREM_CPREMID = "CPREMID";
		/// <summary>
		/// Commercial premium columns.
		/// </summary>
		public const string strCPREM_COVLEVEL = "COVLEVEL";
		public const string strCPREM_CLOCID = "CLOCID";
		public const string strCPREM_STATE = "STATE";
		// used for crdtable
		public const string strCRD_CASHTYPE = "CASHTYPE";
		/// <summary>
		/// Receipt columns, including the original and reversing receipt ids and the
		/// general-journal ids for NSF and waiver entries. The two waiver column names match those
		/// in the cash disbursement group above.
		/// </summary>
		public const string strCRD_CRDREVERSEID = "CRDREVERSEID";
		public const string strCRD_DEPOSITDATE = "DEPOSITDATE";
		public const string strCRD_DEPOSITDESC = "DEPOSITDESC";
		public const string strCRD_NSFGJID = "NSFGJID";
		public const string strCRD_ORIGINALCRDID = "ORIGINALCRDID";
		public const string strCRD_RECEIPTAMT = "RECEIPTAMT";
		public const string strCRD_RECEIPTDATE = "RECEIPTDATE";
		public const string strCRD_RECEIVEDFROM = "RECEIVEDFROM";
		public const string strCRD_RECEIVEDFROMCODE = "RECEIVEDFROMCODE";
		public const string strCRD_RECEIVEDFROMID = "RECEIVEDFROMID";
		public const string strCRD_TOTALPOSTEDAMT = "TOTALPOSTEDAMT";
		public const string strCRD_WAIVELATECHARGEGJID = "WAIVELATECHARGEGJID";
		public const string strCRD_WAIVESMALLBALANCEGJID = "WAIVESMALLBALANCEGJID";

		// used for coTable
		public const string strCOMP_PARENTCOCODE = "ParentCoCode";

		// used for CompSpecCtable
		public const string strCOMPSTSPEC_WRITINGCODE = "WritingCoCode";

		// used for custtable
		public const string strCUST_FIRMNAMECUST = "FIRMNAMECUST";

		// used for dcom field in dcom table
		public const string strDCOM_DCOMID = "DCOMID";
		// used for drivertable
		public const string strDRV_DRVID = "DRVID";
		/// <summary>
		/// Driver table columns.
		/// </summary>
		public const string strDRV_FIRSTNAME = "FIRSTNAME";
		public const string strDRV_MIDNAME = "MIDNAME";
		public const string strDRV_LASTNAME = "LASTNAME";
		public const string strDRV_DRIVERNO = "DRIVERNO";
		// table for employee table
		public const string strEMP_NAME = "NAME";
		/// <summary>
		/// Employee columns, including the two 1099 classification columns.
		/// </summary>
		public const string strEMP_FIRSTNAME = "FIRSTNAME";
		public const string strEMP_LASTNAME = "LASTNAME";
		public const string strEMP_ADDR1 = "ADDR1";
		public const string strEMP_ADDR2 = "ADDR2";
		public const string strEMP_CITY = "CITY";
		public const string strEMP_ZIPCODE = "ZIPCODE";
		public const string strEMP_STATE = "STATE";
		public const string strEMP_S1099TYPE = "S1099TYPE";
		public const string strEMP_S1099CATEGORY = "S1099CATEGORY";

		// used for E forms, ELFF
		public const string strELFF_ELFFORMFLDRID = "ELFFORMFLDRID";
		/// <summary>
		/// Form table columns. Most names end with the table's own suffix ELFF.
		/// </summary>
		public const string strELFF_ELFFORMID = "ELFFORMID";
		public const string strELFF_ELFFORMVERID = "ELFFORMVERID";
		public const string strELFF_DISPLAYNAMEELFF = "DISPLAYNAMEELFF";
		public const string strELFF_ELFPARENTFORMID = "ELFPARENTFORMID";
		public const string strELFF_ELFMAPID = "ELFMAPID";
		public const string strELFF_SORTNOELFF = "SORTNOELFF";
		public const string strELFF_ARCHIVEDATEELFF = "ARCHIVEDATEELFF";
		public const string strELFF_ISINTEGRATEDELFF = "ISINTEGRATEDELFF";

		//used for E forms, ELFFD
		public const string strELFFD_ELFFORMDTLID = "ELFFORMDTLID";
		/// <summary>
		/// Form detail columns, suffixed ELFFD.
		/// </summary>
		public const string strELFFD_ELFFORMID = "ELFFORMID";
		public const string strELFFD_DETAILNAMEELFFD = "DETAILNAMEELFFD";
		public const string strELFFD_ARCHIVEDATEELFFD = "ARCHIVEDATEELFFD";
		public const string strELFFD_SORTNOELFFD = "SORTNOELFFD";

		// used for ELF Form Folder Table
		public const string strELFFF_ELFFORMFLDRID = "ELFFORMFLDRID";
		/// <summary>
		/// Form folder columns, including the parent folder id that links folders into a tree.
		/// </summary>
		public const string strELFFF_PARENTELFFORMFLDRID = "PARENTELFFORMFLDRID";
		public const string strELFFF_FORMFLDRTYPEELFFF = "FORMFLDRTYPEELFFF";
		public const string strELFFF_SORTNOELFFF = "SORTNOELFFF";
		public const string strELFFF_DISPLAYNAMEELFFF = "DISPLAYNAMEELFFF";

		// used for eform type
		public const string strELFFT_ELFFORMTYPEID = "ELFFORMTYPEID";
		/// <summary>
		/// Form type columns. STATEELFFT, CATEGORYELFFT, TYPEELFFT and SUBTYPEELFFT match the
		/// INPARAM names of the same stem.
		/// </summary>
		public const string strELFFT_DISPLAYNAMEELFFT = "DISPLAYNAMEELFFT";
		public const string strELFFT_SHORTNAMEELFFT = "SHORTNAMEELFFT";
		public const string strELFFT_FORMNOELFFT = "FORMNOELFFT";
		public const string strELFFT_STATEELFFT = "STATEELFFT";
		public const string strELFFT_CATEGORYELFFT = "CATEGORYELFFT";
		public const string strELFFT_TYPEELFFT = "TYPEELFFT";
		public const string strELFFT_SUBTYPEELFFT = "SUBTYPEELFFT";

		// used for E form version
		public const string strELFFV_ELFVERID = "ELFVERID";
		/// <summary>
		/// Form version columns.
		/// </summary>
		public const string strELFFV_ELFFORMTYPEID = "ELFFORMTYPEID";
		public const string strELFFV_DISPLAYVERELFFV = "DISPLAYVERELFFV";
		public const string strELFFV_INTERNALVERELFFV = "INTERNALVERELFFV";
		public const string strELFFV_INTERNALREFELFFV = "INTERNALREFELFFV";

		// used for e form mapping
		public const string strELFM_ELFMAPID = "ELFMAPID";
		/// <summary>
		/// Mapping columns. MAPRULENAMEELFMR and MAPRULEVERELFMR have the same text here and in the
		/// mapping-rule group below.
		/// </summary>
		public const string strELFM_ELFVERID = "ELFVERID";
		public const string strELFM_PAGENOELFM = "PAGENOELFM";
		public const string strELFM_MAPRULENAMEELFMR = "MAPRULENAMEELFMR";
		public const string strELFM_MAPRULEVERELFMR = "MAPRULEVERELFMR";
		public const string strELFM_MAPTYPEELFM = "MAPTYPEELFM";
		public const string strELFM_PREPRINTEDELFM = "PREPRINTEDELFM";
		public const string strELFM_UFFNAMEELFM = "UFFNAMEELFM";
		public const string strELFM_OVERLAYNAMESELFM = "OVERLAYNAMESELFM";
		public const string strELFM_ABSTRACTIONELFM = "ABSTRACTIONELFM";

		// used for e forms mapping rule tables
		public const string strELFMR_MAPRULENAMEELFMR = "MAPRULENAMEELFMR";
		/// <summary>
		/// Mapping rule columns: name, version and the rule itself.
		/// </summary>
		public const string strELFMR_MAPRULEVERELFMR = "MAPRULEVERELFMR";
		public const string strELFMR_MAPRULEELFMR = "MAPRULEELFMR";

		// used for generated efroms data.
		public const string strELFP_ELFFORMID = "ELFFORMID";
		/// <summary>
		/// Generated form page columns.
		/// </summary>
		public const string strELFP_PAGENOELFP = "PAGENOELFP";
		public const string strELFP_LASTPRINTDATEELFP = "LASTPRINTDATEELFP";
		public const string strELFP_PAGEDATAELFP = "PAGEDATAELFP";

		// used for e form - generated efroms data.
		public const string strELFPD_ELFFORMDTLID = "ELFFORMDTLID";
		/// <summary>
		/// Generated form detail page columns. strELFPD_PAGENOELFP keeps the ELFP suffix of the
		/// group above.
		/// </summary>
		public const string strELFPD_ELFFORMID = "ELFFORMID";
		public const string strELFPD_PAGENOELFP = "PAGENOELFP";
		public const string strELFPD_LASTPRINTDATEELFPD = "LASTPRINTDATEELFPD";
		public const string strELFPD_PAGEDATAELFPD = "PAGEDATAELFPD";

		// used for elform substitution
		public const string strELFPS_ELFPAGESUBSTID = "ELFPAGESUBSTID";
		/// <summary>
		/// Page substitution columns: original name, replacement name and substitution type.
		/// </summary>
		public const string strELFPS_ELFMAPID = "ELFMAPID";
		public const string strELFPS_ORIGNAMEELFPS = "ORIGNAMEELFPS";
		public const string strELFPS_REPLACENAMEELFPS = "REPLACENAMEELFPS";
		public const string strELFPS_SUBSTTYPEELFPS = "SUBSTTYPEELFPS";

		// used for factable
		public const string strFACT_FACTID = "FACTID";
		/// <summary>
		/// Factor table columns.
		/// </summary>
		public const string strFACT_CPREMID = "CPREMID";
		// used for gj table

		public const string strGJ_GJID = "GJID";
		/// <summary>
		/// General journal columns. strGJ_GJReID keeps mixed case ("GJReID") unlike the other
		/// columns in this group.
		/// </summary>
		public const string strGJ_JEDATE = "JEDATE";
		public const string strGJ_JETYPE = "JETYPE";
		public const string strGJ_ISREVIEWED = "ISREVIEWED";
		public const string strGJ_GJRNLPOSTREFNO = "GJRNLPOSTREFNO";
		public const string strGJ_ISRECURRING = "ISRECURRING";
		public const string strGJ_BALANCE = "BALANCE";
		public const string strGJ_OWNERFLAG = "OWNERFLAG";
		public const string strGJ_OWNERCODE = "OWNERCODE";
		public const string strGJ_GJREVERSEID = "GJREVERSEID";
		public const string strGJ_ORIGINALGJID = "ORIGINALGJID";
		public const string strGJ_REVERSEREASON = "REVERSEREASON";
		public const string strGJ_INTERDIVSOURCETRANATTACHTYPE = "INTERDIVSOURCETRANATTACHTYPE";
		public const string strGJ_INTERDIVSOURCETRANATTACHID = "INTERDIVSOURCETRANATTACHID";
		public const string strGJ_GJReID = "GJReID";

		// used for glcatable
		public const string strGLCA_ACCOUNTREQFLAG = "ACCOUNTREQFLAG";
		/// <summary>
		/// Required-flag columns on GL accounts, one for each kind of entity named in the flag.
		/// </summary>
		public const string strGLCA_POLICYREQFLAG = "POLICYREQFLAG";
		public const string strGLCA_INVOICEREQFLAG = "INVOICEREQFLAG";
		public const string strGLCA_COMPANYREQFLAG = "COMPANYREQFLAG";
		public const string strGLCA_BROKERAGEREQFLAG = "BROKERAGEREQFLAG";
		public const string strGLCA_FINANCEREQFLAG = "FINANCEREQFLAG";
		public const string strGLCA_COMMPERSREQFLAG = "COMMPERSREQFLAG";
		public const string strGLCA_BROKERREQFLAG = "BROKERREQFLAG";
		public const string strGLCA_VENDORREQFLAG = "VENDORREQFLAG";
		public const string strGLCA_FEEREQFLAG = "FEEREQFLAG";

		// used for gldvtable
		public const string strGLDV_GLDIVCODE = "GLDIVCODE";
		// GLSA table
		public const string strGLSA_DEFINE = "DEFINE";
		// used for gltable
		public const string strGLT_GLTID = "GLTID";
		/// <summary>
		/// GL transaction columns.
		/// </summary>
		public const string strGLT_GLTTYPE = "GLTTYPE";
		public const string strGLT_GLDIVISION = "GLDIVISION";
		public const string strGLT_GLDEPARTMENT = "GLDEPARTMENT";
		public const string strGLT_CREDITAMT = "CREDITAMT";
		public const string strGLT_SOURCEJOURNAL = "SOURCEJOURNAL";
		public const string strGLT_SOURCETRAN = "SOURCETRAN";
		public const string strGLT_POLICYID = "POLICYID";
		public const string strGLT_COMPANYCODE = "COMPANYCODE";
		public const string strGLT_BROKERAGECODE = "BROKERAGECODE";
		public const string strGLT_FINANCECODE = "FINANCECODE";
		public const string strGLT_FEECOCODE = "FEECOCODE";
		public const string strGLT_PAYABLECOCODE = "PAYABLECOCODE";

		// used for imagetable
		public const string strIMAGE_IMAGEDATA = "IMAGEDATA";
		/// <summary>
		/// Image columns.
		/// </summary>
		public const string strIMAGE_IMAGEID = "IMAGEID";
		public const string strIMAGE_IMAGECOMPRESSCODE = "IMAGECOMPRESSCODE";
		public const string strIMAGE_IMAGETYPE = "IMAGETYPE";
		/// <summary>
		/// Image partitions are 1 for logos and 2 for the document store.
		/// </summary>
		public const int iIMAGE_IMAGEPARTITION_LOGOS = 1;
		public const int iIMAGE_IMAGEPARTITION_DOC360 = 2;
		public const string strIMAGE_IMAGECOMPRESSCODE_BINARY = "15";		//NO_COMPRESSION=0
		public const string strIMAGE_IMAGECOMPRESSCODE_NORMAL = "0";

		// used for invtable
		public const string strINV_INVDATE = "INVDATE";
		/// <summary>
		/// Invoice columns, including the original and void invoice id links.
		/// </summary>
		public const string strINV_INVNO = "INVNO";
		public const string strINV_INVTYPE = "INVTYPE";
		public const string strINV_ORIGINALINVIDINV = "ORIGINALINVIDINV";
		public const string strINV_VOIDINVIDINV = "VOIDINVIDINV";

		// used for jm table
		public const string strJM_JMID = "JMID";
		/// <summary>
		/// Journal memo columns.
		/// </summary>
		public const string strJM_MEMO = "MEMO";

		// used for YAM tables (gltoai,oaitable and custaartable)
		public const string strOAI_OAIID = "OAIID";
		/// <summary>
		/// Open-item columns shared by the tables named in the comment above.
		/// </summary>
		public const string strOAI_OATYPE = "OATYPE";
		public const string strOAI_GLTDEBITAMT = "GLTDEBITAMT";
		public const string strOAI_GLTCREDITAMT = "GLTCREDITAMT";
		public const string strOAI_GLTDESCRIPTION = "GLTDESCRIPTION";

		// used for picolumn and loc no, risk no...
		public const string strPI_PIID = "PIID";
		/// <summary>
		/// Property item columns with location and building numbers.
		/// </summary>
		public const string strPI_CLOCID = "CLOCID";
		public const string strPI_LOCNO = "LOCNO";
		public const string strPI_BLDGNO = "BLDGNO";
		// used for policy coverage table
		public const string strPOLC_POLCID = "POLCID";
		// used for PC table
		public const string strPC_CHECKNO = "CheckNo";
		/// <summary>
		/// Printed check columns, in mixed case: CheckNo, PrintedBy, CheckNoAssignDate.
		/// </summary>
		public const string strPC_PRINTEDBY = "PrintedBy";
		public const string strPC_CHECKNOASSIGNDATE = "CheckNoAssignDate";

		//DataHelperTableNames are here as they are needed both by Framework and BP
		// used for sautable
		public const string strSAU_AUTHEMPCODE = "AUTHEMPCODE";
		/// <summary>
		/// Authorized and signing employee code columns.
		/// </summary>
		public const string strSAU_SIGEMPCODE = "SIGEMPCODE";

		// used for soitable
		public const string strSOI_PIID = "PIID";
		/// <summary>
		/// SOI columns.
		/// </summary>
		public const string strSOI_SOIID = "SOIID";
		// used for used/veh driver table
		public const string strUSE_DRVID = "DRVID";
		/// <summary>
		/// Vehicle-driver usage columns. They combine the driver name fields with the vehicle
		/// fields of the veh group below.
		/// </summary>
		public const string strUSE_FIRSTNAME = "FIRSTNAME";
		public const string strUSE_MIDNAME = "MIDNAME";
		public const string strUSE_LASTNAME = "LASTNAME";
		public const string strUSE_DRIVERNO = "DRIVERNO";
		public const string strUSE_VEHICLENO = "VEHICLENO";
		public const string strUSE_VEHYEAR = "VEHYEAR";
		public const string strUSE_MAKE = "MAKE";
		public const string strUSE_MODEL = "MODEL";
		public const string strUSE_VIN = "VIN";

		// used for ausrtable
		public const string strAUSR_AFWPASSWORD = "AFWPASSWORD";

		// used for veh tableusage
		public const string strVEH_VEHICLE = "VEHICLE";
		/// <summary>
		/// Vehicle columns.
		/// </summary>
		public const string strVEH_VEHID = "VEHID";
		public const string strVEH_VEHICLENO = "VEHICLENO";
		public const string strVEH_VEHYEAR = "VEHYEAR";
		public const string strVEH_MAKE = "MAKE";
		public const string strVEH_MODEL = "MODEL";
		public const string strVEH_VIN = "VIN";

		//void columns
		public const string strVC_VOIDREASON = "VoidReason";
		/// <summary>
		/// Void columns, in mixed case.
		/// </summary>
		public const string strVC_VOIDEDBY = "VoidedBy";
		public const string strVC_VOIDDATE = "VoidDate";

		// used for message box caption
		public const string strMSGBOX_CAPTION = "DRADEREX360 - message";
		//used to generate base URLs for web pages
		public const string strWEBPATH_HOME = "NextGen/Home";
		/// <summary>
		/// Web paths are relative (no leading slash) and are appended to a host root. Customer and
		/// suspect detail are the same text with one {0} slot, so
		/// string.Format(strWEBPATH_CUSTOMER, id) yields "NextGen/Customer/Detail/" followed by the
		/// id.
		/// </summary>
		public const string strWEBPATH_CUSTOMER = "NextGen/Customer/Detail/{0}";
		public const string strWEBPATH_CUSTSEARCH = "NextGen/Customer";
		public const string strWEBPATH_SUSPECT = "NextGen/Customer/Detail/{0}";
		public const string strWEBPATH_COMPSEARCH = "NextGen/Company";
		public const string strWEBPATH_EMPSEARCH = "NextGen/Employee";
		public const string strWEBPATH_BANKSEARCH = "NextGen/Bank";
		public const string strWEBPATH_BROKERSEARCH = "NextGen/Broker";
		public const string strWEBPATH_VENDORSEARCH = "NextGen/Vendor";
		public const string strWEBPATH_FINANCIAL = "NextGen/Financial";
		/// <summary>
		/// The declaration-view paths are query strings with four or six composite-format slots, in
		/// the order customer id, policy id, effective date, premiums, then rating and remarks.
		/// string.Format inserts values as they are, without URL encoding, so a value containing
		/// &amp; or = changes the query.
		/// </summary>
		public const string strWEBPATH_POLICYDECVIEW = "customer/Policy_Dec_View.aspx?CustId={0}&PolId={1}&EffDate={2}&Premiums={3}";
		public const string strWEBPATH_POLICYDECVIEW2 = "customer/Policy_Dec_View.aspx?CustId={0}&PolId={1}&EffDate={2}&Premiums={3}&Rating={4}&Remarks={5}";

		// used for name value collection keys
		public const string strNVC_ACTCPKEY = "ACTCPKEY";
		/// <summary>
		/// Keys are upper-case strings. Two differ from their constant names: strNVC_EFORMATTACH's
		/// key is "EFORMATTACHMENTS" and strNVC_PHONERESIDENCE's is "PHONERESIDENTIAL", so both
		/// writers and readers must go through the constants.
		/// </summary>
		public const string strNVC_ACTION = "ACTION";
		public const string strNVC_ACTUALLOB = "ACTUALLOB";
		public const string strNVC_ADDRESS = "ADDRESS";
		public const string strNVC_ADDRESS2 = "ADDRESS2";
		public const string strNVC_AL3FILENAME = "AL3FILENAME";
		public const string strNVC_ALERTS = "ALERTS";
		public const string strNVC_APPCREATEDDATE = "APPCREATEDDATE";
		public const string strNVC_ASOFDATE = "ASOFDATE";
		public const string strNVC_ATTACH = "ATTACH";
		public const string strNVC_ATTACHID = "ATTACHID";
		public const string strNVC_ATTACHTYPE = "ATTACHTYPE";
		public const string strNVC_EFORMATTACH = "EFORMATTACHMENTS";
		public const string strNVC_ATTRCODE = "ATTRCODE";
		public const string strNVC_BANKCODE = "BANKCODE";
		public const string strNVC_BHID = "BHID";
		public const string strNVC_BILLSEQID = "BILLSEQID";
		public const string strNVC_BILLTRANID = "BILLTRANID";
		public const string strNVC_BROKERCODE = "BROKERCODE";
		public const string strNVC_CALLER = "CALLER";
		public const string strNVC_CATEGORY = "CATEGORY";
		public const string strNVC_CENTER = "CENTER";
		public const string strnvc_CHECKLAUNCHPROGRAMMENU = "CHECKLAUNCHPROGRAMMENU";
		public const string strNVC_CITY = "CITY";
		public const string strNVC_CLAIMID = "CLAIMID";
		public const string strNVC_CLAIMNO = "CLAIMNO";
		public const string strNVC_COCODE = "COCODE";
		public const string strNVC_COMMOPTION = "COMMOPTION";
		public const string strNVC_COMMPERCENT = "COMMPERCENT";
		public const string strNVC_COMPCARRIERSTATUS = "COMPCARRIERSTATUS";
		public const string strNVC_COTYPE = "COTYPE";
		public const string strNVC_CONTACTCATEGORY = "CONTACTCATEGORY";
		public const string strNVC_COUNTY = "COUNTY";
		public const string strNVC_CPNPLISTID = "CPNPLISTID";
		public const string strNVC_CPNPLISTNAME = "CPNPLISTNAME";
		public const string strNVC_CRHID = "CRHID";
		public const string strNVC_CURRENTPOLONLY = "CURRENTPOLONLY";
		public const string strNVC_CUSTID = "CUSTID";
		public const string strNVC_DECVIEWPREMIUMS = "DECVIEWPREMIUMS";
		public const string strNVC_DECVIEWRATING = "DECVIEWRATING";
		public const string strNVC_DECVIEWREMARKS = "DECVIEWREMARKS";
		public const string strNVC_DECVIEWSECTION = "DECVIEWSECTION";
		public const string strNVC_DECVIEWSCROLLY = "DECVIEWSCROLLY";
		public const string strNVC_DEFACTION = "DEFACTION";
		public const string strNVC_DEFDESC = "DEFDESC";
		public const string strNVC_DELETEENTITY = "DELETEENTITY";
		public const string strNVC_DOCTYPE = "DOCTYPE";
		public const string strNVC_DODEFAULTS = "DODEFAULTS";
		public const string strNVC_DROPTYPE = "DROPTYPE";
		public const string strNVC_DROPFILE = "DROPFILE";
		public const string strNVC_DROPEMAIL = "DROPEMAIL";
		public const string strNVC_DROPTEXT = "DROPTEXT";
		public const string strNVC_DPFILID = "DPFILID";
		public const string strNVC_EFFDATE = "EFFDATE";
		public const string strNVC_ELFFORMID = "ELFFORMID";
		public const string strNVC_ELFFORMDTLID = "ELFFORMDTLID";
		public const string strNVC_ENDEFFDATE = "ENDEFFDATE";
		public const string strNVC_ENTITYID = "ENTITYID";
		public const string strNVC_ENTITYTYPE = "ENTITYTYPE";
		public const string strNVC_ENTITYCENTER = "ENTITYCENTER";
		public const string strNVC_ENTITYNAME = "ENTITYNAME";
		public const string strNVC_EMPCODE = "EMPCODE";
		public const string strNVC_EMPCODEOLD = "EMPCODEOLD";
		public const string strNVC_EMPCODENEW = "EMPCODENEW";
		public const string strNVC_EMPTYPE = "EMPTYPE";
		public const string strNVC_EVENTSOURCE = "EVENTSOURCE";
		public const string strNVC_FEEFLATAMOUNT = "FEEFLATAMOUNT";
		public const string strNVC_FEEMETHOD = "FEEMETHOD";
		public const string strNVC_FEEPERCENTAGE = "FEEPERCENTAGE";
		public const string strNVC_FINCODE = "FINCODE";
		public const string strNVC_FIRSTNAME = "FIRSTNAME";
		public const string strNVC_FILEDESC = "FILEDESC";
		public const string strNVC_FILENAME = "FILENAME";
		public const string strNVC_FILEPATH = "FILEPATH";
		public const string strNVC_FLATAMOUNT = "FLATAMOUNT";
		public const string strNVC_FRIENDLYFORMNAME = "FRIENDLYFORMNAME";
		public const string strNVC_GJID = "GJID";
		public const string strNVC_IGNOREPERMFLAG = "IGNOREPERMFLAG";
		public const string strNVC_ISPRIMARY = "ISPRIMARY";
		public const string strNVC_IMAGEID = "IMAGEID";
		public const string strNVC_INVID = "INVID";
		public const string strNVC_INVNO = "INVNO";
		public const string strNVC_ISHIDE = "ISHIDE";
		public const string strNVC_ISSUESTATE = "ISSUESTATE";
		public const string strNVC_LASTNAME = "LASTNAME";
		public const string strNVC_LAUNCHEDFROM = "LAUNCHEDFROM";
		public const string strNVC_LAUNCHMODE = "LAUNCHMODE";
		public const string strNVC_LOBID = "LOBID";
		public const string strNVC_LOCKEDRECORDS = "LOCKEDRECORDS";
		public const string strNVC_LOGACTIVITY = "LOGACTIVITY";
		public const string strNVC_LOGSUSPENSE = "LOGSUSPENSE";
		public const string strNVC_LOSSDATE = "LOSSDATE";
		public const string strNVC_MAXINDEX = "MAXINDEX";
		public const string strNVC_METHOD = "METHOD";
		public const string strNVC_MIDDLENAME = "MIDDLENAME";
		public const string strNVC_MINREQID = "MINREQID";
		public const string strNVC_MINREQSORT = "MINREQSORT";
		public const string strNVC_MODE = "MODE";
		public const string strNVC_NAME = "NAME";
		public const string strNVC_NAIC = "NAIC";
		public const string strNVC_NEGCOMMFIELDSCOPE = "NEGCOMMFIELDSCOPE";
		public const string strNVC_NOTEID = "NOTEID";
		public const string strNVC_NOTETYPE = "NOTETYPE";
		public const string strNVC_NOTIFICATIONID = "NOTIFICATIONID";
		public const string strNVC_OPENSECTION = "OPENSECTION";
		public const string strNVC_OWNERFLAG = "OWNERFLAG";
		public const string strNVC_PARAMARRAY = "PARAMARRAY";
		public const string strNVC_PATTERN = "PATTERN";
		public const string strNVC_PERCENTAGE = "PERCENTAGE";
		public const string strNVC_PHONEBUSINESS = "PHONEBUSINESS";
		public const string strNVC_PHONERESIDENCE = "PHONERESIDENTIAL";
		public const string strNVC_POLICYCHECKEDOUT = "POLICYCHECKEDOUT";
		public const string strNVC_POLICYDECVIEW = "POLICYDECVIEW";
		public const string strNVC_POLICYDECVIEWPRINTERURL = "POLICYDECVIEWPRINTERURL";
		public const string strNVC_POLID = "POLID";
		public const string strNVC_POLSUBTYPE = "POLSUBTYPE";
		public const string strNVC_POLTPID = "POLTPID";
		public const string strNVC_POPUPDATASOURCE = "POPUPDATASOURCE";
		public const string strNVC_PRCODE = "PRCODE";
		public const string strNVC_PRODUCTIONCREDITAMOUNT = "PRODUCTIONCREDITAMOUNT";
		public const string strNVC_PRODUCTIONCREDITSPLITPERCENTAGE = "PRODUCTIONCREDITSPLITPERCENTAGE";
		public const string strNVC_REJECTEDMSG = "REJECTEDMSG";
		public const string strNVC_RENEWALID = "RENEWALID";
		public const string strNVC_REPINSTID = "REPINSTID";
		public const string strNVC_REPTYPEID = "REPTYPEID";
		public const string strNVC_REPSETTINGSREPI = "REPSETTINGSREPI";
		public const string strNVC_REQUIRED = "REQUIRED";
		public const string strNVC_RLPID = "RLPID";
		public const string strNVC_ROWINDEX = "ROWINDEX";
		public const string strNVC_RUNFROM = "RUNFROM";
		public const string strNVC_SELECTEDWRITINGCOMPS = "SELECTEDWRITINGCOMPS";
		public const string strNVC_SHORTNAME = "SHORTNAME";
		public const string strNVC_SRIID = "SRIID";
		public const string strNVC_STATE = "STATE";
		public const string strNVC_STATUS = "STATUS";
		public const string strNVC_SUBGRID = "SUBGRID";
		public const string strNVC_SUBJECT = "SUBJECT";
		public const string strNVC_SUBMODE = "SUBMODE";
		public const string strNVC_SUSPENDUNTIL = "SUSPENDUNTIL";
		public const string strNVC_SUSPNOOFDAYS = "SUSPNOOFDAYS";
		public const string strNVC_SUSPID = "SUSPID";
		public const string strNVC_TOPLEVELID = "TOPLEVELID";
		public const string strNVC_TRANID = "TRANID";
		public const string strNVC_TRANSACTION = "TRANSACTION";
		public const string strNVC_USERCODE = "USERCODE";
		public const string strNVC_UWRTID = "UWRTID";
		public const string strNVC_VENDORCODE = "VENDORCODE";
		public const string strNVC_WRITINGCOCODE = "WRITINGCOCODE";
		public const string strNVC_WPOLID = "WPOLID";
		public const string strNVC_XMLSTREAM = "XMLSTREAM";
		public const string strNVC_ZIP = "ZIP";

		// used for name value collection values
		public const string strNVC_ACTION_NEW = "New";
		/// <summary>
		/// Action values are mixed case ("New", "Edit", "View"), while contact categories are three
		/// upper-case letters.
		/// </summary>
		public const string strNVC_ACTION_EDIT = "Edit";
		public const string strNVC_ACTION_VIEW = "View";
		public const string strNVC_CONTCAT_COMP = "COMP";
		public const string strNVC_CONTCAT_CUST = "CUST";
		public const string strNVC_CONTCAT_AOI = "AOI";
		public const string strNVC_CONTCAT_MCH = "MCH";
		public const string strNVC_CONTCAT_BNK = "BNK";
		public const string strNVC_CONTCAT_BRK = "BRK";
		public const string strNVC_CONTCAT_EMP = "EMP";
		public const string strNVC_CONTCAT_VEN = "VEN";
		public const string strNVC_CONTCAT_CLM = "CLM";
		public const string strNVC_CONTCAT_TAR = "TAR";
		public const string strNVC_CONTCAT_EML = "EML";
		public const string strNVC_CONTCAT_SRL = "SRL";
		public const string strNVC_CONTCAT_SRG = "SRG";
		/// <summary>
		/// Mode values are the mixed-case words Activity and Suspense, then upper-case form modes.
		/// </summary>
		public const string strNVC_MODE_ACTIVITY = "Activity";
		public const string strNVC_MODE_SUSPENSE = "Suspense";
		public const string strNVC_MODE_EFORM_APPLICATIONS = "APPLICATIONS";
		public const string strNVC_MODE_EFORM_AUTOID = "AUTOID";
		public const string strNVC_MODE_EFORM_BINDER = "BINDER";
		public const string strNVC_MODE_EFORM_CERTLIAB = "CERTLIAB";
		public const string strNVC_MODE_EFORM_CERTPROP = "CERTPROP";
		public const string strNVC_MODE_EFORM_CHANGEREQ = "CHANGEREQ";
		public const string strNVC_MODE_EFORM_EPI = "EPI";
		public const string strNVC_MODE_EFORM_LOSSNOTICE = "LOSSNOTICE";
		public const string strNVC_MODE_EFORM_LOSTPOLREL = "LOSTPOLREL";
		public const string strNVC_MODE_EFORM_ADDTLFORMS = "ADDTLFORMS";
		/// <summary>
		/// The view-claim and view-change-request modes drop the VIEW prefix in their values
		/// ("CLAIMFORM", "CHGREQFORM"), unlike the plain view mode "VIEWFORM".
		/// </summary>
		public const string strNVC_MODE_EFORM_VIEWCLAIMFORM = "CLAIMFORM";
		public const string strNVC_MODE_EFORM_VIEWCHGREQFORM = "CHGREQFORM";
		public const string strNVC_MODE_EFORM_VIEWFORM = "VIEWFORM";
		/// <summary>
		/// Submodes add a suffix such as VIEW, PREVIEW, NP or NE to a name. Most start with the
		/// text of a mode value above, while the CLPR submodes have no mode constant in this class.
		/// </summary>
		public const string strNVC_SUBMODE_EFORM_APPLICATIONSVIEW = "APPLICATIONSVIEW";
		public const string strNVC_SUBMODE_EFORM_APPLICATIONSPREVIEW = "APPLICATIONSPREVIEW";
		public const string strNVC_SUBMODE_EFORM_AUTOIDNP = "AUTOIDNP";
		public const string strNVC_SUBMODE_EFORM_AUTOIDNE = "AUTOIDNE";
		public const string strNVC_SUBMODE_EFORM_AUTOIDVIEW = "AUTOIDVIEW";
		public const string strNVC_SUBMODE_EFORM_BINDERVIEW = "BINDERVIEW";
		public const string strNVC_SUBMODE_EFORM_CLPRNP = "CLPRNP";
		public const string strNVC_SUBMODE_EFORM_CLPRNE = "CLPRNE";
		public const string strNVC_SUBMODE_EFORM_CLPRVIEW = "CLPRVIEW";
		public const string strNVC_SUBMODE_EFORM_CERTLIABVIEW = "CERTLIABVIEW";
		public const string strNVC_SUBMODE_EFORM_CERTPROPVIEW = "CERTPROPVIEW";
		public const string strNVC_SUBMODE_EFORM_CHANGEREQVIEW = "CHANGEREQVIEW";
		public const string strNVC_SUBMODE_EFORM_EPIVIEW = "EPIVIEW";
		public const string strNVC_SUBMODE_EFORM_LOSSNOTICEVIEW = "LOSSNOTICEVIEW";

		//used for form letter.
		public const string strSTATUS_LOADING = "Loading data";
		/// <summary>
		/// Status texts for the form letter screen. Only "Ready" is a finished state; the others
		/// name a step in progress.
		/// </summary>
		public const string strSTATUS_READY = "Ready";
		public const string strSTATUS_POSTING = "Posting";
		public const string strSTATUS_CREATINGFORMS = "Creating forms";
		public const string strSTATUS_LOADINGVIEWER = "Loading viewer";
		public const string strSTATUS_PRINTING = "Printing";

		// used for event viewer name
		public const string strEVENT_LOG_NAME = "DRADEREX 360";

		// used for mail merge data source
		public const string strMERGE_DATASOURCE = "MailMergeDataSource.txt";
		/// <summary>
		/// File names for mail merge data. They carry no directory, so a caller has to combine them
		/// with one.
		/// </summary>
		public const string strMERGE_EXPORTDATASOURCE = "ExportedDataSource.txt";

		//used for wildcard
		public const string strSQL_WILDCARD = "%";

		//used for all item in combobox
		public const string strCBO_ALLITEM = "(All)";

		// used for showing last gasp error
		public const string strMSG_LASTGASP = "An unexpected error was logged in the event log. ";
		/// <summary>
		/// Starts with a newline so it can follow strMSG_LASTGASP on its own line. strMSG_LASTGASP
		/// ends in a space, and that space comes before the newline when the two are joined.
		/// </summary>
		public const string strMSG_CONTACTSUPPORT = "\nPlease contact DRADEREX Customer Support.";

		// used for showing error when abstraction is not found.
		public const string strMSG_BADABSTRACTION = "There was a problem loading abstractions for '{0}'.";
		/// <summary>
		/// A complete message. Unlike strMSG_BADABSTRACTION just above, it takes no format
		/// argument.
		/// </summary>
		public const string strMSG_CONNECTIVITYPROBLEM = "There was an internet connectivity problem.  Please retry later.";

		// used for UIControl and UIControllItem base ids
		public const int iIdLOBS_USER_BASE = 10000;

		// used for Soap connection messages
		public const string strSOAP_CODE_EXPIRED_CREDENTIALS = "client.ExpCredentials";
		public const string strSOAP_CODE_BAD_CREDENTIALS = "";
		/// <summary>
		/// Message texts that pair by suffix with the code constants above; each is display text.
		/// </summary>
		public const string strSOAP_MESSAGE_EXPIRED_CREDENTIALS = "Expired Credentials";
		public const string strSOAP_MESSAGE_BAD_CREDENTIALS = "Bad Credentials";
		public const string strSOAP_CODE_INVALIDAMSCUSTOMERID = "";
		public const string strSOAP_CODE_INVAILDACCESSKEY = "";
		public const string strSOAP_CODE_SYSTEMUNAVAILABLE = "";
		public const string strSOAP_CODE_INTERNALAUTHERROR = "";
		public const string strSOAP_CODE_INVALIDAMSUTHTICKET = "";
		public const string strSOAP_MESSAGE_INVALIDAMSCUSTOMERID = "DRADEREX Customer not found in Auth DB.";
		public const string strSOAP_MESSAGE_INVAILDACCESSKEY = "Access Key is invalid.";
		public const string strSOAP_MESSAGE_SYSTEMUNAVAILABLE = "System is unavailable.";
		public const string strSOAP_MESSAGE_INTERNALAUTHERROR = "Internal Authorization Error.";
		public const string strSOAP_MESSAGE_INVALIDAMSUTHTICKET = "Invalid AMSAUTH Ticket received.";

		//used for plugin type in E-form subsystem.
		public const string strASSEMBLYTYPE_FORM = "FORM";
		/// <summary>
		/// Assembly types in the form subsystem: "FORM" or "PLUGIN".
		/// </summary>
		public const string strASSEMBLYTYPE_PLUGIN = "PLUGIN";

		//used for e formd subsystem.
		public const string strDPFILTYPE_FORMLETTER = "1";
		/// <summary>
		/// File types are digit strings "1" to "9", not integers, so they must be compared as
		/// strings. Comparing one with the integer 1 does not compile.
		/// </summary>
		public const string strDPFILTYPE_FLMERGETEMPLATE = "2";
		public const string strDPFILTYPE_SCHEDULE = "3";
		public const string strDPFILTYPE_PROPOSAL = "4";
		public const string strDPFILTYPE_SUMMARY = "5";
		public const string strDPFILTYPE_DTT = "6";
		public const string strDPFILTYPE_DOCSEGMENT = "7";
		public const string strDPFILTYPE_SPSMERGETEMPLATE = "8";
		public const string strDPFILTYPE_RPTMERGETEMPLATE = "9";

		//enum of abstraction names
		public const string strABSTR_A3COMPANYALL = "A3CompanyAll";
		/// <summary>
		/// Abstraction names are matched by exact text and mostly use Pascal case. strABSTR_BROKER
		/// is lower-case "broker", and some values differ from their constant names: SECURITYGROUP
		/// is "SecurityGroupSetup" and SUBMISSIONS is "SubmissionGroup".
		/// </summary>
		public const string strABSTR_ABS_DATADICTIONARY = "ABS_DataDictionary";
		public const string strABSTR_ABS_DATADICTIONARYVERSIONS = "ABS_DataDictionaryVersions";
		public const string strABSTR_AC80 = "AC80";
		public const string strABSTR_ACF127 = "Acf127";
		public const string strABSTR_ACF81 = "Acf81";
		public const string strABSTR_ACF82 = "Acf82";
		public const string strABSTR_ACF90 = "Acf90";
		public const string strABSTR_ACFAPPLICANT = "AcfApplicant";
		public const string strABSTR_ACFPRODUCER = "AcfProducer";
		public const string strABSTR_ACORDFORMVIEWER = "AcordFormViewer";
		public const string strABSTR_ACTIONSETUP = "ActionSetup";
		public const string strABSTR_ACTIVITYACTION = "ActivityAction";
		public const string strABSTR_ACTIVITYACTIONCACHE = "ActivityActionCache";
		public const string strABSTR_ACTIVITYATTACHMENTS = "ActivityAttachments";
		public const string strABSTR_ACTIVITYIMAGE = "ActivityImage";
		public const string strABSTR_ACTIVITYLIST = "ActivityList";
		public const string strABSTR_ACTIVITYNEW = "ActivityNew";
		public const string strABSTR_ACTIVITYVIEW = "ActivityView";
		public const string strABSTR_ADDNEWEMAIL = "AddNewEmail";
		public const string strABSTR_AGENCY = "Agency";
		public const string strABSTR_AGENCYNOTATION = "AgencyNotation";
		public const string strABSTR_AGENCYPASSWORDSETUP = "AgencyPasswordSetup";
		public const string strABSTR_AGENCYPASSWORDSETUPDEFAULT = "AgencyPasswordSetupDefault";
		public const string strABSTR_AGENCYSETUP = "AgencySetup";
		public const string strABSTR_ANOT = "ANot";
		public const string strABSTR_AOINAMES = "AOINames";
		public const string strABSTR_AOISETUP = "AOISetup";
		public const string strABSTR_APPLICATIONLOCKS = "ApplicationLocks";
		public const string strABSTR_APPLYMONEY = "ApplyMoney";
		public const string strABSTR_ARLISTFILL = "ARListFill";
		public const string strABSTR_AUTHGROUP = "AuthGroup";
		public const string strABSTR_BANKACCOUNTLIST = "BankAccountList";
		public const string strABSTR_BANKACCOUNTLISTNOFILTERING = "BankAccountListNoFiltering";
		public const string strABSTR_BANKADJUST = "BankAdjust";
		public const string strABSTR_BANKDELETEPRECHECK = "BankDeletePreCheck";
		public const string strABSTR_BANKSETUP = "BankSetup";
		public const string strABSTR_BENECARRMIGRATION = "BeneCarrMigration";
		public const string strABSTR_BENECUSTMIGRATION = "BeneCustMigration";
		public const string strABSTR_BENEEMPMIGRATION = "BeneEmpMigration";
		public const string strABSTR_BENEPOLMIGRATION = "BenePolMigration";
		public const string strABSTR_BILLING1 = "Billing1";
		public const string strABSTR_BILLING2 = "Billing2";
		public const string strABSTR_BILLING3 = "Billing3";
		public const string strABSTR_BILLING4 = "Billing4";
		public const string strABSTR_BILLING5 = "Billing5";
		public const string strABSTR_BILLING6 = "Billing6";
		public const string strABSTR_BILLINGCHARGES = "BillingCharges";
		public const string strABSTR_BPOL = "BPol";
		public const string strABSTR_BROKCACHE = "BrokCache";
		public const string strABSTR_BROKDELETEPRECHECK = "BrokDeletePreCheck";
		public const string strABSTR_BROKER = "broker";
		public const string strABSTR_BROKERLIST = "BrokerList";
		public const string strABSTR_BUAHEXIST = "BUAHExist";
		public const string strABSTR_BUBREAKOUT = "BUBreakOut";
		public const string strABSTR_BUSAUTO = "BusAuto";
		public const string strABSTR_BUSINESSUNIT = "BusinessUnit";
		public const string strABSTR_BUSINESSUNITNOFILTERING = "BusinessUnitNoFiltering";
		public const string strABSTR_BUSINESSUNITALLOCATION = "BusinessUnitAllocation";
		public const string strABSTR_CANCELLATION = "Cancellation";
		public const string strABSTR_CASHRECEIPTCUST = "CashReceiptCust";
		public const string strABSTR_CDVIEWVOID = "CDViewVoid";
		public const string strABSTR_CHANGECOMPANY = "ChangeCompany";
		public const string strABSTR_CHANGECOMPANY2 = "ChangeCompany2";
		public const string strABSTR_CHANGEEFFECTIVEDATE = "ChangeEffectiveDate";
		public const string strABSTR_CHARTOFACCOUNTS = "ChartOfAccounts";
		public const string strABSTR_CHECK = "Check";
		public const string strABSTR_CLAIM = "Claim";
		public const string strABSTR_CLAIMONLY = "ClaimOnly";
		public const string strABSTR_CLAIMS = "Claims";
		public const string strABSTR_CLAIMSDETAIL = "ClaimsDetail";
		public const string strABSTR_CLAIMSPOLICYDETAIL = "ClaimsPolicyDetail";
		public const string strABSTR_CLOCCBLDG = "CLocCBldg";
		public const string strABSTR_CNAMEDINSURED = "CNamedInsured";
		public const string strABSTR_CODEFROMSEQUENCETABLE = "CodeFromSequenceTable";
		public const string strABSTR_COLORSETUP = "ColorSetup";
		public const string strABSTR_COMMERCIALUMBRELLA = "CommercialUmbrella";
		public const string strABSTR_COMPALL = "CompAll";
		public const string strABSTR_COMPANY = "Company";
		public const string strABSTR_COMPANYPLANSETUP = "CompanyPlanSetup";
		public const string strABSTR_COMPANYSETUP = "CompanySetup";
		public const string strABSTR_COMPCODEIMPUTILITY = "CompCodeImpUtility";
		public const string strABSTR_COMPDATAEXIST = "CompDataExist";
		public const string strABSTR_COMPDELETEPRECHECK = "CompDeletePreCheck";
		public const string strABSTR_COMPPARCOMP = "CompParComp";
		public const string strABSTR_COMPWRITCOMM = "CompWritComm";
		public const string strABSTR_CONTACTBOOK = "ContactBook";
		public const string strABSTR_CONVTOBENEHIST = "ConvToBeneHist";
		public const string strABSTR_CONVTOBENEIND = "ConvToBeneInd";
		public const string strABSTR_CONVTOBENELOB = "ConvToBeneLOB";
		public const string strABSTR_COPLAN = "CoPlan";
		public const string strABSTR_COPLANCACHE = "CoPlanCache";
		public const string strABSTR_COVCODECAT = "CovCodeCat";
		public const string strABSTR_COVERAGECODE = "CoverageCode";
		public const string strABSTR_COVERAGESETUP = "CoverageSetup";
		public const string strABSTR_CREATEINVCOREDATA = "CreateInvCoreData";
		public const string strABSTR_CREATEINVPOLEDITS = "CreateInvPolEdits";
		public const string strABSTR_CREATEINVPOLTRANDATA = "CreateInvPolTranData";
		public const string strABSTR_CREATEINVRBBACKOUT = "CreateInvRBBackout";
		public const string strABSTR_CREATEINVRBREENTRY = "CreateInvRBReEntry";
		public const string strABSTR_CUSTNAME = "CustName";
		public const string strABSTR_CUSTOMER = "Customer";
		public const string strABSTR_CUSTOMERONLY = "CustomerOnly";
		public const string strABSTR_CUSTOMERPOLICY = "CustomerPolicy";
		public const string strABSTR_CUSTOMERSEARCH = "CustomerSearch";
		public const string strABSTR_CUSTSEARCH = "CustSearch";
		public const string strABSTR_DISTRIBUTIONGROUPSELECTION = "DistributionGroupSelection";
		public const string strABSTR_DISTRIBUTIONGROUPSETUP = "DistributionGroupSetup";
		public const string strABSTR_DLCUSTPOLASSIGN = "DLCustPolAssign";
		public const string strABSTR_DLSTMTUTIL = "DLStmtUtil";
		public const string strABSTR_DOC360ATTACHMENTLOCATION = "Doc360AttachmentLocation";
		public const string strABSTR_DOC360CHANGEINDEXINFO = "Doc360ChangeIndexInfo";
		public const string strABSTR_DOC360CHECKIN = "Doc360CheckIn";
		public const string strABSTR_DOC360CLASSIFICATIONLIST = "Doc360ClassificationList";
		public const string strABSTR_DOC360DOCINFO = "Doc360DocInfo";
		public const string strABSTR_DOC360FILEHISTAUDIT = "Doc360FileHistoryAudit";
		public const string strABSTR_DOC360IMPORTDOCS = "Doc360ImportDocs";
		public const string strABSTR_DOC360SEARCH = "Doc360Search";
		public const string strABSTR_DWELLINGFIRE = "DwellingFire";
		public const string strABSTR_ELECTRONICDISTRIBUTIONLIST = "ElectronicDistributionList";
		public const string strABSTR_ELF = "ELF";
		public const string strABSTR_ELFFT = "ElfFT";
		public const string strABSTR_EMPALLBYAUTHEMPCODE = "EmpAllByAuthEmpCode";
		public const string strABSTR_EMPALLBYSIGEMPCODE = "EmpAllBySigEmpCode";
		public const string strABSTR_EMPDELETEPRECHECK = "EmpDeletePreCheck";
		public const string strABSTR_EMPCACHE = "EmpCache";
		public const string strABSTR_EMPDIVISION = "EmpDivision";
		public const string strABSTR_EMPLOYEE = "Employee";
		public const string strABSTR_EMPLOYEEONLY = "EmployeeOnly";
		public const string strABSTR_EMPLOYEELIST = "EmployeeList";
		public const string strABSTR_EMPLOYEESETUP = "EmployeeSetup";
		public const string strABSTR_ENDORSEMENT = "Endorsement";
		public const string strABSTR_FINDCLAIM = "FindClaim";
		public const string strABSTR_FORMLETTERDATA = "FormLetterData";
		public const string strABSTR_FORMLETTERIMAGE = "FormLetterImage";
		public const string strABSTR_FORMLETTERMAIN = "FormLetterMain";
		public const string strABSTR_FORMLETTERMAINDOC = "FormLetterMainDoc";
		public const string strABSTR_FORMLETTERS = "FormLetters";
		public const string strABSTR_FORMLETTERSDOCUMENTS = "FormLettersDocuments";
		public const string strABSTR_FORMLETTERSRECIPIENTS = "FormLettersRecipients";
		public const string strABSTR_FORMLETTERSTARGETLIST = "FormLettersTargetList";
		public const string strABSTR_FORMTYPE = "FormType";
		public const string strABSTR_GENERALLEDGERACCOUNTDETAIL = "GeneralLedgerAccountDetail";
		public const string strABSTR_GENLIABILITY = "GenLiability";
		public const string strABSTR_GETLOSSHISTORY = "GetLossHistory";
		public const string strABSTR_GLACCOUNTDETAIL = "GLAccountDetail";
		public const string strABSTR_GLASSSIGN = "GlassSign";
		public const string strABSTR_GLCABYTYPE = "GLCAByType";
		public const string strABSTR_GLDEPARTMENTLIST = "GLDepartmentList";
		public const string strABSTR_GLEMPDIVISION = "GLEmpDivision";
		public const string strABSTR_GLDIVISION = "GLDivision";
		public const string strABSTR_GLPERIODMINDATE = "GLPeriodMinDate";
		public const string strABSTR_GLSALIST = "GLSAList";
		public const string strABSTR_GLSYSTEMACCOUNTS = "GLSystemAccounts";
		public const string strABSTR_GLTVOUCHAR = "GLTVouchAR";
		public const string strABSTR_GLTVOUCHAR2 = "GLTVouchAR2";
		public const string strABSTR_HEALTH = "Health";
		public const string strABSTR_HOMEOWNERS = "Homeowners";
		public const string strABSTR_INLANDMARINE = "InlandMarine";
		public const string strABSTR_INVBYATTACHID = "InvByAttachId";
		public const string strABSTR_INVMULTIENTITY = "InvMultiEntity";
		public const string strABSTR_INVOICE = "Invoice";
		public const string strABSTR_INVOICEPOSTINGDATA = "InvoicePostingData";
		public const string strABSTR_INVOICEPOSTINGHELPER = "InvoicePostingHelper";
		public const string strABSTR_INVTPMASTERSUBFORINVOICE = "InvTPMasterSubForInvoice";
		public const string strABSTR_INVVIEWGLPOSTINGS = "InvViewGLPostings";
		public const string strABSTR_JECUST = "JECust";
		public const string strABSTR_JEVIEWVOID = "JEViewVoid";
		public const string strABSTR_JOURNALPOSTINGDATA = "JournalPostingData";
		public const string strABSTR_LEADLISTADMIN = "LeadListAdministration";
		public const string strABSTR_LEADLISTDEFINE = "LeadlistDefinitionTemplate";
		public const string strABSTR_LEADLISTMAINT = "LeadlistMaintenance";
		public const string strABSTR_LEADLISTPREVIEW = "LeadListPreview";
		public const string strABSTR_LIFE = "Life";
		public const string strABSTR_LINEOFBUSINESS = "LineOfBusiness";
		public const string strABSTR_LISTSETUP = "ListSetup";
		public const string strABSTR_LOBBYPOLID = "LOBByPolId";
		public const string strABSTR_LOBSETUP = "LOBSetup";
		public const string strABSTR_LOCATIONS = "Locations";
		public const string strABSTR_MAGNTLIST = "MagntList";
		public const string strABSTR_MOSTCURRENTTRANSACTION = "MostCurrentTransaction";
		public const string strABSTR_NOTATIONSETUP = "NotationSetup";
		public const string strABSTR_NOTES = "Notes";
		public const string strABSTR_OAPOLICYLIST = "OAPolicyList";
		public const string strABSTR_PAYACSTMT = "PayACStmt";
		public const string strABSTR_PAYACSTMTMOD = "PayACStmtMod";
		public const string strABSTR_PAYMENTPLAN = "PaymentPlan";
		public const string strABSTR_PAYPLANS = "PayPlans";
		public const string strABSTR_PLANSETUP = "PlanSetup";
		public const string strABSTR_PLANTYPEALL = "PlanTypeAll";
		public const string strABSTR_PLAUTO = "PLAuto";
		public const string strABSTR_POLICY = "Policy";
		public const string strABSTR_POLICYCUSTONLY = "PolicyCustOnly";
		public const string strABSTR_POLICYLISTFILL = "PolicyListFill";
		public const string strABSTR_POLICYTRANPREMIUM = "PolicyTranPremium";
		public const string strABSTR_POLICYTRANSACTION = "PolicyTransaction";
		public const string strABSTR_POLUCOVLIMITS = "PolUCovLimits";
		public const string strABSTR_POLULOCCOPY = "PolULocCopy";
		public const string strABSTR_POLUVEHDRVCOPY = "PolUVehDrvCopy";
		public const string strABSTR_POLUWATRCOPY = "PolUWatrCopy";
		public const string strABSTR_PRCODE = "PRCode";
		public const string strABSTR_PRCODECENTERLIST = "PrCodeCenterList";
		public const string strABSTR_PREMGETCUST = "PremGetCust";
		public const string strABSTR_PREMMULTIENTITY = "PremMultiEntity";
		public const string strABSTR_PROFILEQUESTIONSETUP = "ProfileQuestionSetup";
		public const string strABSTR_PROPERTY = "Property";
		public const string strABSTR_PRORATAWHEEL = "ProRataWheel";
		public const string strABSTR_PRSTRING = "PRString";
		public const string strABSTR_PUMBRELLA = "Pumbrella";
		public const string strABSTR_RBALL = "RBAll";
		public const string strABSTR_RBPOLALL = "RBPolAll";
		public const string strABSTR_RECEIPT = "Receipt";
		public const string strABSTR_RECEIPTVIEWVOID = "ReceiptViewVoid";
		public const string strABSTR_RENEWREWRITE = "RenewRewrite";
		public const string strABSTR_REPLACEBINDER = "ReplaceBinder";
		public const string strABSTR_REPLBINDBINDERTRAN = "ReplBindBinderTran";
		public const string strABSTR_REPLBINDEXISTINGTRAN = "ReplBindExistingTran";
		public const string strABSTR_REPORTTRIALBAL = "ReportTrialBalance";
		public const string strABSTR_SBTCACHE = "SBTCache";
		public const string strABSTR_SCHEDULEDREPORTS = "ScheduledReports";
		public const string strABSTR_SECURITYGROUP = "SecurityGroupSetup";
		public const string strABSTR_SETUP1099 = "Setup1099";
		public const string strABSTR_SINGLETRANIMPORT = "SingleTranImport";
		public const string strABSTR_SUBMISSIONS = "SubmissionGroup";
		public const string strABSTR_SUSPENSENEW = "SuspenseNew";
		public const string strABSTR_SUSPENSEVIEW = "SuspenseView";
		public const string strABSTR_TARGETLISTDATA = "TargetListData";
		public const string strABSTR_TARGETLISTS = "TargetLists";
		public const string strABSTR_TIMEZONELIST = "TimeZoneList";
		public const string strABSTR_UNDERWRITER = "Underwriter";
		public const string strABSTR_USERCENTERASSIGN = "UserCenterAssign";
		public const string strABSTR_USERSETTINGS = "UserSettings";
		public const string strABSTR_UTILITYPERSONNEL = "UtilityPersonnel";
		public const string strABSTR_VENDDELETEPRECHECK = "VendDeletePreCheck";
		public const string strABSTR_VENDOR = "Vendor";
		public const string strABSTR_VENDORINVOICETEMPLATE = "VendorInvoiceTemplate";
		public const string strABSTR_VENDORLIST = "VendorList";
		public const string strABSTR_VENDLISTALL = "VendListAll";
		public const string strABSTR_VENDORPAYINTERBANKTRANSFER = "VendorPayInterbankTransfer";
		public const string strABSTR_VENDORPAYINTERDIVTRANSFER = "VendorPayInterDivTransfer";
		public const string strABSTR_VENDORPAYSELECTINVOICES = "VendorPaySelectInvoices";
		public const string strABSTR_VENPAYVIEWGLPOSTINGS = "VenPayViewGLPostings";
		public const string strABSTR_VIEWGLPOSTINGS = "ViewGLPostings";
		public const string strABSTR_VIEWINVDETAIL = "ViewInvDetail";
		public const string strABSTR_VIEWNOTES = "ViewNotes";
		public const string strABSTR_VINVPOSTPRECHECK = "VInvPostPreCheck";
		public const string strABSTR_VOIDCHECKNUMBERS = "VoidCheckNumbers";
		public const string strABSTR_VOIDINVOICE = "VoidInvoice";
		public const string strABSTR_VOUCHERVIEW = "VoucherView";
		public const string strABSTR_WAIVELC = "WaiveLC";
		public const string strABSTR_WAIVERVIEW = "WaiverView";
		public const string strABSTR_WATERCRAFT = "Watercraft";
		public const string strABSTR_WATEROPERCUSTCOPY = "WaterOperCustCopy";
		public const string strABSTR_WEBUSERSUSPENSEDROPDOWNS = "WebUserSuspenseDropDowns";
		public const string strABSTR_WORKERSCOMP = "WorkersComp";
		public const string strABSTR_WRITINGCOMPBYSTATESPECINFO = "WritingCompByStateSpecific";
		public const string strABSTR_XREFERENCESETUP = "XReferenceSetup";
		public const string strABSTR_TEXTSETUP = "TextSetup";
		public const string strABSTR_TEXTSETUPPrintInstallments = "TextSetupPrintInstallments";
		public const string strABSTR_SYSTEMSREPORT = "SystemsReport";

		//Reports
		public const string strABSTR_REPORTDATELIST = "ReportDateList";
		/// <summary>
		/// Report abstractions come in two families, Report* and Rpt*, often for the same report.
		/// strABSTR_RPTUSERLOGIN's value is "ReportUserLogin", the same as
		/// strABSTR_REPORTUSERLOGIN, so both constants name one abstraction.
		/// </summary>
		public const string strABSTR_REPORTAFWCHECKLIST = "ReportAFWCheckList";
		public const string strABSTR_REPORTAUTHENTICATIONINFO = "ReportAuthenticationInfo";
		public const string strABSTR_REPORTBALANCESHEET = "ReportBalanceSheet";
		public const string strABSTR_REPORTBANKDEPOSIT = "ReportBankDeposit";
		public const string strABSTR_REPORTBANKLIST = "ReportBankList";
		public const string strABSTR_REPORTBINDERLOG = "ReportBinderLog";
		public const string strABSTR_REPORTBROKERAAR = "ReportBrokerAAR";
		public const string strABSTR_REPORTBROKERAR = "ReportBrokerAR";
		public const string strABSTR_REPORTBUSINESSUNIT = "ReportBusinessUnit";
		public const string strABSTR_REPORTCASHDISBURSJRNL = "ReportCashDisbursJrnl";
		public const string strABSTR_REPORTCASHRECEIPTJRNL = "ReportCashReceiptJrnl";
		public const string strABSTR_REPORTCERTHOLDER = "ReportCertHolder";
		public const string strABSTR_REPORTCHARTOFACCOUNTS = "ReportChartOfAccounts";
		public const string strABSTR_REPORTCHECKREG = "ReportCheckReg";
		public const string strABSTR_REPORTCHECKS = "ReportChecks";
		public const string strABSTR_REPORTCHECKSTOPRINT = "ReportChecksToPrint";
		public const string strABSTR_REPORTCOMPANYAP = "ReportCompanyAP";
		public const string strABSTR_REPORTCUSTAR = "ReportCustAR";
		public const string strABSTR_REPORTCUSTAAR = "ReportCustAAR";
		public const string strABSTR_REPORTCUSTLIST = "ReportCustList";
		public const string strABSTR_REPORTDNLDETAIL = "ReportDnlDetail";
		public const string strABSTR_REPORTDNLEMAIL = "ReportDnlEMail";
		public const string strABSTR_REPORTDNLSESSION = "ReportDnlSession";
		public const string strABSTR_REPORTDOC360DOCUMENTS = "ReportDoc360Documents";
		public const string strABSTR_REPORTDOC360MGMT = "ReportDoc360Mgmt";
		public const string strABSTR_REPORTFINANCEAR = "ReportFinanceAR";
		public const string strABSTR_REPORTFUTUREINV = "ReportFutureInv";
		public const string strABSTR_REPORTGENERALJRNL = "ReportGeneralJrnl";
		public const string strABSTR_REPORTGLOBALCHGPERS = "ReportGlobalChgPers";
		public const string strABSTR_REPORTINCOMEEXPENSE = "ReportIncomeExpense";
		public const string strABSTR_REPORTINVOICE = "ReportInvoice";
		public const string strABSTR_REPORTNOTES = "ReportNotes";
		public const string strABSTR_REPORTOPENINVCO = "ReportOpenInvCo";
		public const string strABSTR_REPORTOPENVENDORINV = "ReportOpenVendorInv";
		public const string strABSTR_REPORTRECEIPTSTODEPOSIT = "ReportReceiptsToDeposit";
		public const string strABSTR_REPORTSCHEDREPHISTORY = "ReportSchedRepHistory";
		public const string strABSTR_REPORTSCHEDREPMANAGEMENT = "ReportSchedRepManagement";
		public const string strABSTR_REPORTSCHEDREPRECIPIENTS = "ReportSchedRepRecipients";
		public const string strABSTR_REPORTSETTING = "ReportSetting";
		public const string strABSTR_REPORTSORTORDER = "ReportSortOrder";
		public const string strABSTR_REPORTSYSTEM = "ReportSystem";
		public const string strABSTR_REPORTSUBMISSION = "ReportSubmissions";
		public const string strABSTR_REPORTSUMOFINS = "ReportSumOfIns";
		public const string strABSTR_REPORTSUSPENSE = "ReportSuspense";
		public const string strABSTR_REPORTTRANSACTION = "ReportTransaction";
		public const string strABSTR_REPORTUNBILLEDPOL = "ReportUnbilledPol";
		public const string strABSTR_REPORTUNREPLACEDBINDERS = "ReportUnreplacedBinders";
		public const string strABSTR_REPORTUSERLOGIN = "ReportUserLogin";
		public const string strABSTR_REPORTVENDORINVACTIVITY = "ReportVendorInvActivity";
		public const string strABSTR_RPTAFWCHECKLIST = "RptAFWCheckList";
		public const string strABSTR_RPTAUTHENTICATIONINFO = "RptAuthenticationInfo";
		public const string strABSTR_RPTBANKDEPOSIT = "RptBankDeposit";
		public const string strABSTR_RPTBANKLIST = "RptBankList";
		public const string strABSTR_RPTBINDERLOG = "RptBinderLog";
		public const string strABSTR_RPTBROKERRECEIVABLEACTIVITY = "RptBrokerReceivableActivity";
		public const string strABSTR_RPTBROKAAR = "RptBrokAAR";
		public const string strABSTR_RPTBROKERLIST = "RptBrokerList";
		public const string strABSTR_RPTCASHDISBURSEMENTJOURNAL = "RptCashDisbursementJournal";
		public const string strABSTR_RPTCASHRECEIPTJOURNAL = "RptCashReceiptJournal";
		public const string strABSTR_RPTCERTHOLDER = "RptCertHolder";
		public const string strABSTR_RPTCHARTOFACCOUNTS = "RptChartOfAccounts";
		public const string strABSTR_RPTCHECKREGISTER = "RptCheckRegister";
		public const string strABSTR_RPTCHECKS = "RptChecks";
		public const string strABSTR_RPTCOMPANYAP = "RptCompanyAP";
		public const string strABSTR_RPTCOMPANYLIST = "RptCompanyList";
		public const string strABSTR_RPTCUSTOMERINVOICE = "RptCustomerInvoice";
		public const string strABSTR_RPTCUSTOMERLIST = "RptCustomerList";
		public const string strABSTR_RPTCUSTAAR = "RptCustAAR";
		public const string strABSTR_RPTCUSTOMERRECEIVABLEACTIVITY = "RptCustomerReceivableActivity";
		public const string strABSTR_RPTCUSTOMERSTATEMENT = "RptCustomerStatement";
		public const string strABSTR_RPTDNLDETAIL = "RptDnlDetail";
		public const string strABSTR_RPTDNLEMAIL = "RptDnlEMail";
		public const string strABSTR_RPTDNLSESSION = "RptDnlSession";
		public const string strABSTR_RPTDOC360DOCUMENTS = "RptDoc360Documents";
		public const string strABSTR_RPTEMPLOYEELIST = "RptEmployeeList";
		public const string strABSTR_RPTFINANCERECEIVABLEACTIVITY = "RptFinanceReceivableActivity";
		public const string strABSTR_RPTFUTUREINVOICES = "RptFutureInvoices";
		public const string strABSTR_RPTGENERALJOURNAL = "RptGeneralJournal";
		public const string strABSTR_RPTOPENINVCO = "RptOpenInvCo";
		public const string strABSTR_RPTOPENVENDORINV = "RptOpenVendorInv";
		public const string strABSTR_RPTNOTES = "RptNotes";
		public const string strABSTR_RPTSCHEDREPHISTORY = "RptSchedRepHistory";
		public const string strABSTR_RPTSCHEDREPMANAGEMENT = "RptSchedRepManagement";
		public const string strABSTR_RPTSCHEDREPRECIPIENTS = "RptSchedRepRecipients";
		public const string strABSTR_RPTSUBMISSION = "RptSubmissions";
		public const string strABSTR_RPTSUBSIDIARYLEDGER = "RptSubsidiaryLedger";
		public const string strABSTR_RPTSUSPENSE = "RptSuspense";
		public const string strABSTR_RPTTRANSACTION = "RptTransaction";
		public const string strABSTR_RPTCUSTLIST = "RptCustList";
		/// <summary>
		/// This value starts with Report, unlike the other Rpt* constants around it.
		/// </summary>
		public const string strABSTR_RPTUSERLOGIN = "ReportUserLogin";
		public const string strABSTR_RPTVENDLIST = "RptVendorList";
		public const string strABSTR_RPTVENDORINVACTIVITY = "RptVendorInvActivity";
		public const string strABSTR_RPTXDATE = "RptXDate";
		public const string strABSTR_RPTEPI = "RptEPI";

		//Shared Function Controls
		public const string strABSTR_CATFILTER = "CatFilter";

		//used in Swisys
		public const string strMSELECT_COMPANY = "Type1";
		/// <summary>
		/// Multi-select kinds are "Type" followed by a number. Division is Type8 although it is
		/// declared after Type19, and no constant uses Type11, so declaration position does not
		/// give the number. Compare whole strings, because "Type1" is a prefix of "Type10" through
		/// "Type19".
		/// </summary>
		public const string strMSELECT_DEPT = "Type2";
		public const string strMSELECT_EXEC = "Type3";
		public const string strMSELECT_LOB = "Type4";
		public const string strMSELECT_REP = "Type5";
		public const string strMSELECT_TRANTYPE = "Type6";
		public const string strMSELECT_BROKER = "Type7";
		public const string strMSELECT_WRITCO = "Type9";
		public const string strMSELECT_DIVDEPT = "Type10";
		public const string strMSELECT_DEFDIV = "Type12";
		public const string strMSELECT_DEFDEPT = "Type13";
		public const string strMSELECT_DEFDIVDEPT = "Type14";
		public const string strMSELECT_EMPLOYEE = "Type15";
		public const string strMSELECT_GLNUMBER = "Type16";
		public const string strMSELECT_PRCODE = "Type17";
		public const string strMSELECT_PARENTCO = "Type18";
		public const string strMSELECT_PRCODE2 = "Type19";
		public const string strMSELECT_DIVISION = "Type8";
		public const string strMSELECT_DIVBRNCH = "Type20";
		public const string strMSELECT_DIVBRNCHDEPT = "Type21";
		public const string strMSELECT_DIVBRNCHDEPTGROUP = "Type22";
		public const string strMSELECT_POLID = "Type23";
		public const string strMSELECT_EMPLOYEE2 = "Type24";
		public const string strMSELECT_EMPLOYEE3 = "Type25";
		public const string strMSELECT_EMPLOYEE4 = "Type26";
		public const string strMSELECT_BANK = "Type27";
		public const string strMSELECT_VENDOR = "Type28";
		public const string strMSELECT_OTHER = "Type29";
		public const string strMSELECT_ACTION = "Type30";

		//EFORM library fax cover page line max char is 72
		public const int iEFORMFAX_COVERPAGE_LINEMAXCHAR = 72;

		// used for DRADEREXHelpers.cs
		public const string strFullDateTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";
		/// <summary>
		/// strFullDateTimeFormat gives a 24-hour timestamp with milliseconds, 23 characters long.
		/// The 12-hour pattern uses hh with the tt designator, so 14:05 becomes "02:05 PM" under
		/// the invariant culture; other cultures may supply a different or empty designator.
		/// </summary>
		public const string strShortTime12HrPattern = "hh:mm tt";

		// used for contact category in DataHelper
		public const int iCONTSUBSET_ALL = 0;
		/// <summary>
		/// Subset numbers run from 0 to 11, with 0 for all. CUSTOMER and APPLICANT are both 1, and
		/// ICONTSUBSET_POLICYPERSONNEL (capital I) is 6, the same as iCONTSUBSET_SUPPNAMES, so each
		/// of those pairs selects the same subset.
		/// </summary>
		public const int iCONTSUBSET_CUSTOMER = 1;
		public const int iCONTSUBSET_APPLICANT = 1;
		public const int iCONTSUBSET_CUSTOMERDEPENDENT = 2;
		public const int iCONTSUBSET_CUSTOMERCONTACT = 3;
		public const int iCONTSUBSET_PERSONNEL = 4;
		public const int iCONTSUBSET_POLICYCOAPPLICANT = 5;
		public const int iCONTSUBSET_SUPPNAMES = 6;
		public const int iCONTSUBSET_POLICYOTHERINTERESTS = 7;
		public const int iCONTSUBSET_POLICYBROKER = 8;
		public const int iCONTSUBSET_POLICYUNDERWRITER = 9;
		public const int iCONTSUBSET_POLICYCONTACTS = 10;
		public const int iCONTSUBSET_POLICYCOMPANY = 11;
		public const int ICONTSUBSET_POLICYPERSONNEL = 6;

		// CloseFormHandler.CUSTOM signature code 
		// This value must match the ACORD form wtach control which is created by DRADEREX within an add-on cfg library.  this value is replaced with the company signature
		public const int iACORDFORM_FIELD_ID_SIGNATURE = 1000;

		// used for contact cursor in DataHelper
		public const int iCONTACT_CUSTOMER = 0x1;
		/// <summary>
		/// Each contact type is one bit, from 0x1 up to 0x8000, so types combine with |. Asking for
		/// customer and broker contacts is 0x1 | 0x10 = 0x11 (17), and (17 &amp; iCONTACT_BROKER)
		/// != 0 tests for the broker bit.
		/// </summary>
		public const int iCONTACT_DEPENDANT = 0x2;
		public const int iCONTACT_CUSTOMER_CONTACT = 0x4;
		public const int iCONTACT_CUSTOMER_PERSONNEL = 0x8;
		public const int iCONTACT_BROKER = 0x10;
		public const int iCONTACT_CO_APPLICANT = 0x20;
		public const int iCONTACT_SUPPLEMENTAL_NAMES = 0x40;
		public const int iCONTACT_UNDERWRITER = 0x80;
		public const int iCONTACT_POLICY_CONTACT = 0x100; // aka CPNA (Claims Policy Notification A), CPNAID (Policy Notification A ID)
		public const int iCONTACT_OTHER_INTEREST = 0x200;
		public const int iCONTACT_POLICY_COMPANY = 0x400;
		public const int iCONTACT_COMPANY = 0x800; // CMPY (Company).
		public const int iCONTACT_WRITING_COMPANY = 0x1000;
		public const int iCONTACT_AOI = 0x2000; // AOI (Additional Other Interests)
		public const int iCONTACT_MASTER_CERT_HOLDER = 0x4000; // Master Certificate Holders.
		/// <summary>
		/// iCONTACT_COUNTS_ONLY below is 0x10000, the next bit above this one, so adding it never
		/// disturbs a type bit. For example, 0x11 | 0x10000 = 0x10011 asks for counts of customer
		/// and broker contacts only.
		/// </summary>
		public const int iCONTACT_ALL_FOR_CATEGORY = 0x8000; // All contacts for the specified category (instead of a specific policy)

		//Counts.     If iCONTACT_COUNTS_ONLY is in the Contact Option bit flag ('OR'), 
		//only counts of the requested (specified) contact types are returned, 
		//rather than the associated contact data rows.  
		//Use iCONTACT_ALL_FOR_CATEGORY ('OR') with this bitflag to return counts of all records for a given category.
		public const int iCONTACT_COUNTS_ONLY = 0x10000;

		// ishide identifier
		public const short sISHIDEIDENTIFIER_HIDENONE = 0;
		/// <summary>
		/// Hide identifiers run from 0 to 3. In value, 3 equals 1 | 2, the inactive-only and
		/// retired-only values combined.
		/// </summary>
		public const short sISHIDEIDENTIFIER_HIDEINACTIVEONLY = 1;
		public const short sISHIDEIDENTIFIER_HIDERETIREDONLY = 2;
		public const short sISHIDEIDENTIFIER_HIDENONACTIVE = 3;

		//lob codes for sliders
		public const string strUICODE_BAUTO = "BA"; //Business Auto
		/// <summary>
		/// LOB UI codes are mostly two letters, with FARM, HORSE and WCOMP longer. "WC"
		/// (watercraft) is a prefix of "WCOMP" (workers comp), so codes must be compared whole, not
		/// with StartsWith.
		/// </summary>
		public const string strUICODE_COMMINMARINE = "CM"; //Commercial inland marine
		public const string strUICODE_CRIME = "CR"; //Crime
		public const string strUICODE_CUMBR = "CU"; //Commercial umbrella
		public const string strUICODE_DFIRE = "DF"; //Dwelling fire
		public const string strUICODE_FARM = "FARM";
		public const string strUICODE_FLOOD = "FL"; //Flood
		public const string strUICODE_GARAGEDEALERS = "GD"; //Garage and Dealers
		public const string strUICODE_GENLIAB = "GL"; //General Liability
		public const string strUICODE_GSIGN = "GS"; //Glass and Sign
		public const string strUICODE_HEALTH = "HL"; //Health
		public const string strUICODE_HOME = "HM"; //Home
		public const string strUICODE_EQUINE = "HORSE"; //Equine
		public const string strUICODE_LIFE = "LF"; //Life
		public const string strUICODE_PAUTO = "PA"; //Personal auto
		public const string strUICODE_INMRP = "PM"; //Personal Inland Marine
		public const string strUICODE_CPROP = "PR"; // Commercial property
		public const string strUICODE_PUMBR = "PU"; //Personal umbrella
		public const string strUICODE_LOBREMARKS = "RM";
		public const string strUICODE_TRUCKERS = "TR"; //BAT - Truckers
		public const string strUICODE_WATR = "WC"; //Watercraft
		public const string strUICODE_WCOMP = "WCOMP"; // worker comp

		//ccilangimport used the below values for what data was being loaded
		public const int iCCIMP_PLANTYPEDATA = 1;
		/// <summary>
		/// The data kinds 1 to 6 and the result flags that follow (1 to 8) reuse the same small
		/// numbers. A value means something only once it is known whether it names the data being
		/// loaded or the outcome of inserting it.
		/// </summary>
		public const int iCCIMP_CREDITDATA = 2;
		public const int iCCIMP_SOIDATA = 3;
		public const int iCCIMP_SURCHARGEDATA = 4;
		public const int iCCIMP_VIOLATIONDATA = 5;
		public const int iCCIMP_COVERAGEDATA = 6;
		//This flag is set when the data has been inserted without any errors.
		public const int iCCIMP_SUCCESSFULINSERT = 1;
		//This flag is set when there is already an exact code and description in the database.
		public const int iCCIMP_DUPLICATECODE = 2;
		//This flag is set when there is same coverage code description with a different code.
		public const int iCCIMP_DUPLICATEDESCRIPTION = 3;
		// used for checking duplicate codes and descriptions found in the database.
		public const int iCCIMP_DUPLICATEDATA = 4;
		//This flag is set when there the same codes and descriptions are provided in the import file used for loading.
		public const int iCCIMP_DUPLICATEIMPORTDATA = 5;
		//This flag is set when there the same codes but different descriptions are provided in the import file used for loading.
		public const int iCCIMP_DUPLICATEIMPORTCODE = 6;
		//This flag is set when there the same descritptions but different codes are provided in the import file used for loading.
		public const int iCCIMP_DUPLICATEIMPORTDESCRIPTION = 7;
		//This flag is set when the Coverage Code Description provided is greater than 40 chars.
		public const int iCCIMP_LONGCODEDESCRIPTION = 8;


		//used by the OF wc reports. eg. ABS_StatCobMapping
		public const string strWCRST_WCEL = "WC_WCEL";
		/// <summary>
		/// Each stat code is "WC_" followed by the same suffix as the matching iWCCG_* constant
		/// below. For example, strWCRST_SURC "WC_SURC" pairs with iWCCG_SURC, which is 10.
		/// </summary>
		public const string strWCRST_INEL = "WC_INEL";
		public const string strWCRST_DEDFC = "WC_DEDFC";
		public const string strWCRST_USLH = "WC_USLH";
		public const string strWCRST_VOL = "WC_VOL";
		public const string strWCRST_FORGN = "WC_FORGN";
		public const string strWCRST_MCARE = "WC_MCARE";
		public const string strWCRST_EXP01 = "WC_EXP01";
		public const string strWCRST_LCNT = "WC_LCNT";
		public const string strWCRST_SURC = "WC_SURC";
		public const string strWCRST_ARAP = "WC_ARAP";
		public const string strWCRST_PDIS = "WC_PDIS";
		public const string strWCRST_EXCNT = "WC_EXCNT";
		public const string strWCRST_MISC1 = "WC_MISC1";
		public const string strWCRST_MISC2 = "WC_MISC2";
		public const string strWCRST_MISC3 = "WC_MISC3";

		//must be in the same sequence as the const and lists below.
		public const string strWCCN_INEL = "Increased employer's liability";
		public const string strWCCN_WCEL = "WC & Employer's liability";
		public const string strWCCN_EL = "Employer's liability";
		public const string strWCCN_DEDFC = "Deductible Mod Factor";
		public const string strWCCN_USLH = "U.S. longshore & harbor WC act";
		public const string strWCCN_VOL = "Voluntary compensation";
		public const string strWCCN_FORGN = "Foreign Coverage";
		public const string strWCCN_MCARE = "Managed Care Option";
		public const string strWCCN_EXP01 = "Experience Mod Factor 1";
		public const string strWCCN_LCNT = "Loss constant";
		public const string strWCCN_SURC = "Surcharges";
		public const string strWCCN_ARAP = "Assigned risk add'l premium";
		public const string strWCCN_PDIS = "Premium discount";
		public const string strWCCN_EXCNT = "Expense constant";

		//must be in the same sequence as ABS_StatCobMapping table that is populated in the olf .sql files.
		public const int iWCCG_WCEL = 1;
		/// <summary>
		/// Group numbers run from 1 to 19 without gaps. 1 to 16 line up with the sixteen WC_ stat
		/// codes above, and 17 to 19 (additional coverage, class rate, rates and premium) have no
		/// stat code string.
		/// </summary>
		public const int iWCCG_INEL = 2;
		public const int iWCCG_DEDFC = 3;
		public const int iWCCG_USLH = 4;
		public const int iWCCG_VOL = 5;
		public const int iWCCG_FORGN = 6;
		public const int iWCCG_MCARE = 7;
		public const int iWCCG_EXP01 = 8;
		public const int iWCCG_LCNT = 9;
		public const int iWCCG_SURC = 10;
		public const int iWCCG_ARAP = 11;
		public const int iWCCG_PDIS = 12;
		public const int iWCCG_EXCNT = 13;
		public const int iWCCG_MISC1 = 14;
		public const int iWCCG_MISC2 = 15;
		public const int iWCCG_MISC3 = 16;
		public const int iWCCG_AddlCov = 17;
		public const int iWCCG_ClassRate = 18;
		public const int iWCCG_RatesPrem = 19;

		// check auditing for payment. frmpaycommission
		public const string strCHKPT_SILENT = "S";
		/// <summary>
		/// Checkpoint modes "S" silent and "P" prompted. The action text is compared as literal
		/// text, brackets included.
		/// </summary>
		public const string strCHKPT_PROMPTED = "P";
		public const string strCHKPT_ACTION_TRANTYPE = "[Current Policy Transaction]";

		// Type of business types used to filter different lobs
		public const int iTYPEOFBUS_ALL = 0;
		/// <summary>
		/// 0 selects all types of business, and 1 to 7 each select one.
		/// </summary>
		public const int iTYPEOFBUS_PERSONAL = 1;
		public const int iTYPEOFBUS_COMMERCIAL = 2;
		public const int iTYPEOFBUS_NONPC = 3;
		public const int iTYPEOFBUS_BENEFITS = 4;
		public const int iTYPEOFBUS_LIFE = 5;
		public const int iTYPEOFBUS_HEALTH = 6;
		public const int iTYPEOFBUS_FINANCIAL = 7;

		// Transaction filter string
		public const string strFILTER_TRANTYPE_ALL = "L=PRC, C=TT"; // no user benefits types(id>=10000), and no hidden trans
		/// <summary>
		/// Filters are comma-separated key=value pairs. The benefits variants add an ID list joined
		/// by '&amp;', so ID=2&amp;5&amp;8 lists transaction ids 2, 5 and 8. The @ verbatim prefix
		/// changes nothing here, since these strings contain no escapes.
		/// </summary>
		public const string strFILTER_TRANTYPE_BENEFITS = @"L=PRC, C=TT,ID=2&5&8&11&12&13&26";
		public const string strFILTER_TRANTYPE_BENEFITS_ENDORSE = @"L=PRC, C=TT,ID=5&8&11&12&26";
		public const string strFILTER_TRANTYPE_BENEFITS_CANCEL = @"L=PRC, C=TT,ID=2&11";

		// SR_Appointment Status
		public const int SR_APP_STATUS_APPROVED = 0;
		public const int SR_APP_STATUS_ERRORED_DATASET = 1; // creating dataset failed due to SQL exception
		public const int SR_APP_STATUS_ERRORED_RPT_GEN = 2; // creating report file failed - logical exception in CWD SQL database
		/// <summary>
		/// Report statuses run from 0 to 9, with 0 for approved. The pending states are 5 to 9, and
		/// 1 and 2 are the two error states described in their comments.
		/// </summary>
		public const int SR_APP_STATUS_EXPIRED = 3;
		public const int SR_APP_STATUS_NOT_APPROVED = 4;
		public const int SR_APP_STATUS_PENDING_APPROVAL = 5;
		public const int SR_APP_STATUS_PENDING_DATASET = 6;
		public const int SR_APP_STATUS_PENDING_COMPLETED = 7;
		public const int SR_APP_STATUS_PENDING_DATASET_DELAYED = 8; // This state is the 'Dead Status.'  In this state, it won't be passed to CWD.
		public const int SR_APP_STATUS_PENDING_RPT_GEN = 9;

		// WSAPI Security Type
		public const char chWSAPI_SecurityType_SPECIFICEMPLOYEE = 'S';
		/// <summary>
		/// Security types for the web-service API: 'S' a specific employee, 'R' the run-time
		/// employee, 'N' none.
		/// </summary>
		public const char chWSAPI_SecurityType_RUNTIMEEMPLOYEE = 'R';
		public const char chWSAPI_SecurityType_NOSECURITY = 'N';

		// used for tempdirectories
		public const string strTEMPDIR_ATTACHMENTS = "Attachments";
		/// <summary>
		/// Temporary folder names, some containing spaces. They are single folder names, joined
		/// under a temporary root with Path.Combine rather than used as full paths.
		/// </summary>
		public const string strTEMPDIR_CAMPAIGNS = "Campaigns";
		public const string strTEMPDIR_DATA_SCHEDULES = "Data Schedules";
		public const string strTEMPDIR_DOC360 = "DOC360";
		public const string strTEMPDIR_DOCUMENTS = "Documents";
		public const string strTEMPDIR_EMAIL = "Email";
		public const string strTEMPDIR_FORM_LETTERS = "Form Letters";
		public const string strTEMPDIR_MERGE_TEMPLATES = "Merge Templates";
		public const string strTEMPDIR_REPORTS = "Reports";
		public const string strTEMPDIR_SCHEDULES_PROPOSALS = "Schedules and Proposals";
		public const string strTEMPDIR_LARGE_DATA_TRANSFER = "LargeDataTransfer"; // staging area for large attachments (deliver to branch)
		/// <summary>
		/// Cleanup ages in days: -1 never cleans up, and attachments and email are each kept one
		/// day.
		/// </summary>
		public const int iTEMPDAYS_NOCLEANUP = -1;
		public const int iTEMPDAYS_ATTACHMENTS = 1;
		public const int iTEMPDAYS_EMAIL = 1;

		// used for financialcompany entitykey
		public const string strFINANCIAL_ENTITY_CODE = "^^^";
		/// <summary>
		/// strFINANCIAL_ENTITY_CODE holds the same three characters as
		/// strSBT_CHARGECODE_PREM_PROPERTYCASUALTY, so the field a value comes from decides which
		/// meaning it has.
		/// </summary>
		public const string strFINANCIAL_ENTITY_NAME = "Financial";

		// Constants for GlobalConstants ("DRADEREX360 Global Constants")
		public const string strREGKEY_DRADEREX = "Software\\DRADEREX Services, Inc.";
		/// <summary>
		/// The doubled backslash in the registry key constant above is a C# escape, so the stored
		/// path has one backslash after Software. The subkeys below are names opened under that
		/// key. strSUBKEY_WORKSTATIONCOORDINATOR has the same text as strEVENT_LOG_NAME.
		/// </summary>
		public const string strSUBKEY_WORKSTATIONCOORDINATOR = "DRADEREX 360";
		public const string strSUBKEY_WORKSTATIONCONFIG = "WorkstationConfiguration";
		public const string strAPPROOT = "AppRoot";
		/// <summary>
		/// strWSID and strPORT are lower-case value names. strWSID equals strSETTINGSKEY_WSID.
		/// </summary>
		public const string strWSID = "wsid";
		public const string strPORT = "port";

		// used for security level in Appointment
		public const int iAPP_SECURITY_HIDDEN = 1;
		/// <summary>
		/// Integer and char forms of the same three levels. The char '1' has code 49, so
		/// (int)chAPP_SECURITY_HIDDEN is 49, not iAPP_SECURITY_HIDDEN. Converting takes c - '0' in
		/// one direction and (char)('0' + i) in the other.
		/// </summary>
		public const int iAPP_SECURITY_RO = 2;
		public const int iAPP_SECURITY_RW = 3;
		public const char chAPP_SECURITY_HIDDEN = '1';
		public const char chAPP_SECURITY_RO = '2';
		public const char chAPP_SECURITY_RW = '3';

		// used for doc360 launchmode in frm builder
		public const string strDOC360LAUNCH_DISTRIBUTE = "Distribute";
		/// <summary>
		/// Launch modes, compared as exact mixed-case text.
		/// </summary>
		public const string strDOC360LAUNCH_MATCH = "Match";
		public const string strDOC360LAUNCH_ACTIVITY = "Activity";
		public const string strDOC360LAUNCH_THIRDPARTY = "ThirdParty";

		#region WinFormWCC Notification List
		//Used by WinFormWCCProxy for the WinFormWCCNotificationList
		//These Names are pipe-delimited.  For example: "URL|MyHostedUrl/NextGen/WinformWCC/ShowNotes.aspx|CALLER|MyCaller|..."
		public const string strWCC_NOTIFYLIST_URL = "URL";
		/// <summary>
		/// In the pipe-delimited list each name is followed by its value, so a reader takes the
		/// parts two at a time. A value that itself contains '|' splits into extra parts and shifts
		/// every later pair.
		/// </summary>
		public const string strWCC_NOTIFYLIST_CALLER = "CALLER";
		public const string strWCC_NOTIFYLIST_PARTSMASK = "PARTSMASK";
		public const string strWCC_NOTIFYLIST_BROWSERID = "BROWSERID";
		public const string strWCC_NOTIFYLIST_PAGELOADID = "PAGELOADID";
		public const string strWCC_NOTIFYLIST_CUSTID = "CUSTID";
		public const string strWCC_NOTIFYLIST_POLID = "POLID";
		public const string strWCC_NOTIFYLIST_ENDEFFDATE = "ENDEFFDATE";
		public const string strWCC_NOTIFYLIST_CLAIMID = "CLAIMID";
		public const string strWCC_NOTIFYLIST_CLAIMNO = "CLAIMNO";
		public const string strWCC_NOTIFYLIST_LOSSDATE = "LOSSDATE";
		public const string strWCC_NOTIFYLIST_CLIENTID = "CLIENTID";
		/// <summary>
		/// The name text for the RTVENDID entry is "CFGRTID".
		/// </summary>
		public const string strWCC_NOTIFYLIST_RTVENDID = "CFGRTID";
		public const string strWCC_NOTIFYLIST_NOTEID = "NOTEID";
		public const string strWCC_NOTIFYLIST_EMPCODE = "EMPCODE";
		public const string strWCC_NOTIFYLIST_ACTION = "ACTION";
		public const string strWCC_NOTIFYLIST_DPFILID = "DPFILID";
		public const string strWCC_NOTIFYLIST_NEWWINDOW = "NEWWINDOW";
		public const string strWCC_NOTIFYLIST_ACTIONTYPE_NOTES = "NOTES";
		#endregion

		/// <summary>
		/// Private, so code outside the class cannot create an instance or derive a subclass from
		/// it.
		/// </summary>
		private Constants()
		{
		}

		// default dates
		public static DateTime datDEF_DATE_EFFDATE = new DateTime(1760, 1, 1);
		/// <summary>
		/// These fields are static but not readonly, so an assignment anywhere changes the value
		/// for every later reader in the application domain. They hold, as DateTime values, the
		/// dates written as strings in strDEF_DATE_EFFDATE, strDEF_DATE_SQLHIGH and
		/// strDEF_DATE_SQLLOW.
		/// </summary>
		public static DateTime datDEF_DATE_SQLHIGH = new DateTime(9999, 1, 1);
		public static DateTime datDEF_DATE_SQLLOW = new DateTime(1753, 1, 1);

		// section ids used by the lob sliders
		public static Guid gSLOBAOISection = new Guid("69D7C54B-46DC-43E9-B37D-2968BCC29019");
		/// <summary>
		/// Section ids for the LOB sliders, parsed from their strings when the class's static
		/// fields are initialised. Like the dates above, they are writable static fields rather
		/// than constants.
		/// </summary>
		public static Guid gSLOBAOIRMKSection = new Guid("B610FB6E-9BEE-4537-AEB5-59E919DD9F16");
		public static Guid gSLOBCOVSection = new Guid("D4551CDD-7FCD-40CA-AB5A-ECA766164D70");
		public static Guid gSLOBCOVRMKSection = new Guid("BFE2124E-7A50-4E7E-AFBE-2C3796C6BE5D");
		public static Guid gSLOBLOCSection = new Guid("479B4E16-2EDD-4AD8-A85B-5D90731EAC61");
		public static Guid gSLOBLOCBLDGSection = new Guid("7863BD54-0C93-4855-856C-7435F6C4F2B3");
		public static Guid gSLOBLOCRATSection = new Guid("131CDF13-9C03-4238-9FA7-63044F00CFCC");
		public static Guid gSLOBLOCRATRMKSection = new Guid("870C34FE-8637-42D6-ADD4-E775F49D33FA");
		public static Guid gSLOBLOCRMKSection = new Guid("550D4B31-5B5A-45EB-9547-1921243FCD3D");
		public static Guid gSLOBRMKSection = new Guid("7C692AEC-18EF-4857-842E-361DA49A94D7");
		public static Guid gSLOBRISKSection = new Guid("CB859E81-2B05-4F77-92DC-95A02B4FDBC2");
		public static Guid gSLOBRISKRMKSection = new Guid("F7E51185-011D-43AA-94EF-845A073F502A");
		public static Guid gSLOBRISKRATSection = new Guid("4ADB5C0F-7C2D-4F57-A0DC-70153580C581");
		public static Guid gSLOBRISKRATRMKSection = new Guid("EFF5B92F-C3E8-44D9-AEEC-E113407CCB37");
		public static Guid gSLOBRISKRISKSection = new Guid("35C1F889-50C7-400A-A3CC-E733612A23FF");
		public static Guid gSLOBUWSection = new Guid("B7E5F58C-F16F-4EAC-9056-4AEF55253E73");
		public static Guid gSLOBUWRMKSection = new Guid("7F5062E2-B43C-410D-8F98-F48D5D7B61CF");

		// service agent and async defaults
		public static readonly int m_SERVICEAGENTTTL = 1200;
		/// <summary>
		/// static readonly, so unlike the const members they are read at run time, and other
		/// assemblies see a changed value without being rebuilt. By name each default pairs with a
		/// key below: ServiceAgentTTL with 1200, AsyncResultsTTL with 300, ServiceAgentRetries with
		/// 5, ServiceAgentFutureWait with 300 and ServiceAgentSchedualMax with 10.
		/// </summary>
		public static readonly int m_ASYNCRESULTSTTL = 300;
		public static readonly int m_ASYNCRETRIES = 5;
		public static readonly int m_ASYNCFUTUREWAIT = 300;
		public static readonly int m_SERVICEAGENTRESCHEUDALMAX = 10;

		// service agent and async config keys
		public static readonly string m_CONFIGSERVICEAGENTTTL = "ServiceAgentTTL";
		/// <summary>
		/// Key text is matched exactly as written, including the spelling "Schedual" and the key
		/// "ServiceAgentRetries" used for the async retries setting.
		/// </summary>
		public static readonly string m_CONFIGASYNCRESULTSTTL = "AsyncResultsTTL";
		public static readonly string m_CONFIGASYNCRETRIES = "ServiceAgentRetries";
		public static readonly string m_CONFIGASYNCFUTUREWAIT = "ServiceAgentFutureWait";
		public static readonly string m_CONFIGASYNCSCHEDUALMAX = "ServiceAgentSchedualMax";

		// performance counters
		public static readonly string m_PERFCOUNTERCATEGORY = "DRADEREX 360";
		/// <summary>
		/// The counter category holds the same text as strEVENT_LOG_NAME, and WebServiceCalls is
		/// the counter name within it.
		/// </summary>
		public static readonly string m_PERFCOUNTERWEBSERVIECALLS = "WebServiceCalls";

		#region Nested Types

		/// <summary>
		/// [Flags] makes ToString list combined members by name, so the value 7 prints as
		/// "IgnoreUpdates, IgnoreInserts, IgnoreDeletes". Because the members are distinct powers
		/// of two, every combination has a unique value.
		/// </summary>
		[Flags]
		public enum SDAC_IGNORE_FLAGS
		{
			/// <summary>
			/// Bit values 1, 2 and 4. (flags &amp; IgnoreInserts) != 0 tests the insert bit alone,
			/// and iSDACIgnoreAllUpdates above has all three set.
			/// </summary>
			IgnoreUpdates = 1,
			IgnoreInserts = 2,
			IgnoreDeletes = 4
		}
		#endregion
	}
}
