/*
 * Extends the base action request with the values for acting on an EPI: a new description, an
 * optional note with its print flag, signature details and an internet flag. Three constructors
 * cover the description alone, the description plus signature data, and the description plus a
 * note. The signature constructor chains to the description-only one before filling its own
 * fields. IsOnInternet is set by none of them and stays false until assigned.
 */
using System;
using CyvoLin.Components.ClientUtilities.CommonUtil;

namespace CyvoLin.Components.ClientUtilities.ELF
{
    public class ElfEPIActionParams : ElfActionParams
    {
        #region Constructors
        /// <summary>
        /// use this constructor to perform "Update"
        /// </summary>
        public ElfEPIActionParams() { }
        /// <summary>
        /// use extend, replacebypol or copy and Online
        /// </summary>
        public ElfEPIActionParams
        (
           Guid gId,
           ElfActionParams.Actions eAction,
           string strNewEPIDesc
        )
        {
            // Assigns the inherited protected fields directly; the note is cleared to null and
            // printing to false, and the signature fields keep their defaults.
            this.m_gId = gId;
            this.m_eAction = eAction;
            this.m_strNewEPIDesc = strNewEPIDesc;
            this.m_bNewPrintNote = false;
            this.m_strNewNote = null;
        }

        public ElfEPIActionParams
        (
           Guid gId,
           ElfActionParams.Actions eAction,
           string strNewEPIDesc,
           Guid gSigImageId,
           string strManualSig,
           string strSigEmpLastName,
           string strSigEmpFirstName,
           string strSigEmpCode
           )
            : this(gId, eAction, strNewEPIDesc)
        {
            // The chained constructor has already set Id, Action and the description; the note
            // values it set are assigned the same false and null again here.
            this.m_bNewPrintNote = false;
            this.m_strNewNote = null;
            this.m_strManualSig = strManualSig;
            this.m_strSigEmpLastName = strSigEmpLastName;
            this.m_strSigEmpFirstName = strSigEmpFirstName;
            this.m_strSigEmpCode = strSigEmpCode;
            this.m_gSigImageId = gSigImageId;
        }

        /// <summary>
        /// use extend, replacebypol or copy
        /// </summary>
        public ElfEPIActionParams
        (
           Guid gId,
           ElfActionParams.Actions eAction,
           string strNewEPIDesc,
           string strNewNote,
           bool bNewPrintNote
        )
        {
            // Does not chain to the other constructors, so the signature fields stay at their
            // defaults: Guid.Empty for SigImageId and null for the strings.
            this.m_gId = gId;
            this.m_eAction = eAction;
            this.m_strNewEPIDesc = strNewEPIDesc;
            this.m_bNewPrintNote = bNewPrintNote;
            this.m_strNewNote = strNewNote;
        }

        #endregion

        #region Properties

        public string NewEPIDesc
        {
            get { return this.m_strNewEPIDesc; }
            set { this.m_strNewEPIDesc = value; }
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
        /// <summary>
        /// An auto-property, unlike the field-backed members around it, so it has no m_ field
        /// below.
        /// </summary>
        public bool IsOnInternet { get; set; }
        #endregion
        #region Private Attributes
        private bool m_bNewPrintNote;
        private string m_strNewNote;
        private string m_strNewEPIDesc;
        string m_strManualSig;
        Guid m_gSigImageId;
        string m_strSigEmpLastName;
        string m_strSigEmpFirstName;
        string m_strSigEmpCode;
        #endregion
    }
}
