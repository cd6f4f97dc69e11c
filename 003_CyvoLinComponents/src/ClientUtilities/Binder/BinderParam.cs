/*
 * Carries the inputs for a binder operation as plain mutable holders with no validation or logic.
 * BinderParam groups the requested action, binder id, notes, descriptions, signature details and a
 * DataSet, and points to arrays of BinderRiskInfo records, each pairing a risk id and an integer
 * risk type with an LOBId. BinderCAOIInfo is a separate id pair that BinderParam itself does not
 * reference. Every field starts at its default until a caller sets it: Guids are Guid.Empty,
 * arrays and strings are null, and the action is UNDEFINED.
 */
using System;
using System.Data;

namespace CyvoLin.Components.ClientUtilities.Binder
{
    public class BinderRiskInfo
    {
        private Guid m_gLOBId;
        private int m_iRiskType;
        private Guid m_gRiskId;

        /// <summary>
        /// Leaves both Guids at Guid.Empty and RiskType at 0, so callers must assign the properties
        /// afterwards.
        /// </summary>
        public BinderRiskInfo()
        {
        }

        public BinderRiskInfo(Guid gRiskId, int iRiskType, Guid gLOBId)
        {
            m_gRiskId = gRiskId;
            m_iRiskType = iRiskType;
            m_gLOBId = gLOBId;
        }
        public Guid RiskId
        {
            get { return m_gRiskId; }
            set { m_gRiskId = value; }
        }
        public int RiskType
        {
            get { return m_iRiskType; }
            set { m_iRiskType = value; }
        }
        public Guid LOBId
        {
            get { return m_gLOBId; }
            set { m_gLOBId = value; }
        }
    }

    public class BinderCAOIInfo
    {
        private Guid m_gLOBId;
        private Guid m_gCAOIId;

        public BinderCAOIInfo()
        {
        }

        public BinderCAOIInfo(Guid gCAOIId, Guid gLOBId)
        {
            m_gCAOIId = gCAOIId;
            m_gLOBId = gLOBId;
        }

        public Guid CAOIId
        {
            get { return m_gCAOIId; }
            set { m_gCAOIId = value; }
        }
        public Guid LOBId
        {
            get { return m_gLOBId; }
            set { m_gLOBId = value; }
        }
    }

    public class BinderParam
    {
        /// <summary>
        /// UNDEFINED is pinned to 0 so a fresh BinderParam reports it; the rest count up from
        /// there, CREATE_MASTER = 1 through COPY_MASTER = 5, so reordering members changes their
        /// integer values.
        /// </summary>
        public enum BinCreateActions : int
        {
            UNDEFINED = 0,
            CREATE_MASTER,
            REPLACE_MASTER,
            UPDATE_MASTER_NOTES,
            ADD_EDIT_INTERESTS,
            COPY_MASTER
        }
        private BinCreateActions m_eAction;
        private string m_strPrintNote;
        private DataSet m_oDSAOI;
        private string m_strNoteText;
        private Guid m_oBinId;
        private string m_strClientDate;
        private BinderRiskInfo[] m_aoRiskInfo;
        private Guid[] m_agBinLOBId;
        private string m_strDescriptionEPI;
        private string m_strDescription;

        /// <summary>
        /// Allocates nothing: BinLOBId, RiskInfo and DSAOI stay null, so readers must check for
        /// null before iterating.
        /// </summary>
        public BinderParam()
        {
        }

        /// <summary>
        /// The getter hands out the stored array itself, not a copy, so changes made through it
        /// alter this object.
        /// </summary>
        public Guid[] BinLOBId
        {
            get { return m_agBinLOBId; }
            set { m_agBinLOBId = value; }
        }
        public BinderRiskInfo[] RiskInfo
        {
            get { return m_aoRiskInfo; }
            set { m_aoRiskInfo = value; }
        }

        /// <summary>
        /// Held as text rather than DateTime; nothing here parses or checks its format.
        /// </summary>
        public string ClientDate
        {
            get { return m_strClientDate; }
            set { m_strClientDate = value; }
        }

        public Guid BinId
        {
            get { return m_oBinId; }
            set { m_oBinId = value; }
        }

        public string NoteText
        {
            get { return m_strNoteText; }
            set { m_strNoteText = value; }
        }

        public DataSet DSAOI
        {
            get { return m_oDSAOI; }
            set { m_oDSAOI = value; }
        }

        public string PrintNote
        {
            get { return m_strPrintNote; }
            set { m_strPrintNote = value; }
        }

        public string Description
        {
            get { return m_strDescription; }
            set { m_strDescription = value; }
        }

        public string DescriptionEPI
        {
            get { return m_strDescriptionEPI; }
            set { m_strDescriptionEPI = value; }
        }

        public BinCreateActions Action
        {
            get { return m_eAction; }
            set { m_eAction = value; }
        }

        /// <summary>
        /// The signature and internet settings use auto-properties with the same defaults: null
        /// strings, Guid.Empty and false.
        /// </summary>
        public string SigEmpCode { get; set; }

        public string SigEmpFirstName { get; set; }

        public string SigEmpLastName { get; set; }

        public System.Guid SigImageId { get; set; }

        public string ManualSig { get; set; }

        public bool IsOnInternet { get; set; }
    }
}
