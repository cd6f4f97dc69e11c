namespace CyvoLin.Components.Global
{
    /// <summary>
    /// This class contains properties and operations to support application settings
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// The static variable for EmployeeShortName.
        /// </summary>
        public const string strEMPLOYEE_SHORTNAME = "EMPSHORTNAME";

        /// <summary>
        /// The static variable for LicenseMask.
        /// </summary>
        public const string strLICENSE_MASK = "LICENSEMASK";

        /// <summary>
        /// The static variable for Agency.
        /// </summary>
        public const string strAGENCY = "AGENCY";

        /// <summary>
        /// The static variable for RoleList.
        /// </summary>
        public const string strROLE_LIST = "ROLELIST";

        /// <summary>
        /// The static variable for AgencyNo.
        /// </summary>
        public const string strAGENCY_NO = "AGENCYNO";

        /// <summary>
        /// The static variable for Employee Code.
        /// </summary>
        public const string strEMPCODE = "EMPCODE";

        /// <summary>
        /// The static variable for DB application name.
        /// </summary>
        public const string strAPPROOT = "AppRoot";

        /// <summary>
        /// The static variable for LoginId.
        /// </summary>
        public const string strLOGINID = "LOGINID";

        /// <summary>
        /// The static variable for SetWriteWebservice.
        /// </summary>
        public const string strSETWRITEWEBSERVICE = "SetWriteWebService";

        /// <summary>
        /// The static variable for InHouse.
        /// </summary>
        public const string strINHOUSE = "InHouse";

        //no instantiation allowed
        private Settings()
        { }
    }
}
