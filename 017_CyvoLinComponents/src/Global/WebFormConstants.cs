/*
 * Holds the fixed values that web form code reads by name: the application title and footer, grid
 * sizing in pixels, text length limits, default colours with a pattern to check them, control and
 * menu type codes, config option keys and panel path names. Almost every member is a compile-time
 * constant, so code that uses one gets a copy of its value at build time. The one static member is
 * the colour regex. Nothing here calls anything else, and the order of use does not matter.
 */
using System.Text.RegularExpressions;

namespace CyvoLin.Components.Global
{
    /// <summary>
    /// The private constructor at the end blocks instances, so every member is read through the
    /// type name.
    /// </summary>
    public class WebFormConstants
    {
        // maximum number of rows that may be returned from SQL
        public const int iSQL_MAXROWCOUNT = 100;

        // name that appears above the menu
        public const string strAPP_NAME = "DRADEREX360";

        /// <summary>
        /// Footer text shown on the page; it contains the same pipe character as strSEPERATOR, with
        /// spaces around it.
        /// </summary>
        public const string strAPP_FOOTER_TEXT = "DRADEREX360 | Telverel";

        // grid margin stuff
        public const int iGRIDSCROLL_MINGRIDHEIGHT = 76;
        /// <summary>
        /// Base footer height for grid scroll sizing. The button-options value adds 28 to it, but
        /// the no-view-options value comes from 81, not 59, so changing this number does not update
        /// either of them.
        /// </summary>
        public const int iGRIDSCROLL_FOOTERHEIGHT = 59;
        public const int iGRIDSCROLL_FOOTERHEIGHT_BUTTONOPTIONS = 87; // 59 + 28
        public const int iGRIDSCROLL_FOOTERHEIGHT_NOVIEWOPTIONS = 37; // 81 - 44

        // divider menu item name
        public const string strWEBMENU_DIVIDER = "WebDivider";

        // the alerts tab name
        public const string strALERTTAB_NAME = "Alerts!";

        // link/email max length for user text
        public const int iLINK_EMAIL_GRID_MAXLENGTH = 25;
        /// <summary>
        /// Both grid and custom-section link or email text are capped at 25 characters. Plain
        /// section links, emails and web addresses below allow 50.
        /// </summary>
        public const int iLINK_EMAIL_CUSTSECT_MAXLENGTH = 25;
        public const int iLINK_EMAIL_SECT_MAXLENGTH = 50;
        public const int iLINK_WEBAD_SECT_MAXLENGTH = 50;

        // default colours
        public static Regex regexCOLOR_PATTERN = new Regex("^#[0-9a-f]{6}$", RegexOptions.IgnoreCase);
        /// <summary>
        /// Each default is a hash sign plus six hex digits, so it matches regexCOLOR_PATTERN. The
        /// pattern ignores case, so "#dcdcdc" also passes, but a three-digit form such as "#FFF"
        /// fails.
        /// </summary>
        public const string strCOLOR_BODY_BACKGROUND = "#FFFFFF";
        public const string strCOLOR_BODY_FOREGROUND = "#000000";
        public const string strCOLOR_GRID_HEADER_BACKGROUND = "#DCDCDC";
        public const string strCOLOR_GRID_HEADER_FOREGROUND = "#000000";
        public const string strCOLOR_NAV_MENU_ACCENT2 = "#808080";

        public const string strSEPERATOR = "|";

        // tab types
        public const string strCONTROL_TYPE_MENUBAR = "MBAR";
        /// <summary>
        /// Tab type codes are four uppercase letters each. The menu codes below use four or five.
        /// </summary>
        public const string strCONTROL_TYPE_NAVBAR = "NBAR";
        public const string strCONTROL_TYPE_DATAGRID = "GRID";
        public const string strCONTROL_TYPE_COMPLEX = "CPLX";

        /* menu types */
        public const string strCONTROL_TYPE_MENU_ACTIVITY = "MACTV";
        public const string strCONTROL_TYPE_MENU_ACTION = "MACT";
        public const string strCONTROL_TYPE_MENU_CONTACTS = "MCON";
        public const string strCONTROL_TYPE_MENU_DATAPORTER = "MDATA";
        public const string strCONTROL_TYPE_MENU_NOTES = "MNOTE";
        public const string strCONTROL_TYPE_MENU_REPORTS = "MRPT";
        public const string strCONTROL_TYPE_MENU_SUSPENSE = "MSUSP";
        public const string strCONTROL_TYPE_MENU_TOOLBOX = "MTOOL";
        public const string strCONTROL_TYPE_MENU_CUSTOM = "MCSTM";

        /* menubar types */
        public const string strNAVBAR_BANK = "BANK";
        /// <summary>
        /// Navbar names here are the full uppercase word rather than a short code.
        /// </summary>
        public const string strNAVBAR_BROKER = "BROKER";
        public const string strNAVBAR_COMPANY = "COMPANY";
        public const string strNAVBAR_CUSTOMER = "CUSTOMER";
        public const string strNAVBAR_EMPLOYEE = "EMPLOYEE";
        public const string strNAVBAR_FINANCIAL = "FINANCIAL";
        public const string strNAVBAR_SALES = "SALES";
        public const string strNAVBAR_USER = "USER";
        public const string strNAVBAR_VENDOR = "VENDOR";

        /* configoption strings */
        public const string m_strCONFIGOPTION_MAXROWS = "CfgOpMaxNoOfRows";

        /// <summary>
        /// Each key is "Tab" followed by its number, 1 through 25.
        /// </summary>
        public const string m_strCONFIGOPTION_TAB1 = "Tab1";
        public const string m_strCONFIGOPTION_TAB2 = "Tab2";
        public const string m_strCONFIGOPTION_TAB3 = "Tab3";
        public const string m_strCONFIGOPTION_TAB4 = "Tab4";
        public const string m_strCONFIGOPTION_TAB5 = "Tab5";
        public const string m_strCONFIGOPTION_TAB6 = "Tab6";
        public const string m_strCONFIGOPTION_TAB7 = "Tab7";
        public const string m_strCONFIGOPTION_TAB8 = "Tab8";
        public const string m_strCONFIGOPTION_TAB9 = "Tab9";
        public const string m_strCONFIGOPTION_TAB10 = "Tab10";
        public const string m_strCONFIGOPTION_TAB11 = "Tab11";
        public const string m_strCONFIGOPTION_TAB12 = "Tab12";
        public const string m_strCONFIGOPTION_TAB13 = "Tab13";
        public const string m_strCONFIGOPTION_TAB14 = "Tab14";
        public const string m_strCONFIGOPTION_TAB15 = "Tab15";
        public const string m_strCONFIGOPTION_TAB16 = "Tab16";
        public const string m_strCONFIGOPTION_TAB17 = "Tab17";
        public const string m_strCONFIGOPTION_TAB18 = "Tab18";
        public const string m_strCONFIGOPTION_TAB19 = "Tab19";
        public const string m_strCONFIGOPTION_TAB20 = "Tab20";
        public const string m_strCONFIGOPTION_TAB21 = "Tab21";
        public const string m_strCONFIGOPTION_TAB22 = "Tab22";
        public const string m_strCONFIGOPTION_TAB23 = "Tab23";
        public const string m_strCONFIGOPTION_TAB24 = "Tab24";
        public const string m_strCONFIGOPTION_TAB25 = "Tab25";

        // webcontrol constants for panels and config controls
        // and certain mappings for properly displaying them

        public const string strABSTR_WEBCOMMONHEADER = "WebCommonHeader";
        // for sticky notes panel
        public const string strABSTR_WEBCOMMONHEADER_STICKYNOTES = "WebCommonHeader.WebCommonHeaderStickyNotes";
        // for alerts panel
        public const string strABSTR_WEBCOMMONHEADER_ALERTS = "WebCommonHeader.WebCommonHeaderAlerts";
        // for employee config options menu
        public const string strABSTR_WEBCOMMONHEADER_EMPINFO = "WebCommonHeader.WebEmployeeInformation";
        // for data dictionary menu items
        public const string strABSTR_WEBCOMMONHEADER_DDMENUITEMS = "WebCommonHeader.RS_DataDictionaryMenuItems";
        // for agency config options
        public const string strABSTR_WEBCOMMONHEADER_AGENCYCONFIGOPTIONS = "WebCommonHeader.AgencyConfigOptions";
        // for employee config options
        public const string strABSTR_WEBCOMMONHEADER_EMPCONFIGOPTIONS = "WebCommonHeader.WebCommonHeaderEmpConfigOptions";
        // for code conflicts
        public const string strABSTR_WEBCOMMONHEADER_CODECONFLICT = "WebCommonHeader.WebCommonHeaderCodeConflictCount";

        /// <summary>
        /// Like the header entries, this is a dotted name with two parts, but it begins with
        /// WebCustomerStickyNotes rather than WebCommonHeader.
        /// </summary>
        public const string strABSTR_WEBCUSTOMER_STICKYNOTES = "WebCustomerStickyNotes.WebCustomerStickyNotes";

        /// <summary>
        /// Template meant for String.Format. Doubled braces become single literal braces, and {0}
        /// takes an element id. For example, the id "btnSearch" gives a function that clicks
        /// btnSearch when key code 13 (Enter) is pressed and then returns false. Any error inside
        /// is caught and dropped.
        /// </summary>
        public const string SearchTextOnKeyPress = "function(){{ try {{ if (event.keyCode == 13) {{ document.getElementById('{0}').click(); return false; }} }} catch(e) {{}} }}";


        // no instantiation
        private WebFormConstants()
        { }
    }
}
