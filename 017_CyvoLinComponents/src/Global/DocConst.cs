namespace CyvoLin.Components.Global
{
    public class DocConst
    {
        // The *.ddDovAttach.ddvCCRef column was encoded
        public const string strATTACHICON_EMAIL = "E";
        /// <summary>
        /// Each icon code is a single character stored in ddvCCRef; codes must stay unique and one
        /// character long.
        /// </summary>
        public const string strATTACHICON_FILE = "F";
        public const string strATTACHICON_TEXT = "T";
        public const string strATTACHICON_ELFFORM = "L";

        // Document Types
        public const int iDOCTYPE_NONE = 0;
        /// <summary>
        /// The type numbers are not contiguous; values in between have no constant here, so type
        /// checks must compare against these exact values.
        /// </summary>
        public const int iDOCTYPE_FILE = 5;
        public const int iDOCTYPE_EMAIL = 8;
        public const int iDOCTYPE_CLIPTEXT = 10;
        public const int iDOCTYPE_UNMERGED = 11;
        public const int iDOCTYPE_HEADER = 12;
        public const int iDOCTYPE_WORDMERGE = 13;
        public const int iDOCTYPE_ELFFORM = 15;
        public const int iDOCTYPE_SCHREPORT = 16;
        public const int iDOCTYPE_EFORMATTACH = 17;
        public const int iDOCTYPE_EDOC = 18;

        // Source of Text
        public const string strSOURCE_FILE = "File";
        /// <summary>
        /// The text source strings are compared as literal words, so their case and spelling must
        /// match exactly.
        /// </summary>
        public const string strSOURCE_TEXT = "Text";
        public const string strSOURCE_EMAIL = "Email";
        public const string strSOURCE_ELFFORM = "Forms";

        //Document Storage types
        public const string strSTORAGE_DATABASE = "DB";
        /// <summary>
        /// Storage kinds are two-letter codes and each one must stay unique.
        /// </summary>
        public const string strSTORAGE_REFERENCE = "RD"; //not supported
        public const string strSTORAGE_SHAREDFOLDER = "SF";
        public const string strSTORAGE_PENDING = "PE";
        public const string strSTORAGE_OTHER = "OT";
        /// <summary>
        /// Source ID of third party documents.
        /// </summary>
        public const string strSTORAGE_THIRDPARTY = "DV";
        /// <summary>
        /// Source ID of telverel documents that are in a local
        /// directory; they are basically the same as OT.
        /// </summary>
        public const string strSTORAGE_TELVERELLOCAL = "VL";
        /// <summary>
        /// EL marks a document held as an EdocLink.
        /// </summary>
        public const string strSTORAGE_EDOCLINK = "EL";  // EdocLink


        // Document Classes
        public const string strDOCCLID_HIDDEN = "C53ECA0E-B0D2-405E-B147-0516227C1FF1";

        // E-Mail Attachment Constants        
        public const int iMSGATTACHMENTS_PAPERCLIP_MAX = 10;
        /// <summary>
        /// A private constructor stops instances from being made; only the constants are used.
        /// </summary>
        private DocConst() { }

    }
    
}
