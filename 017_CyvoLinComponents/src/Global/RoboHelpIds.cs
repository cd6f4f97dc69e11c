/*
 * Defines a flat table of named integer constants in one class, with no methods, no mutable state
 * and no call order to respect. Callers read a value as RoboHelpIds.<name> and pass the number on,
 * and nothing here checks or translates it. Entries run roughly alphabetically by name. The
 * numbers mostly climb in steps of 5 or 10 in the low range, with single-step inserts and separate
 * blocks in the 2000s, 3000s, 4000s and above. Values are not unique across names, so a number
 * seen at run time does not by itself tell which constant produced it.
 */
namespace CyvoLin.Components.Global
{
    /// <summary>
    /// Every member is a const, which C# makes implicitly static, so no instance is ever needed.
    /// Because the class is not marked static, new RoboHelpIds() still compiles but yields an
    /// object with no members of its own. Const values are copied into each calling assembly when
    /// it is compiled. Changing a number here therefore takes effect in another assembly only after
    /// that assembly is rebuilt; until then it keeps the old number.
    /// </summary>
    public class RoboHelpIds
    {        
        /// <summary>
        /// The low range starts at 10 and mostly moves in tens, so a group of related names can
        /// take the values between two tens without renumbering anything. Before adding an entry,
        /// scan the whole class for its value, since entries are ordered by name and a free-looking
        /// slot may already be taken further down.
        /// </summary>
        public const int iABOUTROBOID = 10;
        public const int iACORDFORMSROBOID = 20;
        public const int iACORDVIEWERROBOID = 30;
        public const int iACORDVIEWERPRINTROBOID = 31;
        public const int iACORDVIEWEREMAILROBOID = 32;
        public const int iACORDVIEWERCOPYHOLDERSROBOID = 33;
        /// <summary>
        /// This line and the next both evaluate to 40, so passing either name hands the receiver
        /// the identical number. A switch statement over these constants cannot list both as
        /// separate case labels, because C# rejects duplicate case values.
        /// </summary>
        public const int iACTIONSETUPROBOID = 40;
        public const int iACTIVITYSETUPROBOID = 40;
        public const int iACTIVITYADDATTACHROBOID = 50;
        public const int iACTIVITYATTACHEMAILROBOID = 60;
        public const int iADDITIONALRECEIPTSROBOID = 63;
        public const int iADDNEWEMAILROBOID = 65;
        /// <summary>
        /// 3050 sits among values in the 60s and 70s because placement follows the name, not the
        /// number. It is also above the 3000 to 3040 run that starts a few lines down.
        /// </summary>
        public const int iAGENCYPASSWORDSETUPROBOID = 3050;
        public const int iAGENCYSETUPROBOID = 70;
        /// <summary>
        /// Not every name here ends in the same suffix; this one and several others end in ID or
        /// have no suffix. A text search by suffix alone therefore misses entries.
        /// </summary>
        public const int iAOIIMPORTID = 75;
        public const int iAOISETUPROBOID = 80;
        public const int iAFW45FLIMPORTERROBOID = 81;
        public const int iAFWMERGETEMPCCONVROBOID = 82;
        public const int iAFWREBLDINPROGSTMNTROBOID = 83;
        public const int iAFWRECUSRDEFREPMACROBOID = 84;        
        /// <summary>
        /// 86 comes before 85 on the next line, another case where the order follows the name
        /// rather than the number.
        /// </summary>
        public const int iAL3RETRIVALROBOID = 86;
        public const int iALERTSETUP = 85;
        /// <summary>
        /// Together with the following 20 lines, this run assigns each even number from 3000 to
        /// 3040 exactly once. Several of these even values reappear in the iCUSTOMRPT_ block
        /// further down.
        /// </summary>
        public const int iALERTCUSTSUSPROBOID = 3000;
        public const int iALERTCUSTSUSP2ROBOID = 3002;
        public const int iALERTBANKBALROBOID = 3004;
        public const int iALERTBANKBAL2ROBOID = 3006;
        public const int iALERTBANKOPACCTROBOID = 3008;
        public const int iALERTCUSTCLAIMROBOID = 3010;
        public const int iALERTCUSTCLAIM2ROBOID = 3012;
        public const int iALERTCUSTPOLROBOID = 3014;
        public const int iALERTCUSTPOL2ROBOID = 3016;
        public const int iALERTCUSTPOL3ROBOID = 3018;
        public const int iALERTCUSTPOL4ROBOID = 3020;
        public const int iALERTCUSTPOL5ROBOID = 3022;
        public const int iALERTCUSTPOL6ROBOID = 3024;
        public const int iALERTCUSTPOL7ROBOID = 3026;
        /// <summary>
        /// 3038 is listed between 3026 and 3028 because of its name. The even sequence is still
        /// complete once the lines that follow are counted.
        /// </summary>
        public const int iALERTDOC360ROBOID = 3038;
        public const int iALERTEMPLICENSEPCROBOID = 3028;
        public const int iALERTEMPLICENSELHROBOID = 3030;
        public const int iALERTFINUNPOSTEDROBOID = 3032;
        public const int iALERTFINAGEDARROBOID = 3034;
        public const int iALERTSETUPSNOOZEROBOID = 3036;
        public const int iALERTDOC360DELETEROBOID = 3040;
        public const int iAPPLICATIONLOCKSROBOID = 90;
        public const int iAPPLYCREDITVINVROBOID = 95;
        public const int iAPPLYMONEYROBOID = 100;
        public const int iARCHIVEDFORMSVIEWERROBOID = 110;
        public const int iBUOPTIONSROBOID = 115;
        public const int iBANKADJUSTROBOID = 120;
        public const int iBANKCENTERROBOID = 130;
        public const int iBANKCENTERFOUNDROBOID = 140;
        public const int iBANKDEPOSITROBOID = 150;
        public const int iBANKLISTREPORTROBOID = 160;
        public const int iBANKRECADJROBOID = 165;
        public const int iBANKRECDIFFJEROBOID = 170;
        public const int iBANKRECROBOID = 180;
        public const int iBANKSECROBOID = 185;
        public const int iBANKSETUPROBOID = 190;
        public const int iBASICTRAININGROBOID = 195;
        public const int iBENECARRMIGRATIONROBOID = 196;
        public const int iBENECUSTMIGRATIONROBOID = 197;
        public const int iBENEEMPMIGRATIONROBOID = 198;
        public const int iBENEPOLMIGRATIONROBOID = 199;
        public const int iBILLINGCHARGESROBOID = 200;
        public const int iBILLINGOPTIONSUTILITYROBOID = 205;
        public const int iBINDERREPLACEPOLICYROBOID = 206;
        public const int iBJECUSTROBOID = 210;
        public const int iBROKCENTERFOUNDROBOID = 220;
        public const int iBROKERCENTERROBOID = 230;
        public const int iBROKERROBOID = 240;
        public const int iBROKERLISTREPORTROBOID = 250;
        public const int iBUAROBOID = 255;
        public const int iBUDGETROBOID = 260;
        public const int iBUSINESSAUTOROBOID = 270;
        public const int iBUSINESSUNITASSIGNMENTROBOID = 272;
        public const int iBUSINESSUNITSETUPROBOID = 273;
        public const int iCAMPAIGNPICKERROBOID = 274;
        public const int iCAMPAIGNSROBOID = 275;
        public const int iCDVIEWROBOID = 280;
        public const int iCDVOIDROBOID = 285;
        public const int iCHANGECOMPANYROBOID = 290;
        public const int iCHANGEPERSONNELROBOID = 300;
        public const int iCHANGEPOLEFFROBOID = 305;
        public const int iCHARTOFACCOUNTSROBOID = 310;
        public const int iCHARTOFACCOUNTSREPORTROBOID = 320;
        public const int iCHECKROBOID = 330;
        /// <summary>
        /// 333 sits among names that begin with C because its value fits between 330 and 335. Here
        /// the number, not the name, decides the position.
        /// </summary>
        public const int iDBINVMETHODROBOID = 333;
        public const int iCINLANDMARINEROBOID = 335;
        public const int iCLAIMSROBOID = 340;
        public const int iCODECONFLICTMSGROBOID = 345;
        public const int iCOLORSETUPROBOID = 350;
        public const int iCOMMERCIALINLANDMARINEROBOID = 355;
        public const int iCOMPCENTERFOUNDROBOID = 360;
        public const int iCOMPANYCENTERROBOID = 370;
        /// <summary>
        /// 4500 is far above its neighbours, 370 and 380, so sorting this section by value would
        /// move it to the end of the class.
        /// </summary>
        public const int iCOMPANYCENTERNEXTGENROBOID = 4500;
        public const int iCOMPANYLISTREPORTROBOID = 380;
        public const int iCOMPANYSETUPROBOID = 390;
        public const int iCOMMERCIALUMBRELLAROBOID = 400;
        public const int iCOMMONSYSTEMMESSAGESROBOID = 405;
        public const int iCOMPANYPLANSETUPROBOID = 410;
        public const int iCOMPANYUNIQUEROBOID = 420;
        public const int iCOMPANYUTILITYROBOID = 425;
        public const int iCOMPCODEIMPUTILITYROBOID = 427;
        public const int iCONTACTBOOKROBOID = 430;
        public const int iCONVTOBENEFITSLOBROBOID = 1840;
        public const int iCONVTOBENEFITSPOLROBOID = 1841;
        public const int iCONVTOBENEFITSHISTROBOID = 1842;        
        public const int iCOPYCOMPCOMMROBOID = 431;
        public const int iCOPYEMPCOMMROBOID = 432;
        public const int iCOPYINFORMATIONID = 441;
        public const int iCOPYOTHERINTERESTSID = 442;
        public const int iCOPYLOBROBOID = 433;
        /// <summary>
        /// 434 is also the value of iREPORTREVENUERECOGNITIONPANDC further down, so both names
        /// produce the same number.
        /// </summary>
        public const int iCOPYMULTIPLEHOLDERS = 434;
        public const int iCOPYPOLICYROBOID = 435;
        public const int iCOVERAGESETUPROBOID = 440;
        public const int iCRIMEROBOID = 445;
        public const int iCUSTCENTERSELECTROBOID = 450;
        public const int iCUSTCENTERFOUNDROBOID = 460;
        public const int iCUSTCERTHOLDERGROUPNAMEROBOID = 463;
        public const int iCUSTCERTHOLDERSETUPROBOID = 465;
        public const int iCUSTOMERCENTERROBOID = 470;
        public const int iCUSTOMERROBOID = 480;
        public const int iCUSTOMIZEUSERCENTERROBOID = 490;
        public const int iCUSTOMRPTSUMROBOID = 495;
        public const int iCUSTSEARCHROBOID = 500;
        /// <summary>
        /// 2006 is also assigned to iCDECUSTOMDATASETLIST a few lines below.
        /// </summary>
        public const int iCUSTOMDATAEXPORTERROID = 2006;
        public const int iCUSTOMFUTUREINVID = 1990;
        /// <summary>
        /// The iCDECUSTOM run starts at 1999 and mostly goes up by one. The values it skips, 2008
        /// to 2010 and 2012, are used by the iCUSTOM lines after it, so the two runs interleave in
        /// value while staying apart in the listing.
        /// </summary>
        public const int iCDECUSTOMROBOID = 1999;
        public const int iCDECUSTOMBIRTHDAYROBOID = 2000;
        public const int iCDECUSTOMCERTROBOID = 2001;
        public const int iCDECUSTOMCONTACTROBOID = 2002;
        public const int iCDECUSTOMCOPERSONNELROBOID = 2003;
        public const int iCDECUSTOMCUSTNOPOL = 2004;
        public const int iCDECUSTOMCUSTPOL = 2005;
        public const int iCDECUSTOMDATASETLIST = 2006;
        public const int iCDECUSTOMDEPENDENT = 2007;
        /// <summary>
        /// 2011 is also assigned to iCUSTOMREPORTID below. Both names yield the same number.
        /// </summary>
        public const int iCDECUSTOMRAWBPOL = 2011;
        /// <summary>
        /// 2029 breaks the climb of the run; the lines around it go 2011, 2029, 2013. The number
        /// 2012 is not in this run and comes from iCUSTOMWOODAIG.
        /// </summary>
        public const int iCDECUSTOMRAWINV = 2029;
        public const int iCDECUSTOMRAWINVTRAN = 2013;
        public const int iCDECUSTOMCAMPMEDCOMP = 2014;
        public const int iCDECUSTOMWORKCOMPROBOID = 2015;
        public const int iCDECUSTOMCUSTBPOLADDLROBOID = 2016;
        public const int iCDECUSTOMINFORCEBOBROBOID = 2017;
        public const int iCDECUSTOMCUSTCANNONRENBOBROBOID = 2018;
        public const int iCDECUSTOMRENEXTRAROBOID = 2019;
        public const int iCDECUSTOMGUARANTYCUSTPROSPROBOID = 2020;
        public const int iCDECUSTOMGUARANTYNAMEDINSROBOID = 2021;
        public const int iCDECUSTOMGUARANTYPLDRIVERROBOID = 2022;
        public const int iCDECUSTOMGUARANTYWCOFFICERROBOID = 2023;
        /// <summary>
        /// This name has no iCDE prefix, yet its value of 2024 follows 2023 directly and belongs to
        /// the same numeric run.
        /// </summary>
        public const int iCUSTOMPOSPAYROBOID = 2024;
        /// <summary>
        /// 2032 is placed before 2031 and 2033 because of its name. The three values are
        /// consecutive.
        /// </summary>
        public const int iCDECUSTOMCOMBINEDOFACROBOID = 2032;
        public const int iCUSTOMAAAMEMBEREXPORT = 2031;
        public const int iCUSTOMAAAOHIOMEMBEREXPORT = 2033;
        /// <summary>
        /// 2008, 2009 and 2010 on this line and the next two fill the gap between 2007 and 2011
        /// left by the iCDECUSTOM run above.
        /// </summary>
        public const int iCUSTOMSUSPENSEUTILITY = 2008;
        public const int iCUSTOMPREMIUMFINANCEINTEGRATION = 2009;
        public const int iCUSTOMPREMIUMXLSAL3UTILITY = 2010;
        public const int iCUSTOMREPORTID = 2011;
        public const int iCUSTOMWOODAIG = 2012;
        /// <summary>
        /// 2030 fills the gap between 2029 and 2031 in the 2000s block.
        /// </summary>
        public const int iCUSTOMHYPERION = 2030;        
        /// <summary>
        /// The iCUSTOMRPT_ block uses 2025 to 2028 for four names and 3001 to 3029 for most of the
        /// others. 3005, 3010 and 3018 are not used within this block. 3005 is not assigned to any
        /// name in the class, while 3010 and 3018 belong to the alert run above.
        /// </summary>
        public const int iCUSTOMRPT_ACTIVITYROBOID = 2025;
        public const int iCUSTOMRPT_AGEDARROBOID = 3001;
        /// <summary>
        /// 3002 is also the value of iALERTCUSTSUSP2ROBOID. Every even value this block takes from
        /// 3002 to 3028 likewise matches an entry in the alert run. For example, 3004 matches
        /// iALERTBANKBALROBOID and 3028 matches iALERTEMPLICENSEPCROBOID.
        /// </summary>
        public const int iCUSTOMRPT_ARDAYSROBOID = 3002;        
        public const int iCUSTOMRPT_ARKTAXROBOID = 3003;
        public const int iCUSTOMRPT_BADDEBTROBOID = 3004;
        public const int iCUSTOMRPT_BROKERROBOID = 2026;
        public const int iCUSTOMRPT_CASHRCTROBOID = 3006;
        public const int iCUSTOMRPT_CERTHOLDERROBOID = 3007;
        public const int iCUSTOMRPT_CHKREGROBOID = 3008;
        public const int iCUSTOMRPT_CIUSUMBMISSIONROBOID = 3009;
        public const int iCUSTOMRPT_CLAIMACTIVITYROBOID = 2027;
        public const int iCUSTOMRPT_COMMPAYABLESTMTROBOID = 3011;
        public const int iCUSTOMRPT_DAIRYARROBOID = 3012;
        public const int iCUSTOMRPT_FUTUREINVROBOID = 3013;
        public const int iCUSTOMRPT_GLDETAILROBOID = 3014;
        public const int iCUSTOMRPT_INVOICEROBOID = 3015;
        public const int iCUSTOMRPT_NBSSOLDROBOID = 3016;
        public const int iCUSTOMRPT_PBBYTRANROBOID = 3017;
        public const int iCUSTOMRPT_PRODBROKERROBOID = 2028;
        public const int iCUSTOMRPT_PRODSUMMARYROBOID = 3019;
        public const int iCUSTOMRPT_SALESORDERROBOID = 3020;
        public const int iCUSTOMRPT_NBSSUBMISSIONROBOID = 3021;
        public const int iCUSTOMRPT_SUMROBOID = 3022;
        public const int iCUSTOMRPT_SURPLUSLINESTAXROBOID = 3023;
        public const int iCUSTOMRPT_VEHICLEROBOID = 3024;
        public const int iCUSTOMRPT_XSELLROBOID = 3025;
        public const int iCUSTOMRPT_LOSTBUSROBOID = 3026;
        public const int iCUSTOMRPT_CUSTOMDBAGEDAR = 3027;
        public const int iCUSTOMRPT_CUSTOMCUSTAGEDAR = 3028;
        public const int iCUSTOMRPT_CUSTOMINFORCE = 3029;
        /// <summary>
        /// 4000 to 4004 form a separate consecutive run. Other entries in the 4000s appear
        /// elsewhere at 4030, 4040 and 4500.
        /// </summary>
        public const int iCUSTOMRPT_CUSTOMSECURITYROBOID = 4000;
        public const int iCUSTOMRPT_CUSTOMTISVEHICLEROBOID = 4001;
        public const int iCUSTOMRPT_CUSTOMTISAGEDARROBOID = 4002;
        public const int iCUSTOMRPT_CUSTOMAHBEPAROBOID = 4003;
        public const int iCUSTOMRPT_CUSTOMAHBEPBROBOID = 4004;        
        /// <summary>
        /// The D section starts again in the low range at 501. 503 is listed after 504 because of
        /// its name.
        /// </summary>
        public const int iDATASCHEDULEINSTRUCTIONSROBOID = 501;
        public const int iDATASCHEDULEPREVIEWROBOID = 502;
        public const int iDATASCHEDULETEMPLATEROBOID = 504;
        public const int iDAILYPROCESSROBOID = 503;
        public const int iDECPAGEVIEWROBOID = 505;
        public const int iDIRECTBILLENTRYROBOID = 507;
        public const int iDIRECTBILLENTRYADJUSTROBOID = 508;
        public const int iDIRECTBILLENTRYCORRECTROBOID = 509;
        /// <summary>
        /// 506 is one below the entry listed before it, so the four direct-bill entries 506 to 509
        /// are consecutive even though the listing shows them out of value order.
        /// </summary>
        public const int iDIRECTBILLENTRYPERSONNELSELECTROBOID = 506;
        public const int iDIRECTBILLSTMTROBOID = 510;
        public const int iDIRECTBILLSTMTMODROBOID = 520;
        public const int iDIRECTBILLSTMTADJUSTROBOID = 525;
        public const int iDIRECTBILLSTMTINVTRANSROBOID = 530;
        public const int iDIRECTBILLSTMTMATCHTRANSROBOID = 535;
        public const int iDIRECTBILLSTMTPOLTRANSROBOID = 540;
        public const int iDISTRIBUTEHOLDERSROBOID = 541;
        public const int iDISTRIBUTIONGROUPSELECTIONROBOID = 542;
        public const int iDISTRIBUTIONGROUPSETUPROBOID = 543;
        public const int iDIVBRNCHDEPTGRPSETUPID = 545;
        public const int iDLCUSTPOLASSIGNROBOID = 550;
        public const int iDLOVERVIEWROBOID = 551;
        public const int iDLSTMTUTILROBOID = 552;
        /// <summary>
        /// The names beginning with iDOC360 in this section take values from 546 to 571. These are
        /// interleaved with other D and E entries such as 554, 555, 558 and 560. 562 is also the
        /// value of iREPORTREVENUERECOGNITION further down.
        /// </summary>
        public const int iDOC360ATTACHMENTLOCATIONID = 559;
        public const int iDOC360CHANGEINDEXINFOID = 556;
        public const int iDOC360CHECKINID = 546;
        public const int iDOC360CHECKOUTSTATUSID = 568;
        public const int iDOC360DISTRIBUTIONROBOID = 553;
        public const int iDOC360DOCINFOID = 557;
        public const int iDOC360FILEHISTORYAUDITROBOID = 562;
        public const int iDOC360IMPORTDOCSID = 563;
        public const int iDOC360MATCHID = 566;
        public const int iDOC360SEARCHID = 561;
        public const int iDOC360SETUPID = 564;
        public const int iDOC360FILEDELETE = 571;
        public const int iDOCATTACHMENTSROBID = 554;
        /// <summary>
        /// 2055 lies outside the 500s used by its neighbours and above the 2050 used in the renewal
        /// list entries.
        /// </summary>
        public const int iDOCDESIGNERROBOID = 2055;
        public const int iDOCLIBSPSROBOID = 555;
        public const int iDOWNLOADINSTRUCTIONSROBOID = 558;
        public const int iDWELLINGFIREROBOID = 560;
        public const int iEFORMCONVERTROBOID = 569;
        public const int iEFORMSSETUPROBOID = 565;
        public const int iELECTRONICDISTRIBUTIONLISTROBOID = 567;
        public const int iEMPCENTERFOUNDROBOID = 570;
        public const int iEMPLOYEEASSIGNMENTROBOID = 578;
        public const int iEMPLOYEECENTERROBOID = 580;
        public const int iEMPLOYEEROBOID = 590;
        public const int iEMPLOYEELISTREPORTROBOID = 600;
        public const int iENDORSEMENTROBOID = 605;
        /// <summary>
        /// 2040 and 2041 sit among values near 600. They are the lowest values in the 2040s, with
        /// 2043 and 2044 used further down.
        /// </summary>
        public const int iEQUINESETUPROBOID = 2040;
        public const int iEQUINEROBOID = 2041;
        public const int iEXPORTDATASCHEDULEROBOID = 607;
        public const int iFARMROBOID = 606;
        public const int iFAXVENDORSETUPID = 608;
        public const int iFINANCIALCENTERROBOID = 610;
        public const int iFINDCLAIMROBOID = 620;
        public const int iFLOODROBOID = 625;
        public const int iFLOODGETLOCSROBOID = 626;
        public const int iFORMLETTERSROBOID = 630;
        public const int iFORMLETTERSMAINDOCROBOID = 640;
        /// <summary>
        /// 1830 is placed here by name. Numerically it lies just above the 1821 to 1824 run a few
        /// lines down and below 1840.
        /// </summary>
        public const int iFTPDOWNLOADROBOID = 1830;
        public const int iGARAGEDEALERSROBOID = 645;
        public const int iGENERALLIABILITYROBOID = 650;
        public const int iGETSUBCUSTOMERSROBOID = 653;        
        public const int iGETTINGSTARTEDROBOID = 655;
        /// <summary>
        /// 1821 to 1824 are spread over four lines, with 1821 listed last. 1820 belongs to
        /// iXREFSETUPROBOID at the end of the class.
        /// </summary>
        public const int iGETDRIVERINFORMATION = 1822;
        public const int iGETVEHICLEINFORMATION = 1823;
        public const int iGETLOCATIONINFORMATION = 1824;
        public const int iGETVEHICLESROBOID = 1821;
        public const int iGLASSANDSIGNROBOID = 660;
        public const int iGLBEGINNINGBALANCEROBOID = 670;
        public const int iGLOBALCHANGEROBOID = 672;
        public const int iHEALTHROBOID = 680;
        public const int iHOMEOWNERSROBOID = 690;
        public const int iHTCOBILLOPTSROBOID = 692;
        /// <summary>
        /// 5090 is the second highest value in the class. Only iRENEWALLISTOPTIONSROBOID at 6011 is
        /// higher.
        /// </summary>
        public const int iHTVOIDCASHRECEIPTROBOID = 5090;
        public const int iIMPORTAOIROBOID = 695;
        public const int iIMPORTDATASCHEDULEROBOID = 697;
        public const int iIMPORTDATASCHEDULERECONROBOID = 698;
        /// <summary>
        /// 1017 and 1018 sit among values near 700 because of their names. Numerically they fall
        /// just below iPOLICYROBOID at 1020.
        /// </summary>
        public const int iIMPORTRECEIPTROBOID = 1017;
        public const int iIMPORTRECEIPTMANUALMATCHINGROBOID = 1018;
        public const int iINCRECEIPTSPOSTEDBYROBOID = 699;
        public const int iINTERBANKTRANSFERROBOID = 700;
        public const int iINVMULTIENTITYROBOID = 705;
        public const int iINVOICEROBOID = 710;
        public const int iINVOICECORRECTIONNOTEROBOID = 711;
        public const int iINVOICECORRECTROBOID = 712;
        public const int iINVOICEGLPOSTROBOID = 713;
        public const int iINVOICECOMMBUSPLITROBOID = 714;
        /// <summary>
        /// The value jumps from 714 to 730, and no name in the class takes any value between 715
        /// and 729.
        /// </summary>
        public const int iINVOICESUSPENDORCANCELROBOID = 730;
        /// <summary>
        /// Names beginning with LEADLIST, at 740 to 770, are listed before those beginning with J,
        /// at 780 to 805. In this stretch the order follows value rather than name.
        /// </summary>
        public const int iLEADLISTADMINROBOID = 740;
        public const int iLEADLISTDEFTEMPLATEROBOID = 750;
        public const int iLEADLISTIMPORTROBOID = 755;
        public const int iLEADLISTMAINTROBOID = 760;
        public const int iLEADLISTPREVIEWROBOID = 770;
        public const int iJECUSTROBOID = 780;
        public const int iJEROBOID = 790;
        public const int iJEVIEWROBOID = 800;
        public const int iJEVOIDROBOID = 805;
        public const int iLAUNCHPROGRAMSETUPROBOID = 808;
        public const int iLIFEROBOID = 810;
        public const int iLINKEDITORROBOID = 820;
        public const int iLISTSETUPROBOID = 830;
        public const int iLOBSETUPROBOID = 840;
        public const int iLOGOSETUPROBOID = 850;
        public const int iMANAGERESPONSESROBOID = 851;
        public const int iMARKETINGSEARCHROBOID = 852;
        public const int iMERGEFIELDHINTROBOID = 853;
        public const int iMERGEFIELDMAINTROBOID = 855;
        public const int iMERGEFIELDREFINEROBOID = 857;
        public const int iMESSAGEEDITORROBOID = 860;
        public const int iMOVEFILESROBOID = 870;
        public const int iMULTIPLEPAYMENTROBOID = 875;
        public const int iNEWACTIVITYSUSPENSEROBOID = 880;
        public const int iNEWPAYPLANROBOID = 890;
        public const int iNEWPOLICYSUBMISSIONROBOID = 895;
        public const int iNOTATIONSETUPROBOID = 900;
        public const int iNOTIFICATIONUNDELIVEREDMESSAGESID = 905;
        public const int iNOTESROBOID = 910;
        public const int iOUTOFOFFICEROBOID = 915;
        /// <summary>
        /// 4030 and 4040 belong to the 4000s and are not adjacent to the 920 and 930 that follow.
        /// </summary>
        public const int iPAINVDIMMEASROBOID = 4030;
        public const int iPAPOLDIMMEASROBOID = 4040;
        public const int iPERSONALAUTOROBOID = 920;
        public const int iPERSONALINLANDMARINEROBOID = 930;
        public const int iPERSONALUMBRELLAROBOID = 940;
        /// <summary>
        /// The payment entries climb from 950 to 1010. 1005 and 1007 are inserted between the tens.
        /// </summary>
        public const int iPAYACCOUNTSCURRENTADDINVROBOID = 950;
        public const int iPAYACCOUNTCURRENTROBOID = 960;
        public const int iPAYACCOUNTCURRENTSTMTROBOID = 970;
        public const int iPAYCOMMISSIONADDINVROBOID = 980;
        public const int iPAYCOMMISSIONROBOID = 990;
        public const int iPAYCOMMISSIONSTMTROBOID = 1000;
        public const int iPAYMENTRECEIPTROBOID = 1005;
        public const int iPAYVENDORROBOID = 1007;
        public const int iPAYPLANSROBOID = 1010;
        public const int iPOLICYROBOID = 1020;
        public const int iPOLICYDIFFERENCESROBOID = 1024;
        public const int iPOLICYMDIPARENTROBOID = 1030;
        /// <summary>
        /// 1031 and 1033 sit just above 1030. 1040 is listed after 1041 and 1042 because of its
        /// name.
        /// </summary>
        public const int iPOLICYSPECIFICSPLITID = 1031;
        public const int iPREMGETCUSTROBOID = 1033;
        public const int iPREMMULTIENTITYROBOID = 1037;
        public const int iPREVAILINTEGARTIONROBOID = 1041;
        public const int iPREVAILSETUPROBOID = 1042;
        public const int iPROCESSTRANSACTIONSROBOID = 1040;
        public const int iPROFILESETUPROBOID = 1050;
        public const int iPROPERTYROBOID = 1060;
        public const int iPRORATAWHEELROBOID = 1070;
        public const int iRECEIPTROBOID = 1080;
        public const int iRECEIPTVIEWROBOID = 1090;
        public const int iRECEIPTVOIDROBOID = 1095;
        public const int iRECONCILELOCBLDG = 1097;
        public const int iRECONINDIVIDUALRECORDROBOID = 1099;
        public const int iRECURRINGJEROBOID = 1100;
        public const int iREVENUESPLITROBOID = 1106;
        public const int iREFINECERTSROBOID = 1102;
        public const int iREFGROUPSETUPROBOID = 1101;
        public const int iRENEWALROBOID = 1103;
        /// <summary>
        /// 2043, 2044 and 2050 lie far above the 1100s around them. 6011, two lines below, is the
        /// largest value in the class.
        /// </summary>
        public const int iRENEWALLISTPOLICYCOMMENTSROBOID = 2043;
        public const int iRENEWALLISTREASSIGNROBOID = 2044;
        public const int iRENEWALLISTTOOLROBOID = 2050;
        public const int iRENEWALLISTOPTIONSROBOID = 6011;
        /// <summary>
        /// The report entries mostly climb from 1107 to 1580, in steps of 5 or 10 with single-step
        /// inserts.
        /// </summary>
        public const int iREPORT1099ROBOID = 1107;
        public const int iREPORTACTIVITYROBOID = 1110;
        public const int iREPORTACCOUNTCURRENTROBOID = 1120;
        public const int iREPORTAFWCHECKLISTROBOID = 1125;
        public const int iREPORTAGCYCOMMROBOID = 1127;
        public const int iREPORTAUTHENTICATIONINFOROBOID = 1128;
        public const int iREPORTBALANCESHEETROBOID = 1130;
        public const int iREPORTBANKDEPOSITROBOID = 1140;
        public const int iREPORTBANKLISTROBOID = 1150;
        public const int iREPORTBANKRECROBOID = 1155;
        public const int iREPORTBASEREPORTSROBOID = 1160;
        public const int iREPORTBILLINGREGISTERROBOID = 1165;
        public const int iREPORTBINDERLOGROBOID = 1170;
        public const int iREPORTBROKBUSSUMROBOID = 1175;
        public const int iREPORTBROKERARROBOID = 1180;
        public const int iREPORTBROKERAARROBOID = 1190;
        public const int iREPORTBROKERCOMM = 1195;
        public const int iREPORTBROKLISTROBOID = 1200;
        public const int iREPORTBROKERSTMTROBOID = 1210;
        public const int iREPORTBUDGETROBOID = 1215;
        public const int iREPORTBUSINESSUNIT = 1217;
        public const int iREPORTCANCELROBOID = 1220;
        public const int iREPORTCASHDISBURSJRNLROBOID = 1230;
        public const int iREPORTCASHRECEIPTJRNLROBOID = 1240;
        public const int iREPORTCERTHOLDERROBOID = 1250;
        public const int iREPORTCERTHOLDERATTACHTOROBOID = 1255;
        public const int iREPORTCHARTOFACCTROBOID = 1260;
        public const int iREPORTCHECKREGROBOID = 1270;
        public const int iREPORTCHECKSROBOID = 1280;
        public const int iREPORTCHECKSTOPRINTID = 1285;
        public const int iREPORTCLAIMSMGMTROBOID = 1290;
        public const int iREPORTCOMPANYAPROBOID = 1300;
        public const int iREPORTCOMPLISTROBOID = 1310;
        public const int iREPORTCOMMPAYABLEROBOID = 1320;
        public const int iREPORTCUSTARROBOID = 1330;
        public const int iREPORTCUSTAARROBOID = 1340;
        public const int iREPORTCUSTLISTROBOID = 1350;
        public const int iREPORTCUSTLISTIDROBOID = 1360;
        public const int iREPORTCUSTSTMTROBOID = 1370;
        public const int iREPORTDAILYPROCESSROBOID = 1373;
        public const int iREPORTDBENTRYSTMTROBOID = 1374;
        public const int iREPORTDEPOSITSLIPROBOID = 1375;
        public const int iREPORTDIRECTBILLSTMTROBOID = 1377;
        public const int iREPORTDNLDETAILROBOID = 1380;
        public const int iREPORTDNLEMAILROBOID = 1390;
        public const int iREPORTDNLSESSIONROBOID = 1400;
        public const int iREPORTDOC360DOCUMENTSROBOID = 1403;
        public const int iREPORTDOC360MGMTROBOID = 1401;
        public const int iREPORTDOWNLOADEDDBSTMT = 1402;
        public const int iREPORTEARNEDPREMROBOID = 1405;
        public const int iREPORTEMPLISTROBOID = 1410;
        public const int iREPORTEMPLOYEECOMMROBOID = 1415;
        public const int iREPORTEPIROBOID = 1420;
        public const int iREPORTEXPRNWLROBOID = 1430;
        public const int iREPORTFINANCEARROBOID = 1440;
        public const int iREPORTFUTUREINVROBOID = 1450;
        public const int iREPORTGLROBOID = 1455;
        public const int iREPORTGENERALJRNLROBOID = 1460;
        public const int iREPORTGLOBALCHGPERSROBOID = 1465;
        public const int iREPORTINCOMEEXPENSEROBOID = 1470;
        public const int iREPORTINVOICEROBOID = 1480;
        public const int iREPORTMERGACQCONVROBOID = 1481;
        public const int iREPORTMULTIPLEDIVISIONSROBOID = 1485;
        public const int iREPORTNOTESROBOID = 1490;
        public const int iREPORTNEWGROUPROBOID = 1495;
        public const int iREPORTOPENINVCOROBOID = 1500;
        public const int iREPORTOPENVENDORINVROBOID = 1502;
        public const int iREPORTPOLICYBOOKBUSROBOID = 1505;
        public const int iREPORTPRODUCERBROKERROBOID = 1508;
        public const int iREPORTPRODUCTIONANALYSISROBOID = 1510;
        public const int iREPORTPREMADVROBOID = 1511;
        public const int iREPORTPREMIUMTRUSTROBOID = 1512;
        public const int iREPORTRECEIPTROBOID = 1513;
        public const int iREPORTRECEIPTLISTROBOID = 1514;
        public const int iREPORTRECEIPTSTODEPOSITID = 1515;
        public const int iREPORTRENEWALLIST = 1516;
        /// <summary>
        /// 562 and the 434 on the next line fall far below the surrounding 1500s. Each repeats a
        /// value used earlier: 562 by iDOC360FILEHISTORYAUDITROBOID and 434 by
        /// iCOPYMULTIPLEHOLDERS.
        /// </summary>
        public const int iREPORTREVENUERECOGNITION = 562;
        public const int iREPORTREVENUERECOGNITIONPANDC = 434;
        public const int iREPORTRECURRINGCHECKROBOID = 1517;
        public const int iREPORTRECURRINGJEROBOID = 1518;
        public const int iREPORTSALESJOURNALROBOID = 1519;
        public const int iREPORTSALLROBOID = 1522;
        public const int iREPORTSCHEDREPHISTORY = 1523;
        public const int iREPORTSCHEDREPMANAGEMENT = 1524;
        public const int iREPORTSCHEDREPRECIPIENTS = 1527;
        public const int iREPORTSUSPENSEROBOID = 1520;
        public const int iREPORTSUBMISSIONROBOID = 1521;
        public const int iREPORTSUBSIDAGEDLEDGERROBOID = 1525;
        public const int iREPORTSUBSIDLEDGERROBOID = 1526;
        public const int iREPORTSUMOFINSROBID = 1528;
        public const int iREPORTSUMOFINSADDTLINfOSETUPROBOID = 1529;
        public const int iREPORTSUMOFINSFOOTERSETUPROBOID = 1531;
        public const int iREPORTSUMOFINSPREMSEtUPROBOID = 1532;
        public const int iREPORTTRANSACTIONROBOID = 1530;
        public const int iREPORTTRIALBALROBOID = 1540;
        public const int iREPORTUNBILLEDPOLROBOID = 1550;
        public const int iREPORTUNREPLACEDBINDERSROBOID = 1560;
        public const int iREPORTUSERLOGINROBOID = 1565;
        public const int iREPORTVENDLISTROBOID = 1570;
        public const int iREPORTVENDORINVACTIVITYROBOID = 1575;
        public const int iREPORTXDATEROBOID = 1580;
        /// <summary>
        /// The S section climbs from 1590 to 1656.
        /// </summary>
        public const int iSALESCENTERROBOID = 1590;
        public const int iSCHEDULESPROPOSALSROBOID = 1595;
        public const int iSCHEDULEDREPORTSROBOID = 1597;
        public const int iSELECTFOLDERROBOID = 1600;
        public const int iSECURITYGROUPROBOID = 1610;
        public const int iSETUPASSISTANTROBOID = 1615;
        public const int iSETUPASSTAGOVERRIDEROBOID = 1616;
        public const int iSETUPASSTCOMPLETEROBOID = 1617;
        public const int iSETUPASSTINCOMPLETEROBOID = 1618;
        public const int iSETUPASSTDEMOROBOID = 1619;
        /// <summary>
        /// 1624 is listed before 1622 and 1623 because of its name. The values from 1615 to 1624
        /// are otherwise filled in steps of one.
        /// </summary>
        public const int iSETUPASSISTANTAFWROBOID = 1624;        
        public const int iSHORTCUTKEYSROBOID = 1622;
        public const int iSHORTCUTUTILITYROBOID = 1623;
        public const int iSINGLETRANIMPORTROBOID = 1620;
        public const int iSINGLETRANEXPORTROBOID = 1621;
        public const int iSPSDOCSECEDITORROBOID = 1627;
        public const int iSPECIALTYLOBSETUPROBOID = 1628;
        public const int iSPLITINVOICETEMPLATEROBOID = 1631;
        public const int iSTATESPECIFICCOMPANYROBOID = 1632;
        public const int iSTICKYNOTESROBOID = 1629;        
        public const int iSTORETRANSACTIONSROBOID = 1630;
        public const int iSUBMISSIONSROBOID = 1640;
        public const int iSUBSCRIPTIONROBOID = 1645;
        public const int iSUSPENDUNTILROBOID = 1646;
        public const int iSUSPENSEINFOROBOID = 1648;
        public const int iTARGETLISTSROBOID = 1650;
        public const int iTEXTSETUPROBOID = 1652;
        public const int iTNOWCOMPANYSELECTROBOID = 1654;
        public const int iTRANSACTNOWSETUPROBOID = 1655;
        public const int iTRUCKERSROBOID = 1656;
        /// <summary>
        /// This name and iUTILITYPERSONNEL at 1675 have no suffix, another reason not to rely on
        /// the naming pattern when searching.
        /// </summary>
        public const int iUPDATEAGENCYLICENSE = 1658;
        public const int iUSERCENTERROBOID = 1660;
        public const int iUSEROPTIONSROBOID = 1670;
        public const int iUTILITYPERSONNEL = 1675;
        public const int iVENDCENTERFOUNDROBOID = 1680;
        public const int iVENDORCENTERROBOID = 1690;
        public const int iVENDORROBOID = 1700;
        public const int iVENDORINVOICEROBOID = 1704;
        public const int iVENDORINVOICETEMPLATEROBOID = 1705;
        /// <summary>
        /// 1704 to 1709 are consecutive, with the single-step values inserted between the 1700 and
        /// 1710 used by the entries around them.
        /// </summary>
        public const int iVENDORPAYINTERBANKTRANSFERROBOID = 1706;
        public const int iVENDORPAYINTERDIVTRANSFERROBOID = 1707;
        public const int iVENDORPAYSELECTINVOICESROBOID = 1708;
        public const int iVENPAYVIEWGLPOSTINGSROBOID = 1709;
        public const int iVIEWACTIVITYROBOID = 1710;
        public const int iVIEWACTIVITYLISTROBOID = 1720;
        public const int iVIEWGLPOSTINGSROBOID = 1730;
        public const int iVIEWINVDETAILROBOID = 1740;
        public const int iVIEWNOTESROBOID = 1750;
        public const int iVIEWSUBCUSTPREMROBOID = 1757;
        public const int iVIEWSUSPENSELISTROBOID = 1760;
        public const int iVOIDCHECKNUMBERSROBOID = 1770;
        public const int iVOIDINVOICEROBOID = 1780;
        public const int iWATERCRAFTROBOID = 1790;
        public const int iWAIVELCROBOID = 1800;
        public const int iWEBSERVICESETUPROBOID = 1803;
        public const int iWHATSNEWROBOID = 1805;
        public const int iWORKERSCOMPENSATIONROBOID = 1810;
        /// <summary>
        /// The final entry is 1820, directly below the 1821 to 1824 run used by the GET entries
        /// above. The next value after 1824, 1830, is also taken.
        /// </summary>
        public const int iXREFSETUPROBOID = 1820;
    }
}
