/*
 * Defines a flat catalogue of public string constants, each pairing an upper-case identifier with
 * a short mixed-case key such as "About" or "BankRec". The class has no methods, fields,
 * constructors or state, so callers simply read a constant by name. Because every member is const,
 * the C# compiler copies each value into every assembly that references it at build time. Changing
 * a value therefore reaches other assemblies only after they are rebuilt, while adding a constant
 * affects nothing that does not name it. Names and values mostly follow each other, but several
 * differ, so the value is what must be matched.
 */
namespace CyvoLin.Components.Global {

    /// <summary>
    /// An ordinary public, non-static class, so it could be instantiated or derived from, but an
    /// instance adds nothing: const members belong to the type and are reached as
    /// HelpIds.strABOUTID. Blank lines split the members into rough alphabetical runs. The compiler
    /// gives that order no meaning, so a new constant may go anywhere without changing behaviour,
    /// and a few entries already sit outside their run.
    /// </summary>
    public class HelpIds {
        /// <summary>
        /// The string itself is the only data each member carries. Its spelling, spacing and casing
        /// are the key, and any case-sensitive comparison sees them exactly as written. Renaming
        /// the constant leaves the value unchanged, and changing the value does not rename the
        /// constant.
        /// </summary>
        public const string strABOUTID = "About";
        public const string strACORDFORMSID = "ACORDForms";
        public const string strACORDVIEWERID = "ACORDViewer";
        public const string strACORDVIEWERPRINTID = "ACORDViewerPrint";
        public const string strACORDVIEWEREMAILID = "ACORDViewerEmail";
        public const string strACORDVIEWERCOPYHOLDERSID = "ACORDViewerCopyHolders";
        public const string strACTIONSETUPID = "ActionSetup";
        public const string strACTIVITYSETUPID = "ActivitySetup";
        public const string strACTIVITYADDATTACHID = "ActivityAddAttach";
        public const string strACTIVITYATTACHEMAILID = "ActivityAttachEmail";
        public const string strADDITIONALRECEIPTSID = "AdditionalReceipts";
        public const string strADDNEWEMAILID = "AddNewEmail";
        public const string strAGENCYPASSWORDSETUPID = "AgencyPasswordSetup";
        public const string strAGENCYSETUPID = "AgencySetup";
        /// <summary>
        /// Some names end in ID and some, like this one, do not. The suffix is only part of the C#
        /// identifier and never shows up in the values, so it says nothing about what a member
        /// holds.
        /// </summary>
        public const string strAL3RETRIEVAL = "AL3Retrieval";
        public const string strALERTSETUP = "AlertSetup";
        public const string strAOISETUPID = "AOISetup";
        /// <summary>
        /// The value "AOI Import" contains a space, unlike most of its neighbours. Anything that
        /// builds a path, query or lookup key from it receives the space unchanged. It cannot be
        /// written as "AOIImport" where an exact match is needed.
        /// </summary>
        public const string strAOIIMPORTID = "AOI Import";
        public const string strAPPLICATIONLOCKSID = "ApplicationLocks";
        public const string strAPPLYCREDITVINV = "ApplyCreditVInv";
        public const string strAPPLYMONEYID = "ApplyMoney";
        public const string strARCHIVEDFORMSVIEWER = "ArchivedFormsViewer";
        /// <summary>
        /// The name ends in a lower-case "id" where most end in "ID". C# identifiers are
        /// case-sensitive, so callers must write strBUOPTIONSid exactly, and a constant named
        /// strBUOPTIONSID would be a separate member.
        /// </summary>
        public const string strBUOPTIONSid = "BUOptions";
        public const string strBANKADJUSTID = "BankAdjust";
        public const string strBANKCENTERID = "BankCenter";
        public const string strBANKCENTERFOUNDID = "BankCenterFound";
        public const string strBANKDEPOSITID = "BankDeposit";
        public const string strBANKLISTREPORTID = "BankListReport";
        public const string strBANKRECADJID = "BankRecAdj";
        public const string strBANKRECDIFFJEID = "BankRecDiffJE";
        public const string strBANKRECID = "BankRec";
        public const string strBANKSECID = "BankSec";
        public const string strBANKSETUPID = "BankSetup";
        public const string strBENECARRMIGRATIONID = "BeneCarrMigration";
        public const string strBENECUSTMIGRATIONID = "BeneCustMigration";
        public const string strBENEEMPMIGRATIONID = "BeneEmpMigration";
        public const string strBENEPOLMIGRATIONID = "BenePolMigration";
        public const string strBINDERREPLACEPOLICYID = "BinderReplacePolicy";
        public const string strBILLINGCHARGESID = "BillingCharges";
        public const string strBILLINGOPTIONSUTILITYID = "BillingOptionsUtility";
        public const string strBJECUSTID = "BJECust";
        public const string strBROKCENTERFOUNDID = "BrokCenterFound";
        public const string strBROKERCENTERID = "BrokerCenter";
        public const string strBROKERID = "Broker";
        public const string strBROKERLISTREPORTID = "BrokerListReport";
        /// <summary>
        /// The name is an abbreviation while the value spells out "BusinessUnitAllocation".
        /// Consumers receive the value, not the name, so a search for uses by value must look for
        /// the long form.
        /// </summary>
        public const string strBUAID = "BusinessUnitAllocation";
        public const string strBUDGETID = "Budget";
        public const string strBUSINESSAUTOID = "BusinessAuto";
        public const string strBUSINESSUNITASSIGNMENT = "BusinessUnitAssignment";

        public const string strCDVIEWVOIDID = "CDViewVoid";
        public const string strCAMPAIGNPICKER = "CampaignPicker";
        public const string strCAMPAIGNS = "Campaigns";
        public const string strCHANGECOMPANYID = "ChangeCompany";
        public const string strCHANGEPERSONNELID = "ChangePersonnel";
        public const string strCHARTOFACCOUNTSID = "ChartOfAccounts";
        public const string strCHARTOFACCOUNTSREPORTID = "ChartOfAccountsReport";
        public const string strCHECKID = "Check";
        /// <summary>
        /// The name and value diverge here: the value is just "DbInvMethod", without the leading
        /// words in the name. Match on the value as written, not on anything derived from the
        /// identifier.
        /// </summary>
        public const string strCHOOSINGADBINVMETHOD = "DbInvMethod";
        public const string strCINLANDMARINEID = "CommercialInlandMarine";
        public const string strCLAIMSID = "Claims";
        public const string strCODECONFLICTMSGID = "CodeConflictMsg";
        public const string strCODEMAINTENANCEID = "CodeMaintenanceUtility";
        public const string strCOLORSETUPID = "ColorSetup";
        public const string strCOMPCENTERFOUNDID = "CompCenterFound";
        public const string strCOMPANYCENTERID = "CompanyCenter";
        public const string strCOMPANYLISTREPORTID = "CompanyListReport";
        public const string strCOMPANYSETUPID = "CompanySetup";
        public const string strCOMMERCIALUMBRELLAID = "CommercialUmbrella";
        public const string strCOMPANYPLANSETUPID = "CompanyPlanSetup";
        public const string strCOMPANYUNIQUEID = "CompanyUnique";
        public const string strCOMPANYUTILITYID = "CompanyUtility";
        public const string strCOMPCODEIMPUTILITYID = "CompCodeImpUtility";
        public const string strCONTACTBOOKID = "ContactBook";
        public const string strCONVTOBENEFITSLOBID = "ConvertToBenefitsLOB";
        public const string strCONVTOBENEFITSPOLID = "ConvertToBenefitsPolicy";
        public const string strCONVTOBENEFITSHISTID = "ConvertToBenefitsHistory";
        public const string strCOPYCOMPCOMMID = "CopyCompComm";
        public const string strCOPYEMPCOMMID = "CopyEmpComm";
        public const string strCOPYLOB = "CopyLOB";
        public const string strCOPYMULTIPLEHOLDERS = "CopyMultipleHolders";
        public const string strCOPYINFORMATIONID = "CopyInformation";
        public const string strCOPYOTHERINTERESTSID = "CopyOtherInterests";
        public const string strCOVERAGESETUPID = "CoverageSetup";
        public const string strCRIMEID = "Crime";
        public const string strCUSTCENTERSELECTID = "CustCenterSelect";
        public const string strCUSTCENTERFOUNDID = "CustCenterFound";
        public const string strCUSTCERTHOLDERGROUPNAMEID = "CustCertHolderGroupName";
        public const string strCUSTCERTHOLDERSETUPID = "CustCertHolderSetup";
        public const string strCUSTOMERCENTERID = "CustomerCenter";
        public const string strCUSTOMERID = "Customer";
        public const string strCUSTOMIZEUSERCENTERID = "CustomizeUserCenter";
        public const string strCUSTOMREPORTID = "CustomReport";
        public const string strCUSTOMRPTACTIVITYID = "CustomActivity";
        public const string strCUSTOMRPTAGEDARID = "CustomAgedAR";
        public const string strCUSTOMRPTARDAYSID = "CustomARDays";
        public const string strCUSTOMRPTBROKERID = "CustomBroker";
        public const string strCUSTOMRPTCERTHOLDERID = "CustomCertHolder";
        public const string strCUSTOMRPTCLAIMACTIVITYID = "CustomClaimsActivity";
        /// <summary>
        /// The value "CustomDairyAR" follows the name's spelling exactly. A change to either one is
        /// not mirrored in the other.
        /// </summary>
        public const string strCUSTOMRPTDAIRYARID = "CustomDairyAR";
        public const string strCUSTOMFUTUREINVID = "CustomFutureInvoice";
        public const string strCUSTOMRPTPRODBROKERID = "CustomProdBroker";
        public const string strCUSTOMRPTPBBYTRAN = "CustomPBbyTran";
        public const string strCUSTOMRPTSALESORDERID = "CustomSalesOrder";
        public const string strCUSTOMRPTSUMID = "CustomSummary";
        public const string strCUSTOMRPTSURPLUSLINESTAXID = "CustomSurplusLinesTax";
        public const string strCUSTOMRPTVEHICLEID = "CustomVehicle";
        public const string strCUSTSEARCHID = "CustSearch";
        public const string strCUSTOMDATAEXPORTER = "CustomDataExporter";
        public const string strCUSTOMXLSAL3UTILITY = "CustomXLSAL3Utility";
        public const string strCUSTOMPREMIUMFINANCEINTEGRATION = "CustomPremiumFinanceIntegration";
        public const string strCUSTOMSUSPENSEUTILITY = "CustomSuspenseUtility";
        public const string strCUSTOMWOODAIG = "CustomWoodAIG";
        public const string strCUSTOMHYPERION = "CustomHyperion";
        public const string strCUSTOMTERR = "CustomTerr";
        public const string strCUSTOMPOSPAY = "CustomPosPay";
        /// <summary>
        /// This name and the next one do not spell out their values: the middle part of each value
        /// differs from the name. Refer to them through the constants and copy the values exactly
        /// when matching by string.
        /// </summary>
        public const string strCUSTOMAAAMEMBEREXPORT = "CustomDORDAVIOMemberExport";
        public const string strCUSTOMAAAOHIOMEMBEREXPORT = "CustomDORDAVIOOhioExport";

        public const string strDAILYPROCESS = "DailyProcess";
        /// <summary>
        /// "Dec Page View" holds two spaces, so this key differs from the compact camel-case form
        /// most values use. Splitting or trimming on whitespace would change it.
        /// </summary>
        public const string strDECPAGEVIEWID = "Dec Page View";
        public const string strDATASCHEDULEINSTRUCTIONSID = "DataScheduleInstructions";
        public const string strDATASCHEDULEPREVIEWID = "DataSchedulePreview";
        public const string strDATASCHEDULETEMPLATEID = "DataScheduleTemplate";
        public const string strDIRECTBILLENTRYID = "DirectBillEntry";
        public const string strDIRECTBILLENTRYADJUSTID = "DirectBillEntryAdjust";
        public const string strDIRECTBILLENTRYCORRECTID = "DirectBillEntryCorrect";
        public const string strDIRECTBILLSTMTID = "DirectBillStmt";
        public const string strDIRECTBILLSTMTMODID = "DirectBillStmtMod";
        public const string strDIRECTBILLSTMTADJUSTID = "DirectBillStmtAdjust";
        public const string strDIRECTBILLSTMTINVTRANSID = "DirectBillStmtInvTrans";
        public const string strDIRECTBILLSTMTMATCHTRANS = "DirectBillStmtMatchTrans";
        public const string strDIRECTBILLSTMTPOLTRANSID = "DirectBillStmtPolTrans";
        public const string strDISTRIBUTEHOLDERSID = "DistributeHolders";
        public const string strDISTRIBUTIONGROUPSELECTIONID = "DistributionGroupSelection";
        public const string strDISTRIBUTIONGROUPSETUPID = "DistributionGroupSetup";
        public const string strDIVBRNCHDEPTGRPSETUPID = "DivBrnchDeptGrpSetup";
        public const string strDLCUSTPOLASSIGNID = "DLCustPolAssign";
        public const string strDLOVERVIEW = "DLOverview";
        public const string strDLSTMTUTIL = "DLStmtUtil";
        public const string strDOC360ATTACHMENTLOCATIONID = "Doc360AttachmentLocation";
        public const string strDOC360CHANGEINDEXINFOID = "Doc360ChangeIndexInfo";
        public const string strDOC360CHECKINID = "Doc360CheckIn";
        public const string strDOC360CHECKOUTSTATUS = "Doc360CheckOutStatus";
        public const string strDOC360DISTRIBUTIONID = "Doc360Distribution";
        public const string strDOC360DOCINFOID = "Doc360DocInfo";
        /// <summary>
        /// This identifier mixes upper and lower case ("FileHistoryAudit") unlike the upper-case
        /// names around it. The value is identical to that tail, and callers must spell the member
        /// name with the same casing.
        /// </summary>
        public const string strDOC360FileHistoryAudit = "Doc360FileHistoryAudit";
        public const string strDOC360IMPORTDOCSID = "Doc360ImportDocs";
        public const string strDOC360MATCH = "Doc360Match";
        public const string strDOC360SEARCHID = "Doc360Search";
        public const string strDOC360SETUP = "Doc360Setup";
        public const string strDOC360FILEDELETE = "Doc360FileDelete";
        public const string strDOCATTACHMENTSID = "DocAttachments";
        public const string strDOCDESIGNERID = "DocDesigner";
        public const string strDOCLIBSPSID = "DocLibSPS";
        public const string strDWELLINGFIREID = "DwellingFire";

        public const string strEFORMCONVERTID = "EFormConverter";
        public const string strEFORMSSETUPID = "EFormsSetup";
        public const string strELECTRONICDISTRIBUTIONLISTID = "ElectronicDistributionList";
        public const string strEMPCENTERFOUNDID = "EmpCenterFound";
        public const string strEMPLOYEECENTERID = "EmployeeCenter";
        public const string strEMPLOYEEID = "Employee";
        public const string strEMPLOYEELISTREPORTID = "EmployeeListReport";
        public const string strEMPLOYEEASSIGNMENTID = "EmployeeAssignment";
        public const string strEXPORTDATASCHEDULEID = "ExportDataSchedule";
        public const string strEQUINESETUPID = "EquineSetup";
        public const string strEQUINEID = "Equine";
        public const string strFAXVENDORSETUPID = "FaxVendorSetup";
        public const string strFARMID = "Farm";
        public const string strFINANCIALCENTERID = "FinancialCenter";
        public const string strFINDCLAIMID = "FindClaim";
        public const string strFLOODID = "Flood";
        /// <summary>
        /// The name reads "LOICS" while the value is "FloodGetLocs". Searching by the name's
        /// spelling will not find the value.
        /// </summary>
        public const string strFLOODGETLOICSID = "FloodGetLocs";
        public const string strFORMLETTERSID = "FormLetters";
        public const string strFORMLETTERSMAINDOCID = "FormLettersMainDoc";
        public const string strFTPDOWNLOADID = "FTPDownload";
        public const string strGARAGEDEALERSID = "GarageDealers";
        public const string strGENERALLIABILITYID = "GeneralLiability";
        public const string strGETDRIVERINFORMATION = "GetDriverInformation";
        public const string strGETVEHICLEINFORMATION = "GetVehicleInformation";
        public const string strGETLOCATIONINFORMATION = "GetLocationInformation";
        public const string strGETVEHICLESID = "GetVehicles";
        public const string strGLASSANDSIGNID = "GlassAndSign";
        /// <summary>
        /// The value drops the GL prefix present in the name. Anything keyed on "BeginningBalance"
        /// reaches this member only through the value.
        /// </summary>
        public const string strGLBEGINNINGBALANCEID = "BeginningBalance";
        public const string strGLOBALCHANGEID = "GlobalChange";
        public const string strHEALTHID = "Health";
        public const string strHTCOBILLOPTSID = "HTCoBillOpts";
        public const string strHOMEOWNERSID = "Homeowners";
        public const string strIMPORTDATASCHEDULEID = "ImportDataSchedule";
        public const string strIMPORTDATASCHEDULERECONID = "ImportDataScheduleRecon";
        /// <summary>
        /// The name says IMPORTRECEIPT but the value is "LockboxImportReceipts". Likewise, the next
        /// member's value is "LockboxManualMatching", not "ImportReceiptManualMatching".
        /// </summary>
        public const string strIMPORTRECEIPTID = "LockboxImportReceipts";
        public const string strIMPORTRECEIPTMANUALMATCHINGID = "LockboxManualMatching";
        public const string strINCRECEIPTSPOSTEDBYID = "IncReceiptsPostedBy";
        public const string strINTERBANKTRANSFERID = "InterbankTransfer";
        public const string strINVMULTIENTITYID = "InvMultiEntity";
        public const string strINVOICEID = "Invoice";
        public const string strINVOICECOMMBUSPLITID = "InvoiceCommBUSplit";
        public const string strINVOICECORRECTIONNOTEID = "InvoiceCorrectionNote";
        public const string strINVOICEGLPOSTID = "InvoiceGLPost";
        public const string strINVOICESUSPENDORCANCELID = "InvoiceSuspendOrCancel";
        /// <summary>
        /// These values use different casing for the same word: "LeadListAdministration" and
        /// "LeadListPreview" versus "LeadlistDefinitionTemplate" and "LeadlistMaintenance". Any
        /// case-sensitive match must follow each value as it stands.
        /// </summary>
        public const string strLEADLISTADMIN = "LeadListAdministration";
        public const string strLEADLISTDEFTEMPLATE = "LeadlistDefinitionTemplate";
        public const string strLEADLISTMAINT = "LeadlistMaintenance";
        public const string strLEADLISTPREVIEW = "LeadListPreview";
        /// <summary>
        /// These journal entry members follow the lead-list run rather than preceding it. Member
        /// order has no effect on the constants, so the placement is harmless.
        /// </summary>
        public const string strJECUSTID = "JECust";
        /// <summary>
        /// The name abbreviates to JE while the value is the full "JournalEntry". The neighbouring
        /// strJECUSTID and strJEVIEWVOIDID keep the abbreviated form in their values.
        /// </summary>
        public const string strJEID = "JournalEntry";
        public const string strJEVIEWVOIDID = "JEViewVoid";

        public const string strLIFEID = "Life";
        public const string strLINKEDITORID = "LinkEditor";
        public const string strLISTSETUPID = "ListSetup";
        public const string strLOBSETUPID = "LOBSetup";
        public const string strLOGOSETUP = "LogoSetup";

        public const string strMANAGERESPONSES = "ManageResponses";
        public const string strMARKETINGSEARCH = "MarketingSearch";
        public const string strMERGEFIELDHINT = "MergeFieldHint";
        public const string strMERGEFIELDMAINT = "MergeFieldMaint";
        public const string strMERGEFIELDREFINE = "MergeFieldRefine";
        public const string strMESSAGEEDITORID = "MessageEditor";
        public const string strMOVEFILESID = "MoveFiles";
        public const string strMULTIPLEPAYMENTSID = "MultiplePayments";

        public const string strNEWACTIVITYSUSPENSEID = "NewActivitySuspense";
        public const string strNEWPAYPLANID = "NewPayPlan";
        public const string strNOTATIONSETUP = "NotationSetup";
        public const string strNOTESID = "Notes";
        /// <summary>
        /// This identifier is written in mixed case, unlike the upper-case names around it. The
        /// value is identical to the text after "str".
        /// </summary>
        public const string strNotificationServiceSetup = "NotificationServiceSetup";
        public const string strNOTIFICATIONUNDELIVEREDMESSAGESID = "NotificationUndeliveredMessages";

        public const string strOUTOFOFFICEID = "OutOfOffice";

        public const string strPERSONALAUTOID = "PersonalAuto";
        public const string strPERSONALINLANDMARINEID = "PersonalInlandMarine";
        public const string strPERSONALUMBRELLAID = "PersonalUmbrella";
        public const string strPAYACCOUNTSCURRENTADDINVID = "PayAccountCurrentAddInv";
        public const string strPAYACCOUNTCURRENTID = "PayAccountCurrent";
        public const string strPAYACCOUNTSCURRENTPAYINVID = "PayAccountCurrentPayInv";
        public const string strPAYACCOUNTCURRENTSTMTID = "PayAccountCurrentStmt";
        public const string strPAYCOMMISSIONADDINVID = "PayCommissionAddInv";
        public const string strPAYCOMMISSIONID = "PayCommission";
        public const string strPAYCOMMISSIONSTMTID = "PayCommissionStmt";
        public const string strPAYVENDORID = "PayVendor";
        public const string strPAYPLANSID = "PayPlans";
        public const string strPOLICYID = "Policy";
        public const string strPOLICYDIFFERENCESID = "PolicyDifferences";
        public const string strPOLICYMDIPARENTID = "PolicyMDIParent";
        public const string strPOLICYSPECIFICSPLIT = "PolicySpecificSplit";
        public const string strPREMGETCUSTID = "PremGetCust";
        public const string strPREMMULTIENTITYID = "PremMultiEntity";
        public const string strPREVAILINTEGRATIONID = "PrevailIntegration";
        public const string strPREVAILSETUPID = "PrevailSetup";
        public const string strPROCESSTRANSACTIONSID = "ProcessTransactions";
        public const string strPROFILESETUPID = "ProfileSetup";
        public const string strPROPERTYID = "Property";
        public const string strPRORATAWHEELID = "ProRataWheel";

        public const string strRECEIPTID = "Receipt";
        public const string strRECEIPTVIEWVOIDID = "ReceiptViewVoid";
        public const string strRECONINDIVIDUALRECORDID = "ReconIndividualRecord";
        public const string strRECONCILELOCBLDG = "ReconcileLocBldg";
        public const string strRECURRINGJE = "RecurringJE";
        public const string strREVENUESPLIT = "RevenueSplit";
        public const string strREFINECERTS = "RefineCerts";
        public const string strREFGROUPSETUP = "RefGroupSetup";
        public const string strRENEWALLISTPOLICYCOMMENTS = "RenewalListPolicyComments";
        public const string strRENEWALLISTREASSIGN = "RenewalListReassign";
        public const string strRENEWALLISTTOOL = "RenewalListTool";
        public const string strREPORT1099 = "Report1099";
        public const string strREPORTACTIVITY = "ReportActivity";
        public const string strREPORTACCOUNTCURRENT = "ReportAccountCurrent";
        public const string strREPORTAFWCHECKLIST = "ReportAFWCheckList";
        public const string strREPORTAGCYCOMM = "ReportAgcyComm";
        public const string strREPORTAUTHENTICATIONINFOID = "ReportAuthenticationInfo";
        public const string strREPORTBALANCESHEET = "ReportBalanceSheet";
        public const string strREPORTBANKDEPOSITID = "ReportBankDeposit";
        public const string strREPORTBANKLIST = "ReportBankList";
        public const string strREPORTBANKREC = "ReportBankRec";
        /// <summary>
        /// Unlike the other report members, the value here is "BaseReport", with "Report" at the
        /// end instead of the front. Also note the singular form, although the name says REPORTS.
        /// </summary>
        public const string strREPORTBASEREPORTS = "BaseReport";
        public const string strREPORTBILLINGREGISTER = "ReportBillingRegister";
        public const string strREPORTBINDERLOGID = "ReportBinderLog";
        public const string strREPORTBROKERAR = "ReportBrokerAR";
        public const string strREPORTBROKERAAR = "ReportBrokerAAR";
        public const string strREPORTBROKERCOMM = "ReportBrokerComm";
        /// <summary>
        /// This is one of several report members whose name abbreviates a word, BROK, that the
        /// value spells out as "Broker". The same pattern appears in COMPLIST, EMPLIST and VENDLIST
        /// below.
        /// </summary>
        public const string strREPORTBROKLIST= "ReportBrokerList";
        public const string strREPORTBROKERSTMT = "ReportBrokerStmt";
        public const string strREPORTBROKBUSSUM = "ReportBrokBusSum";
        /// <summary>
        /// The name contains ROBO, which does not appear in the value "ReportBudget". Only the
        /// value is available to a consumer.
        /// </summary>
        public const string strREPORTBUDGETROBOID = "ReportBudget";
        public const string strREPORTBUSINESSUNITID = "ReportBusinessUnit";

        public const string strREPORTCANCEL = "ReportCancel";
        public const string strREPORTCASHDISBURSJRNLID = "ReportCashDisbursJrnl";
        public const string strREPORTCASHRECEIPTJRNLID = "ReportCashReceiptJrnl";
        public const string strREPORTCERTHOLDERID = "ReportCertHolder";
        public const string strREPORTCERTHOLDERATTACHTOID = "ReportCertHolderAttachTo";
        public const string strREPORTCHARTOFACCT = "ReportChartOfAccounts";
        public const string strREPORTCHECKREG = "ReportCheckReg";
        public const string strREPORTCHECKSID = "ReportChecks";
        public const string strREPORTCHECKSTOPRINT = "ReportChecksToPrint";
        public const string strREPORTCLAIMSMGMT = "ReportClaimsMgmt";
        public const string strREPORTCOMPANYAP = "ReportCompanyAP";
        public const string strREPORTCOMPLIST = "ReportCompanyList";
        /// <summary>
        /// The value is "ReportCommPayble", which differs in spelling from the name's PAYABLE. A
        /// match must use the value exactly as written, and correcting the name alone would leave
        /// the value unchanged.
        /// </summary>
        public const string strREPORTCOMMPAYABLE = "ReportCommPayble";
        public const string strREPORTCUSTAR = "ReportCustAR";
        public const string strREPORTCUSTAAR = "ReportCustAAR";
        /// <summary>
        /// This member and the next one both hold "ReportCustList". Either name yields the same
        /// string, so anything keyed on the value sees a single key for both. Editing only one of
        /// them would turn it back into two different keys.
        /// </summary>
        public const string strREPORTCUSTLIST = "ReportCustList";
        public const string strREPORTCUSTLISTID = "ReportCustList";
        public const string strREPORTCUSTSTMT = "ReportCustStmt";

        public const string strREPORTDAILYPROCESS = "ReportDailyProcess";
        public const string strREPORTDBENTRYSTMT = "ReportDBEntryStmt";
        public const string strREPORTDEPOSITSLIP = "ReportDepositSlip";
        public const string strREPORTDIRECTBILLSTMT = "ReportDirectBillStmt";
        public const string strREPORTDNLDETAIL = "ReportDnlDetail";
        public const string strREPORTDNLEMAIL = "ReportDnlEMail";
        public const string strREPORTDNLSESSION = "ReportDnlSession";
        public const string strREPORTDOC360DOCUMENTS = "ReportDoc360Documents";
        public const string strREPORTDOC360MGMT = "ReportDoc360Mgmt";
        public const string strREPORTDOWNLOADEDDBSTMT = "ReportDownLoadedDBStmt";

        public const string strREPORTEARNEDPREMID = "ReportEarnedPrem";
        public const string strREPORTEMPLIST = "ReportEmployeeList";
        public const string strREPORTEMPLOYEECOMM = "ReportEmployeeComm";
        public const string strREPORTEPI = "ReportEPI";
        public const string strREPORTEXPRNWL = "ReportExpRnwl";

        public const string strREPORTFINANCEAR = "ReportFinanceAR";
        public const string strREPORTFUTUREINVID = "ReportFutureInv";

        public const string strREPORTGL = "ReportGL";
        public const string strREPORTGLDIVDEPT = "ReportGLDivDept";
        public const string strREPORTGLOBALCHGPERS = "ReportGlobalChgPers";
        public const string strREPORTGENERALJRNLID = "ReportGeneralJrnl";

        public const string strREPORTINCOMEEXPENSE = "ReportIncomeExpense";
        public const string strREPORTINVOICE = "ReportInvoice";

        public const string strREPORTMERGACQCONVID = "ReportMergAcqConv";

        public const string strREPORTNOTES = "ReportNotes";

        public const string strREPORTOPENINVCO = "ReportOpenInvCo";
        public const string strREPORTOPENVENDORINV = "ReportOpenVendorInv";

        public const string strREPORTPOLICYBOOKBUSID = "ReportPolicyBookBus";
        public const string strREPORTPREMIUMTRUST = "ReportPremiumTrust";
        public const string strREPORTPREMADV = "ReportPremAdv";
        public const string strREPORTPRODUCTIONANALYSIS = "ReportProductionAnalysis";
        public const string strREPORTPRODUCERBROKER = "ReportProducerBroker";

        public const string strREPORTRECEIPT = "ReportReceipt";
        public const string strREPORTRECEIPTLIST = "ReportReceiptList";
        public const string strREPORTRECEIPTSTODEPOSIT = "ReportReceiptsToDeposit";
        public const string strREPORTRECURRINGCHECK = "ReportRecurringCheck";
        public const string strREPORTRECURRINGJE = "ReportRecurringJE";
        public const string strREPORTRENEWALLIST = "ReportRenewalList";
        public const string strREPORTREVENUERECOGNITION = "ReportRevenueRecognition";
        public const string strREPORTREVENUERECOGNITIONPANDC = "ReportRevenueRecognitionPandC";

        public const string strREPORTSALESJOURNAL = "ReportSalesJournal";
        public const string strREPORTSCHEDREPHISTORYID = "ReportSchedRepHistory";
        public const string strREPORTSCHEDREPMANAGEMENTID = "ReportSchedRepManagement";
        public const string strREPORTSCHEDREPRECIPIENTSID = "ReportSchedRepRecipients";
        public const string strREPORTSUBMISSIONID = "ReportSubmission";
        public const string strREPORTSUBSIDAGEDLEDGERID = "ReportSubSidAgedLedger";
        public const string strREPORTSUBSIDLEDGERID = "ReportSubSidLedger";
        public const string strREPORTSUMOFINS = "ReportSumOfIns";
        /// <summary>
        /// These three members use the shorter "Rpt" prefix in their values instead of "Report".
        /// Their names also contain lower-case letters ("INfO", "SEtUP") that callers must
        /// reproduce exactly, because identifiers are case-sensitive.
        /// </summary>
        public const string strREPORTSUMOFINSADDTLINfOSETUP = "RptSumOfInsAddtlInfoSetup";
        public const string strREPORTSUMOFINSFOOTERSETUP = "RptSumOfInsFooterSetup";
        public const string strREPORTSUMOFINSPREMSEtUP = "RptSumOfInsPremSumSetup";
        public const string strREPORTSUSPENSEID = "ReportSuspense";
        public const string strREPORTSYSTEMID = "ReportSystem";

        public const string strREPORTTRANSACTIONID = "ReportTransaction";
        public const string strREPORTTRIALBAL = "ReportTrialBalance";

        public const string strREPORTUNBILLEDPOL = "ReportUnbilledPol";
        public const string strREPORTUNREPLACEDBINDERS = "ReportUnreplacedBinders";
        public const string strREPORTUSERLOGINID = "ReportUserLogin";

        public const string strREPORTVENDLIST = "ReportVendorList";
        public const string strREPORTVENDORINVACTIVITY = "ReportVendorInvActivity";

        public const string strREPORTXDATE = "ReportXDate";

        public const string strSALESCENTERID = "SalesCenter";
        public const string strSCHEDULEDREPORTSID = "ScheduledReports";
        public const string strSELECTFOLDERID = "SelectFolder";
        public const string strSECURITYGROUP = "SecurityGroupSetup";
        public const string strSETUPASSISTANTID = "SetupAssistant";
        public const string strSHORTCUTUTILITY = "ShortcutUtility";
        public const string strSINGLETRANEXPORTID = "SingleTranExport";
        public const string strSINGLETRANIMPORTID = "SingleTranImport";
        public const string strSPECIALTYLOB = "SpecialtyLOB";
        public const string strSPECIALTYLOBSETUP = "SpecialtyLOBSetup";
        public const string strSPLITINVOICETEMPLATE = "SplitInvoiceTemplate";
        public const string strSPSDOCSECEDITORID = "SpsDocSecEditor";
        public const string strSTATESPECIFICCOMPANYID = "StateSpecificCompany";
        public const string strSTORETRANSACTIONSID = "StoreTransactions";
        public const string strSUSPENDUNTIL = "SuspendUntil";
        public const string strSUSPENSEINFO = "SuspenseInfo";
        /// <summary>
        /// The name is the plural SUBMISSIONS while the value is "SubmissionGroup". The related
        /// report member uses "ReportSubmission", so the two keys share no common prefix.
        /// </summary>
        public const string strSUBMISSIONS = "SubmissionGroup";

        public const string strTARGETLISTS = "TargetLists";
        public const string strTEXTSETUP = "TextSetup";
        /// <summary>
        /// The value "TransactNOW CarrierPassport" contains a space and bears no resemblance to the
        /// name's COMPANYSELECT. The next member keeps the same product word without the space in
        /// "TransactNOWSetup".
        /// </summary>
        public const string strTNOWCOMPANYSELECTID = "TransactNOW CarrierPassport";
        public const string strTRANSACTNOWSETUPID = "TransactNOWSetup";
        public const string strTRUCKERSID = "Truckers";

        public const string strUPDATEAGENCYLICENSE = "UpdateAgencyLicense";
        public const string strUSERCENTERID = "UserCenter";
        public const string strUSEROPTIONSID = "UserOptions";
        public const string strUTILITYPERSONNELID = "UtilityPersonnel";

        public const string strVENDCENTERFOUNDID = "VendCenterFound";
        public const string strVENDORCENTERID = "VendorCenter";
        public const string strVENDORID = "Vendor";
        public const string strVENDORINVOICEID = "VendorInvoice";
        public const string strVENDORINVOICETEMPLATEID = "VendorInvoiceTemplate";
        public const string strVENDORPAYINTERBANKTRANSFERID = "VendorPayInterbankTransfer";
        public const string strVENDORPAYINTERDIVTRANSFERID = "VendorPayInterDivTransfer";
        public const string strVENDORPAYSELECTINVOICESID = "VendorPaySelectInvoices";
        public const string strVENPAYVIEWGLPOSTINGSID = "VenPayViewGLPostings";
        public const string strVIEWACTIVITYID = "ViewActivity";
        public const string strVIEWACTIVITYLISTID = "ViewActivityList";
        public const string strVIEWGLPOSTINGSID = "ViewGLPostings";
        public const string strVIEWINVDETAILID = "ViewInvDetail";
        public const string strVIEWNOTESID = "ViewNotes";
        public const string strVIEWSUSPENSELISTID = "ViewSuspenseList";
        public const string strVOIDCHECKNUMBERSID = "VoidCheckNumbers";
        public const string strVOIDINVOICEID = "VoidInvoice";

        public const string strWATERCRAFTID = "Watercraft";
        public const string strWAIVELCID = "WaiveLC";
        public const string strWEBSERVICESETUPID = "WebServiceSetup";
        public const string strWORKERSCOMPENSATIONID = "WorkersCompensation";

        public const string strXREFSETUPID = "XRefSetup";
        /// <summary>
        /// This last member sits after the X entry, outside its alphabetical run. Because const
        /// members carry no order, moving it would change nothing for callers.
        /// </summary>
        public const string strWFUIMAPPER = "WFUIMapper";
    }
}
