/*
 * Numbers log message identifiers in blocks that start at set values: 0, 100, 400, 500, 600, 700,
 * 800, 1000, 1100, 1200 and 1301. Inside a block, each member without an explicit value is one
 * more than the member before it. Two trailing members alias existing numbers, so the enum holds
 * duplicate values.
 */
namespace CyvoLin.Components.MessageLog
{
    /// <summary>
    /// Defines the various LogItem IDs that will get read from the database and
    /// written into the windows event viewer log.
    /// </summary>
    public enum LogMsgIds
    {
        LMSG_ID_UNDEFINED = 0,

        /// <summary>
        /// Implicit values count on from 0, making LMSG_ID_NOLOOKUP 1 and LMSG_ID_ACCESSDENIED 5.
        /// Inserting a member mid-block shifts every later implicit number in that block.
        /// </summary>
        LMSG_ID_NOLOOKUP ,

        LMSG_ID_GENERAL ,

        LMSG_ID_UNINITIALIZED ,

        LMSG_ID_LASTGASP ,

        LMSG_ID_ACCESSDENIED ,


        /// <summary>
        /// The explicit 100 starts a new block and leaves 6 to 99 unused. This block runs to
        /// LMSG_ID_TESTCASE at 105.
        /// </summary>
        LMSG_ID_NULLVALUE = 100,

        LMSG_ID_HOBJNULL ,

        LMSG_ID_PROBLEMCREATINGINSTANCE ,

        LMSG_ID_FORMPARAMETERS ,

        LMSG_ID_FORMLOADFAILURE ,

        LMSG_ID_TESTCASE ,



        LMSG_ID_CDACABSTRACTIONNOTFOUND= 400,

        LMSG_ID_SAVEABSTRACTION ,

        LMSG_ID_PLUGGINGDATA ,

        LMSG_ID_DELETESELECTEDROW ,

        LMSG_ID_DEFAULTEDITHANDLER ,

        LMSG_ID_DEFAULTNEWHANDLER ,

        LMSG_ID_DEFAULTADDHANDLER ,

        LMSG_ID_DEFAULTADDNEWHANDLER ,


        LMSG_ID_SDACCONFIGERROR = 500,

        LMSG_ID_SDAC_REMOVECACHEITEM , 

        LMSG_ID_SDACDBERROR , 

        LMSG_ID_SDACTYPEERROR ,

        LMSG_ID_SDACGENERALERROR ,

        LMSG_ID_SDACBUILDROWSETXMLDBERROR, 

        LMSG_ID_SDACDEADLOCK , 

        LMSG_ID_SDACQUERYTIMEOUT ,

        LMSG_ID_AUTHSQLERROR = 600 ,

        LMSG_ID_AUTHGENERROR ,

        LMSG_ID_AUTHINVALIDTICKET ,

        LMSG_ID_AUTHCONNECTSTRINGFORMAT ,

        /// <summary>
        /// Counting on from 600, LMSG_ID_ROLEDOESNTEXIST is 604, LMSG_ID_LOGAUTHDBERROR 605 and
        /// LMSG_ID_AUTHINVALIDURL 606.
        /// </summary>
        LMSG_ID_ROLEDOESNTEXIST, 
        LMSG_ID_LOGAUTHDBERROR ,

        LMSG_ID_AUTHINVALIDURL ,

        //Webservice wrapper
        LMSG_ID_WSVCBADTICKETURI = 700,

        LMSG_ID_DATADICTIONARY_INVALIDELEMENTTYPE = 800,

        LMSG_ID_DATADICTIONARY_INVALIDLOOKUP,

        LMSG_ID_DATADICTIONARY_MULTIPLEFOUND,

        /// <summary>
        /// 803 is the value that counting on from 800 would give anyway, so the explicit number
        /// pins this member without moving it.
        /// </summary>
        LMSG_ID_ENCRYPTION_DRADEREX_NULLBYTE = 803,



        //Misc WebClient Log messages
        LMSG_ID_WC_STARTING = 1000,

        LMSG_ID_WC_STOPPING ,

        LMSG_ID_WC_NOPORT ,

        LMSG_ID_WC_FORMSXMLNOTFOUND ,

        LMSG_ID_WC_FORMNOTFOUND ,

        LMSG_ID_WC_FORMARGUMENTERROR ,

        LMSG_ID_WC_FORMERROR ,

        LMSG_ID_WC_ASSEMBLYERROR ,

        LMSG_ID_WC_HOBJNULL ,

        LMSG_ID_WC_NOTIFICATIONSTART ,

        LMSG_ID_WC_FORMFACTORYSTART ,

        LMSG_ID_WC_RESOURCELOCATORSTART ,

        LMSG_ID_WC_SETTINGSLOAD ,

        LMSG_ID_WC_SETTINGSSTART ,

        LMSG_ID_WC_FMENTRYNOTFOUND ,

        LMSG_ID_WC_ASSEMBLYDOWNLOADPATH ,

        LMSG_ID_WC_ADDEVENT ,

        LMSG_ID_WC_REMOVEEVENT ,

        LMSG_ID_WC_FIRE ,

        LMSG_ID_WC_FIREPING ,

        LMSG_ID_WC_MESSAGEDOWNLOAD ,

        LMSG_ID_WC_MESSAGEHANDLERINIT ,

        LMSG_ID_WC_LASTDITCH ,

        LMSG_ID_WC_CLEANUPSCAN ,

        LMSG_ID_WC_LOADASSEMBLY,

        LMSG_ID_WC_LOADMANIFEST,
        
        LMSG_ID_WC_DOWNLOADFAILED,

        LMSG_ID_WC_MANIFESTFAILED,

        /// <summary>
        /// The 1000 block ends here at 1028. A member added right after LMSG_ID_WC_STARTING instead
        /// of at the end would move this one to 1029.
        /// </summary>
        LMSG_ID_WC_LOADASSEMBLYFAILED,

        LMSG_ID_WEBNOAGENCYDD = 1100,


        LMSG_ID_A3_IMPORTSTARTING= 1200
        , LMSG_ID_A3_IMPORTENGINE,

        /// <summary>
        /// Names the other parts log under: the block-start ones alias their block, the rest
        /// count on after the last block.
        /// </summary>
        MsgLogId100 = LMSG_ID_NULLVALUE,

        /// <summary>
        /// Shares 700 with LMSG_ID_WSVCBADTICKETURI, just as MsgLogId100 shares 100. Enum.ToString
        /// on a duplicated value may return either name, while parsing either name yields the same
        /// number.
        /// </summary>
        MsgLogId700 = LMSG_ID_WSVCBADTICKETURI,

        /// <summary>
        /// After the aliases, numbering restarts at 1301 and counts on, so UNEXPECTED_ERROR is 1302
        /// and AuthenticateUser_UnableToDecrypt is 1307.
        /// </summary>
        Performance = 1301,

        UNEXPECTED_ERROR,

        TRACE_MSG,

        INFO,

        MSG_ERROR,

        LogError,

        AuthenticateUser_UnableToDecrypt
    };
}
