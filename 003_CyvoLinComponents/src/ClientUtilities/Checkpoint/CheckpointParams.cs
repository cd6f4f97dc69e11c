using System;
using CyvoLin.Components.Global;
using CyvoLin.Components.ClientUtilities.FileAttachments;

namespace CyvoLin.Components.ClientUtilities.Checkpoint {

	/// <summary>
	/// Carries everything needed to log one checkpoint: what it is for, overrides of its configured
	/// behavior, and the local time zone at creation.
	/// </summary>
	public class CheckpointParams {

		private CheckpointKey m_eCheckpointKey;
		private int m_iEntityType;
		private string m_strEntityId;
		private string m_strCustId;
		private string m_strPolId;
		private string m_strEndEffDate;
		private string m_strClaimId;
		private string m_strCoCode;
		private string m_strEmpCode;
		private string m_strCheckpointComment;
		/// <summary>
		/// Defaults to local time when the object is built, not when the checkpoint is logged.
		/// </summary>
		private DateTime m_dtLogDateTime = DateTime.Now;
		private bool m_bForceCheckpoint;
		private bool m_bForceSilent;
		private bool m_bForcePrompted;
		private string m_strForceDBAction;
		/// <summary>
		/// These initializers are always overwritten by the constructor from the machine's time
		/// zone.
		/// </summary>
		private string m_strTimeZoneName = "Central";
		private int m_iTimeZoneUtcOffset = -6;
		private FileAttachment[] m_aoAttachments;

		public CheckpointParams() {
			m_strTimeZoneName = (TimeZone.CurrentTimeZone.IsDaylightSavingTime(DateTime.Now) ? TimeZone.CurrentTimeZone.DaylightName : TimeZone.CurrentTimeZone.StandardName);
			// Only whole hours are kept, so an offset such as +5:30 is stored as 5. The offset
			// includes daylight saving when it is in effect.
			m_iTimeZoneUtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).Hours;
		}

		/// <summary>
		/// Checkpoint Key 
		/// </summary>
		public CheckpointKey eCheckpointKey {
			get { return m_eCheckpointKey; }
			set { m_eCheckpointKey = value; }
		}

		/// <summary>
		/// Identifies what entity type this Checkpoint is for
		/// </summary>
		public int iEntityType {
			get { return m_iEntityType; }
			set { m_iEntityType = value; }
		}

		/// <summary>
		/// The Entity ID is the Id of the record logged for
		/// </summary>
		public string strEnityId {
			get { return m_strEntityId; }
			set { m_strEntityId = value; }
		}

		/// <summary>
		/// The Customer ID that this Checkpoint belongs to.
		/// </summary>
		public string strCustId {
			get { return m_strCustId; }
			set { m_strCustId = value; }
		}

		/// <summary>
		/// The Policy ID that this Checkpoint belongs to.
		/// </summary>
		public string strPolId {
			get { return m_strPolId; }
			set { m_strPolId = value; }
		}

		/// <summary>
		/// The Effective Date of the Policy Transaction
		/// </summary>
		public string strEndEffDate {
			get { return m_strEndEffDate; }
			set { m_strEndEffDate = value; }
		}

		/// <summary>
		/// The Claim ID that this Checkpoint belongs to.
		/// </summary>
		public string strClaimId {
			get { return m_strClaimId; }
			set { m_strClaimId = value; }
		}

		/// <summary>
		/// Overrides checkpoint act checkpoint
		/// </summary>
		public bool bForceCheckpoint {
			get { return m_bForceCheckpoint; }
			set { m_bForceCheckpoint = value; }
		}

		/// <summary>
		/// Option to force a silent logging
		/// </summary>
		public bool bForceSilent {
			get { return m_bForceSilent; }
			set { m_bForceSilent = value; }
		}

		/// <summary>
		/// Works exactly like a normal checkpoint.
		/// </summary>
		public bool bForcePrompted {
			get { return m_bForcePrompted; }
			set { m_bForcePrompted = value; }
		}


		/// <summary>
		/// Used to override what DBAction will be logged.
		/// Must be a valid DB Action.
		/// </summary>
		public string strForceDBAction {
			get { return m_strForceDBAction; }
			set { m_strForceDBAction = value; }
		}

		/// <summary>
		/// The Division or Agent that this Checkpoint belongs to.
		/// </summary>
		public string strCoCode {
			get { return m_strCoCode; }
			set { m_strCoCode = value; }
		}

		// May include non-checkpoint activity
		public string strCheckpointComment {
			get { return m_strCheckpointComment; }
			set { m_strCheckpointComment = value; }
		}

		public DateTime dtLogDateTime {
			get { return m_dtLogDateTime; }
			set { m_dtLogDateTime = value; }
		}

		public string strTimeZoneName {
			get { return m_strTimeZoneName; }
			set { m_strTimeZoneName = value; }
		}
		public int iTimeZoneUtcOffset {
			get { return m_iTimeZoneUtcOffset; }
			set { m_iTimeZoneUtcOffset = value; }
		}

		/// <summary>
		/// The EmpCode that this Checkpoint belongs to.
		/// Mainly used for credit card checkpoints.
		/// </summary>
		public string strEmpCode {
			get { return m_strEmpCode; }
			set { m_strEmpCode = value; }
		}
		// Used to log attachments along with the checkpoint.
		public FileAttachment[] aoAttachments {
			get { return m_aoAttachments; }
			set { m_aoAttachments = value; }
		}
	}
}
