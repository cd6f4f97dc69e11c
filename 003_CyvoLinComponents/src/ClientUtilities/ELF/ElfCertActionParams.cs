/*
 * Extends the base action request with the values needed to act on a certificate: a new number,
 * descriptions, note text and print flag, an issue date for copies, internet visibility, the
 * holders to copy, and signature details. The ten-argument constructor fills everything except the
 * signature fields. The fifteen-argument constructor chains to it through this(...) and then adds
 * the five signature values, so both share one assignment path. All values stay readable and
 * writable through properties afterwards.
 */
using System;
using CyvoLin.Components.ClientUtilities.CommonUtil;

namespace CyvoLin.Components.ClientUtilities.ELF
{
    public class ElfCertActionParams : ElfActionParams
    {
        #region Constructors

        /// <summary>
        /// use this constructor to perform "Update"
        /// </summary>
        public ElfCertActionParams() { }


        /// <summary>
        /// use extend, replacebypol or copy
        /// </summary>
        public ElfCertActionParams
        (
           Guid gId,
           ElfActionParams.Actions eAction,
           string strNewCertNo,
           string strNewCertDesc,
           string strNewDescOfOps,
           bool bNewPrintNote,
           string strNewNote,
           WSDateTime dtDate,
           bool bIsOnInternet,
           Guid[] agHoldersToCopy
        )
        {
            // The base constructor called implicitly is the parameterless one, so Id and Action
            // are assigned here through the inherited protected fields; the five signature fields
            // keep their defaults, Guid.Empty for SigImageId and null for the strings.
            this.m_gId = gId;
            this.m_eAction = eAction;
            this.m_strNewCertNo = strNewCertNo;
            this.m_strNewCertDesc = strNewCertDesc;
            this.m_strNewDescOfOps = strNewDescOfOps;
            this.m_bNewPrintNote = bNewPrintNote;
            this.m_strNewNote = strNewNote;
            // dtDate is a WSDateTime, so a caller may pass a DateTime or raw ticks, and the
            // implicit conversion stores only the tick count.
            this.m_dtCopyIssueDate = dtDate;
            this.m_bIsOnInternet = bIsOnInternet;
            // The caller's array reference is stored, not a copy, so later changes to that array
            // show through HoldersToCopy.
            this.m_agHoldersToCopy = agHoldersToCopy;
        }

        public ElfCertActionParams
        (
           Guid gId,
           ElfActionParams.Actions eAction,
           string strNewCertNo,
           string strNewCertDesc,
           string strNewDescOfOps,
           bool bNewPrintNote,
           string strNewNote,
           WSDateTime dtDate,
           bool bIsOnInternet,
           Guid[] agHoldersToCopy,
           Guid gSigImageId,
           string strManualSig,
           string strSigEmpLastName,
           string strSigEmpFirstName,
           string strSigEmpCode
        )
            : this(gId, eAction, strNewCertNo, strNewCertDesc, strNewDescOfOps, bNewPrintNote, strNewNote, dtDate, bIsOnInternet, agHoldersToCopy)
        {
            // Runs after the chained constructor has set the first ten fields.
            this.m_gSigImageId = gSigImageId;
            this.m_strManualSig = strManualSig;
            this.m_strSigEmpLastName = strSigEmpLastName;
            this.m_strSigEmpFirstName = strSigEmpFirstName;
            this.m_strSigEmpCode = strSigEmpCode;
        }


        #endregion


        #region Properties

        public string NewCertNo
        {
            get { return this.m_strNewCertNo; }
            set { this.m_strNewCertNo = value; }
        }

        public string NewCertDesc
        {
            get { return this.m_strNewCertDesc; }
            set { this.m_strNewCertDesc = value; }
        }


        public string NewDescOfOps
        {
            get { return this.m_strNewDescOfOps; }
            set { this.m_strNewDescOfOps = value; }
        }

        public string NewNote
        {
            get { return this.m_strNewNote; }
            set { this.m_strNewNote = value; }
        }


        public bool NewPrintNote
        {
            get { return this.m_bNewPrintNote; }
            set { this.m_bNewPrintNote = value; }
        }


        public bool IsOnInternet
        {
            get { return this.m_bIsOnInternet; }
            set { this.m_bIsOnInternet = value; }
        }


        /// <summary>
        /// Null when the parameterless constructor was used and no value has been set.
        /// </summary>
        public Guid[] HoldersToCopy
        {
            get { return this.m_agHoldersToCopy; }
            set { this.m_agHoldersToCopy = value; }
        }

        /// <summary>
        /// Returns a copy of the struct; after the parameterless constructor its Ticks is 0, which
        /// converts to DateTime.MinValue.
        /// </summary>
        public WSDateTime CopyIssueDate
        {
            get { return this.m_dtCopyIssueDate; }
            set { this.m_dtCopyIssueDate = value; }
        }
        
        public string SigEmpCode
        {
            get { return this.m_strSigEmpCode; }
            set { this.m_strSigEmpCode = value; }
        }
        
        public string SigEmpFirstName
        {
            get { return this.m_strSigEmpFirstName; }
            set { this.m_strSigEmpFirstName = value; }
        }
        
        public string SigEmpLastName
        {
            get { return this.m_strSigEmpLastName; }
            set { this.m_strSigEmpLastName = value; }
        }

        public Guid SigImageId
        {
            get { return this.m_gSigImageId; }
            set { this.m_gSigImageId = value; }
        }
        
        public string ManualSig
        {
            get { return this.m_strManualSig; }
            set { this.m_strManualSig = value; }
        }
        
        

        #endregion


        #region Private Attributes
        private string m_strNewCertNo;
        private string m_strNewCertDesc;
        private string m_strNewDescOfOps;
        private bool m_bNewPrintNote;
        private string m_strNewNote;
        private WSDateTime m_dtCopyIssueDate;
        private bool m_bIsOnInternet;
        private Guid[] m_agHoldersToCopy;
        /// <summary>
        /// These fields have no access modifier, so they are private by default.
        /// </summary>
        string m_strManualSig;
        Guid m_gSigImageId;
        string m_strSigEmpLastName;
        string m_strSigEmpFirstName;
        string m_strSigEmpCode;
        #endregion
    }
}
