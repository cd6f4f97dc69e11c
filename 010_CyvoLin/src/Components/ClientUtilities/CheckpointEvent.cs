using System;

namespace CyvoLin.Components.ClientUtilities
{
	/// <summary>
	/// This class defines a Session or Print checkpoint event.
	/// </summary>
	public class CheckpointEvent
	{
		public enum EventType
		{
			/// <summary>
			/// Unknown is the first member, so it is the default Type of a new event.
			/// </summary>
			Unknown,
			eFormsClosed,
			FormPrint,
			FormEmail,
			AppCreated,
			NewFormCreated,
			FormCopied,
			AutoIDCreated,
			BinderAOI,
			BinderCreated,
			BinderExtended,
			BinderCopied,
			BinderReplaced,
			BinderCancelled,
			BinderAOIDeleted,
			CertLiabCreated,
			CertLiabCopied,
			CertLiabAOI,
			CertPropCreated,
			CertPropCopied,
			CertPropAOI,
			EPICreated,
			EPICopied,
			EPIAOI,
			LossNoticeCreated,
			PolChangeReqCreated,
			PolChangeReqCopied,
			FormDeleted,
			FormEdited,
			FormViewed,
			BinderPrinted,
			CertPrinted,
			EPIPrinted,
			ChgReqPrinted,
			LPRPrinted,
			BinderEmailed,
			CertEmailed,
			EPIEmailed,
			LPREmailed,
			ChgReqEmailed
		}

		private EventType m_oType;
		private string m_strDisplayName;
		private string m_strFormId;
		private string m_strPolFormCopyDest;
		private string m_strBinderOldNo;
		private string m_strBinderNewPolNo;
		private string m_strCheckPointInfo;

		#region Properties
		#region FormId
		/// <summary>
		/// Gets or sets the checkpoint Form ID for the event
		/// </summary>
		public string FormId
		{
			get
			{
				return m_strFormId;
			}
			set
			{
				m_strFormId = value;
			}
		}
		#endregion

		#region Type
		/// <summary>
		/// Gets or sets the checkpoint type for the event
		/// </summary>
		public EventType Type
		{
			get
			{
				return m_oType;
			}
			set
			{
				m_oType = value;
			}
		}
		#endregion

		#region DisplayName
		/// <summary>
		/// Gets or sets the checkpoint Display Name for the event
		/// </summary>
		public string DisplayName
		{
			get
			{
				return m_strDisplayName;
			}
			set
			{
				m_strDisplayName = value;
			}
		}
		#endregion
		#region FormCopyDestPolicy
		/// <summary>
		/// Gets or sets the checkpoint form copy destination policy Display Name for the event
		/// </summary>
		public string FormCopyDestPolicy
		{
			get
			{
				return m_strPolFormCopyDest;
			}
			set
			{
				m_strPolFormCopyDest = value;
			}
		}
		#endregion

		#region BinderOldNo
		/// <summary>
		/// Gets or sets the checkpoint Binder Old Number for a Binder Replace event
		/// </summary>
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
		#endregion

		#region BinderNewPolNo
		/// <summary>
		/// Gets or sets the checkpoint Binder new Policy Number for a Binder Replace event
		/// </summary>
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
		#endregion
		#region Info
		/// <summary>
		/// Gets or sets the checkpoint information for the event
		/// </summary>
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
		#endregion

		#region Text
		/// <summary>
		/// Gets the text for the event - used for grid display
		/// </summary>
		public string Text
		{
			get
			{
				// Null DisplayName yields an empty string, not null.
				return String.Format("{0}", DisplayName );
			}
		}
		#endregion
		#endregion

		#region Constructor
		public CheckpointEvent()
		{ 
		}
		#endregion
	}
}
