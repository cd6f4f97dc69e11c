using System;

namespace CyvoLin.Components.Global
{
	/// <summary>
	/// <para>Reversion Date      : 28-Jul-2004</para>  
	/// <para>Version			 : 1.1</para>
	/// <para>Description		 : This class contains the constants related to Certificate Manager.</para>   
	/// </summary>
	public class CertConstants
	{

		/// <summary>
		/// Maximum number of policies allowed.
		/// </summary>
		public const int iMAX_POLICY_COUNT = 9;

		/// <summary>
		/// Form Number of Trailer Interchange Certificate of liability Insurance.
		/// </summary>
		public const string strCERT_TRAILER_INTERCHANGE_FORMNO = "22";

		/// <summary>
		/// Form Number of Vehicle and Equipment Floater Certificate of Liability Insurance.
		/// </summary>
		public const string strCERT_VEHICLE_EQUIPMENT_FORMNO = "23";

		/// <summary>
		/// Form Number of Property Certificate of Liability Insurance.
		/// </summary>
		public const string strCERT_PROP_FORMNO = "24";

		/// <summary>
		/// Form Number of Liability Certificate of Liability Insurance.
		/// </summary>
		public const string strCERT_LIABILITY_FORMNO = "25";

		/// <summary>
		/// Form Number of Garage Certificate of liability Insurance.
		/// </summary>
		public const string strCERT_GARAGE_FORMNO = "30";

		/// <summary>
		/// Default constructor.  They are all static anyway, so constructor is private.
		/// </summary>
		private CertConstants()
		{
		}
	}
}
