using System;

namespace CyvoLin.Components.ClientUtilities
{
	/// <summary>
	/// This class defines the vehicle information data used for AutoID processing.
	/// </summary>
	public class AutoIdVehicleInfo
	{
		#region Instance Variables
			private Guid		m_gVehId;
			private	Guid		m_gLOBId;
			private bool		m_bAutoIdIsCommercial;
			private bool		m_bAutoIdIsPersonal;
			private string		m_strAutoIdDMVNo;
		#endregion

		#region Public Methods
		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		public AutoIdVehicleInfo( )
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gVehId"></param>
		/// <param name="gLOBId"></param>
		public AutoIdVehicleInfo( Guid gVehId, Guid gLOBId )
		{
			// Commercial and personal default to false and the DMV number to null with this
			// constructor.
			m_gLOBId = gLOBId;
			m_gVehId = gVehId;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gVehId"></param>
		/// <param name="gLOBId"></param>
		/// <param name="bAutoIdIsCommercial"></param>
		/// <param name="bAutoIdIsPersonal"></param>
		/// <param name="strAutoIdDMVNo"></param>
		public AutoIdVehicleInfo( Guid gVehId, Guid gLOBId, bool bAutoIdIsCommercial, bool bAutoIdIsPersonal, string strAutoIdDMVNo )
			: this( gVehId, gLOBId )
		{
			// Commercial and personal are independent flags, so both or neither may be set.
			m_bAutoIdIsCommercial = bAutoIdIsCommercial;
			m_bAutoIdIsPersonal = bAutoIdIsPersonal;
			m_strAutoIdDMVNo = strAutoIdDMVNo;
		}
		#endregion
		#endregion

		#region Properties
		#region VehId
		/// <summary>
		/// Get or sets the Vehicle ID for the  AutoID processing
		/// </summary>
		public Guid VehId
		{
			get
			{
				return m_gVehId;
			}
			set
			{
				m_gVehId = value;
			}
		}
		#endregion

		#region LOBId
		/// <summary>
		/// Get or sets the LOB ID for the AutoID processing
		/// </summary>
		public Guid LOBId
		{
			get
			{
				return m_gLOBId;
			}
			set
			{
				m_gLOBId = value;
			}
		}
		#endregion

		#region AutoIdIsCommercial
		/// <summary>
		/// Gets or sets an indicator that the vehicle is commercial for AutoID
		/// </summary>
		public bool AutoIdIsCommercial
		{
			get
			{
				return m_bAutoIdIsCommercial;
			}
			set
			{
				m_bAutoIdIsCommercial = value;
			}
		}
		#endregion

		#region AutoIdIsPersonal
		/// <summary>
		/// Gets or sets an indicator that the vehicle is personal for AutoID
		/// </summary>
		public bool AutoIdIsPersonal
		{
			get
			{
				return m_bAutoIdIsPersonal;
			}
			set
			{
				m_bAutoIdIsPersonal = value;
			}
		}
		#endregion

		#region AutoIdDMVNo
		/// <summary>
		/// Gets or sets the DMV number for the AutoID process
		/// </summary>
		public string AutoIdDMVNo
		{
			get
			{
				return m_strAutoIdDMVNo;
			}
			set
			{
				m_strAutoIdDMVNo = value;
			}
		}
		#endregion
		#endregion
	}
}
