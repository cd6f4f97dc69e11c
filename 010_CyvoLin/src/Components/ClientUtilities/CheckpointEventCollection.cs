using System;
using System.Collections;
using System.Xml.Serialization;

namespace CyvoLin.Components.ClientUtilities
{
	/// <summary>
	/// This class defines a collection of CheckpointEvents.
	/// </summary>
	public class CheckpointEventCollection : CollectionBase
	{
		/// <summary>
		/// This enum is used to specify which type of checkpoint type this
		/// class represents.
		/// </summary>
		public enum CheckpointType
		{
			/// <summary>
			/// Explicit values are set so each type keeps the same number if members are reordered.
			/// </summary>
			Session = 0,
			PrintFax = 1,
			Email = 2
		}

		private string m_strPolId;
		private string m_strCustId;
		private string m_strClaimId;
		private string m_strEffDate;
		private CheckpointType m_oType;

		#region Properties
		#region PolId
		/// <summary>
		/// Gets or sets the PolId for this checkpoint
		/// </summary>
		public string PolId
		{
			get
			{
				return m_strPolId;
			}
			set
			{
				m_strPolId = value;
			}
		}
		#endregion

		#region CustId
		/// <summary>
		/// Gets or sets the CustId for this checkpoint
		/// </summary>
		public string CustId
		{
			get
			{
				return m_strCustId;
			}
			set
			{
				m_strCustId = value;
			}
		}
		#endregion

		#region ClaimId
		/// <summary>
		/// Gets or sets the ClaimId for this checkpoint
		/// </summary>
		public string ClaimId
		{
			get
			{
				return m_strClaimId;
			}
			set
			{
				m_strClaimId = value;
			}
		}
		#endregion

		#region EffDate
		/// <summary>
		/// Gets or sets the EffDate for this checkpoint
		/// </summary>
		public string EffDate
		{
			get
			{
				return m_strEffDate;
			}
			set
			{
				m_strEffDate = value;
			}
		}
		#endregion

		#region Type
		/// <summary>
		/// Gets or sets the Type for this checkpoint
		/// </summary>
		public CheckpointType Type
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
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public CheckpointEventCollection()
		{
			
		}
		#endregion

		/// <summary>
		/// Converts the collection to a CheckpointEvent array.
		/// </summary>
		public static implicit operator CheckpointEvent[](CheckpointEventCollection theCollection)
		{
			return theCollection.ToArray();
		}


		#region Accessor
		/// <summary>
		/// Gets the CheckpointEvent in the collection, for the specified index.
		/// </summary>
		public CheckpointEvent this[int index]
		{
			get
			{
				return ((CheckpointEvent)InnerList[index]);
			}
		}
		#endregion

		/// <summary>
		/// Converts the collection to an CheckpointEvent array.
		/// </summary>
		public CheckpointEvent[] ToArray()
		{
			return (CheckpointEvent[])InnerList.ToArray(typeof(CheckpointEvent));
		}

		/// <summary>
		/// Checks to see if the Event already exists in the collection, before adding
		/// it to the collection.
		/// </summary>
		public void AddUnique(CheckpointEvent oEvent)
		{
			// Every event with a matching FormId is checked against the Type of the new event.
			foreach (CheckpointEvent evt in InnerList)
			{
				if (String.Compare(evt.FormId, oEvent.FormId, true) == 0 && evt.Type == oEvent.Type)
					return;
			}

			InnerList.Add(oEvent);
		}

		/// <summary>
		/// Adds the CheckpointEvent to the collection.
		/// </summary>
		public void Add(CheckpointEvent oEvent)
		{
			InnerList.Add(oEvent);
		}

		/// <summary>
		/// Determines whether or not the CheckpointEvent is already in the collection.
		/// </summary>
		public bool Contains(string strFormId, out CheckpointEvent oExistingEvent)
		{
			oExistingEvent = null;
			foreach (CheckpointEvent evt in InnerList)
			{
				// Case-insensitive comparison; null ids compare equal, so events without a FormId
				// match each other.
				if (String.Compare(evt.FormId, strFormId, true) == 0)
				{
					oExistingEvent = evt;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Looks up a CheckpointEvent by its FormId (ignoring case); -1 when none matches.
		/// </summary>
		public int IndexOf(string strParamName)
		{

			for (int i = 0; i < InnerList.Count; i++)
			{
				if (String.Compare(((CheckpointEvent)InnerList[i]).FormId, strParamName, true) == 0)
					return i;
			}
			return -1;

		}

	}
}
