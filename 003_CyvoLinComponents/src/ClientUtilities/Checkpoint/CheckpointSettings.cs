using System;
using System.Data;
using CyvoLin.Components.Global;

namespace CyvoLin.Components.ClientUtilities.Checkpoint {

	/// <summary>
	/// Settings for one checkpoint, read from a single DataRow. The row must have every column read
	/// in the constructor, or indexing throws.
	/// </summary>
	public class CheckpointSettings {

		private CheckpointKey m_eCheckpointKey;
		private string m_strChkptDescr;
		private string m_strDBAction;
		private bool m_bIsActive;
		private bool m_bLogActivity;
		private bool m_bLogRequired;
		private bool m_bLogSilent;
		private bool m_bLogSuspense;
		/// <summary>
		/// A value of -1 means no valid number of suspense days.
		/// </summary>
		private int m_iSuspNoOfDays = -1;
		private DataRow m_oDataRow;

		/// <summary>
		/// Checkpoint Key 
		/// </summary>
		public CheckpointKey eCheckpointKey {
			get { return m_eCheckpointKey; }
			set { m_eCheckpointKey = value; }
		}

		/// <summary>
		/// Description of the checkpoint
		/// </summary>
		public string strChkptDescr {
			get { return m_strChkptDescr; }
			set { m_strChkptDescr = value; }
		}

		/// <summary>
		/// Stored activity value used to log a checkpoint. Can be an actual activity or an a number used to represent
		/// a [Current Policy Transaction].
		/// </summary>
		public string strDBAction {
			get { return m_strDBAction; }
			set { m_strDBAction = value; }
		}

		/// <summary>
		/// Indicates whether the security feature for this checkpoint has been activated. (Active)
		/// </summary>
		public bool bIsActive {
			get { return m_bIsActive; }
			set { m_bIsActive = value; }
		}
		/// <summary>
		/// Indicates whether a checkpoint should log at all.
		/// </summary>
		public bool bLogActivity {
			get { return m_bLogActivity; }
			set { m_bLogActivity = value; }
		}
		/// <summary>
		/// Indicates whether a checkpoint should create a required checkpoint line item.
		/// </summary>
		public bool bLogRequired {
			get { return m_bLogRequired; }
			set { m_bLogRequired = value; }
		}
		/// <summary>
		/// Indicates whether a checkpoint should run silently or whether a message box should be displayed to the user.
		/// </summary>
		public bool bLogSilent {
			get { return m_bLogSilent; }
			set { m_bLogSilent = value; }
		}
		/// <summary>
		/// Indicated whether a checkpoint should log a suspense.
		/// </summary>
		public bool bLogSuspense {
			get { return m_bLogSuspense; }
			set { m_bLogSuspense = value; }
		}
		public int iSuspNoOfDays {
			get { return m_iSuspNoOfDays; }
			set { m_iSuspNoOfDays = value; }
		}

		/// <summary>
		/// Entire datarow that was used to create the CheckpointSettings object.
		/// </summary>
		public DataRow oDataRow_ActCpForCheckpoint {
			get { return m_oDataRow; }
		}

		/// <summary>
		/// Flags are true only for exact "Y" or "S" text. Any other value, including null, reads as
		/// false.
		/// </summary>
		public CheckpointSettings(DataRow oDataRow_ActCpForCheckpoint) {
			m_oDataRow = oDataRow_ActCpForCheckpoint;
			try {
				// A missing or non-numeric ActCpKey falls back to key 0 rather than throwing.
				m_eCheckpointKey = (CheckpointKey)Convert.ToInt32(m_oDataRow["ActCpKey"].ToString());
			} catch {
				m_eCheckpointKey = (CheckpointKey)0;
			}
			m_strChkptDescr = m_oDataRow["ChkptDescr"].ToString();
			m_strDBAction = m_oDataRow["DBAction"].ToString();
			m_bLogSilent = (m_oDataRow["PromptType"].ToString() == "S");
			m_bIsActive = (m_oDataRow["IsActive"].ToString() == "Y");
			// Logging is tied to the active flag. There is no separate column for it.
			m_bLogActivity = m_bIsActive;
			m_bLogSuspense = (m_oDataRow["IsSuspCreated"].ToString() == "Y");
			m_bLogRequired = (m_oDataRow["IsActivityRequired"].ToString() == "Y");

			try {
				m_iSuspNoOfDays = Convert.ToInt32(m_oDataRow["SuspNoOfDays"].ToString());
			} catch {
				m_iSuspNoOfDays = -1;
			}

			// Validate suspense setting, reset to valid or non-existing
			if (m_strDBAction == "[Current Policy Transaction]") {
				m_strDBAction = m_oDataRow["TranDesc"].ToString();
			}
			// A silent suspense with no valid day count is switched to prompted, so the user is
			// asked instead of a suspense being logged without a day count.
			if (bLogSilent && bLogSuspense && (iSuspNoOfDays < 0)) {
				bLogSilent = false;
			}
		}
	}
}
