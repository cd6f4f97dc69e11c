using System;
using System.Linq;

namespace CyvoLin.Components.ClientUtilities
{
    public class CheckpointEvent
    {
        #region Enums
        /// <summary>
        /// Only the first four members have explicit values. Every later member takes its number
        /// from its position (AppCreated is 4, NewFormCreated is 5, and so on), so inserting or
        /// reordering members changes their stored values.
        /// </summary>
        public enum EventType
        {
            /// <summary>
            /// Default value, do not use.
            /// </summary>
            Unknown = 0,

            /// <summary>
            /// The forms (or policy right-click menu) were all closed out.
            /// </summary>
            eFormsClosed = 1,

            /// <summary>
            /// A form was printed.
            /// </summary>
            FormPrint = 2,

            /// <summary>
            /// A form was emailed.
            /// </summary>
            FormEmail = 3,
            /// <summary>
            /// An eApp was just created.  
            /// </summary>
            AppCreated,
            /// <summary>
            /// A form was created (e.g., via 'Create New Form" on the policy page).
            /// </summary>
            NewFormCreated,            
            /// <summary>
            /// A form was copied (e.g., with 'Copy Form' on the policy page or just &lt;C&gt; on the checkboxed forms).
            /// </summary>
            FormCopied,
            /// <summary>
            /// An auto ID was created.
            /// </summary>
            AutoIDCreated,
            /// <summary>
            /// A binder AOI was added.
            /// </summary>
            BinderAOI,
            /// <summary>
            /// A binder was created (via 'Create Binder).
            /// </summary>
            BinderCreated,
            /// <summary>
            /// An existing binder was extended (via 'Extend Binder').
            /// </summary>
            BinderExtended,
            /// <summary>
            /// An binder was copied (via 'Copy Binder').
            /// </summary>
            BinderCopied,
            /// <summary>
            /// A binder was replaced (via 'Replace Binder').
            /// </summary>
            BinderReplaced,
            /// <summary>
            /// An cancellation binder was created (with 'Cancel Binder').
            /// </summary>
            BinderCancelled,
            /// <summary>
            /// An AOI on a binder has been deleted via the 'Delete AOIs'.
            /// </summary>
            BinderAOIDeleted,
            /// <summary>
            /// An short certificate (liability) was created (with 'Create Cert Of Liab').
            /// </summary>
            CertLiabCreated,
            /// <summary>
            /// An short certificate (liability) was copied (with 'Copy Cert Of Liab').
            /// </summary>
            CertLiabCopied,
            /// <summary>
            /// An AOI was added to a short certificate (liability).
            /// </summary>
            CertLiabAOI,
            /// <summary>
            /// A long certificate (property) was created (with 'Create Cert Of Prop').
            /// </summary>
            CertPropCreated,
            /// <summary>
            /// A long certificate (property) was copied (with 'Copy Long Certificate').
            /// </summary>
            CertPropCopied,
            /// <summary>
            /// An AOI was added to a long certificate (property).
            /// </summary>
            CertPropAOI,
            /// <summary>
            /// An EPI was created (with 'Create EPI').
            /// </summary>
            EPICreated,
            /// <summary>
            /// An EPI was copied (with 'Copy EPI').
            /// </summary>
            EPICopied,
            /// <summary>
            /// An AOI was added to an EPI.
            /// </summary>
            EPIAOI,
            /// <summary>
            /// A loss notice was created.
            /// </summary>
            LossNoticeCreated,
            /// <summary>
            /// A policy change request form was created.
            /// </summary>
            PolChangeReqCreated,
            /// <summary>
            /// A policy change request form was copied.
            /// </summary>
            PolChangeReqCopied,
            /// <summary>
            /// A form was deleted from policy left pane
            /// </summary>
            FormDeleted,
            /// <summary>
            /// A form was edited
            /// </summary>
            FormEdited,
            /// <summary>
            /// A form was viewed
            /// </summary>
            FormViewed,
            /// <summary>
            /// A binder was printed
            /// </summary>
            BinderPrinted,
            /// <summary>
            /// A certificate was printed
            /// </summary>
            CertPrinted,
            /// <summary>
            /// An EPI was Printed
            /// </summary>
            EPIPrinted,
            /// <summary>
            /// A Change Request as Printed
            /// </summary>
            ChgReqPrinted,
            /// <summary>
            /// A LPR was printed
            /// </summary>
            LPRPrinted,
            /// <summary>
            /// A binder was Emailed
            /// </summary>
            BinderEmailed,
            /// <summary>
            /// A certificate was Emailed
            /// </summary>
            CertEmailed,
            /// <summary>
            /// An EPI was Emailed
            /// </summary>
            EPIEmailed,
            /// <summary>
            /// A LPR was Emailed
            /// </summary>
            LPREmailed,
            /// <summary>
            /// A Change Request as Emailed
            /// </summary>
            ChgReqEmailed
            
        }
        #endregion

        /// <summary>
        /// This defaults to EventType.Unknown (0) until Type is set.
        /// </summary>
        private EventType m_oType;
        private string m_strDisplayName;
        private string m_strFormId;
        private string m_strPolFormCopyDest;
        private string m_strBinderOldNo;
        private string m_strBinderNewPolNo;
        private string m_strCheckPointInfo;

        public string FormId
        {
            get { return m_strFormId; }
            set { m_strFormId = value; }
        }
        public EventType Type
        {
            get { return m_oType; }
            set { m_oType = value; }
        }

        public string DisplayName
        {
            get { return m_strDisplayName; }
            set { m_strDisplayName = value; }
        }

        public string FormCopyDestPolicy
        {
            get { return m_strPolFormCopyDest; }
            set { m_strPolFormCopyDest = value; }
        }

        public string BinderOldNo
        {
            get
            {
                return m_strBinderOldNo;
            }
            set
            {
                m_strBinderOldNo = value;
            }
        }

        public string BinderNewPolNo
        {
            get
            {
                return m_strBinderNewPolNo;
            }
            set
            {
                m_strBinderNewPolNo = value;
            }
        }

        public string Info
        {
            get
            {
                return m_strCheckPointInfo;
            }
            set
            {
                m_strCheckPointInfo = value;
            }
        }

        /// <summary>
        /// This is the display name formatted as a string, so a null DisplayName gives an empty
        /// string.
        /// </summary>
        public String Text
        { 
            get {   return String.Format("{0}", DisplayName );    }
        }

        public CheckpointEvent()
        { }
        
    }
}
