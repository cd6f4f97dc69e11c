namespace CyvoLin.Components.Global
{
	#region These structs are used by the Hierarchy UIs

	/// <summary>
	/// CheckOutState Return the occurance of the transaction.
	/// </summary>
	public enum CheckOutState : short
	{
		/// <summary>
		/// Success
		/// </summary>
		SUCCESS				= 0,
		/// <summary>
		/// Fail
		/// </summary>
		FAIL				= 1,
		/// <summary>
		/// The record is not locked
		/// </summary>
		RECORD_NOT_LOCK		= 2,
		/// <summary>
		/// the record is locked
		/// </summary>
		RECORD_LOCK			= 3,
		/// <summary>
		/// Lock by a user
		/// </summary>
		RECORD_IS_MINE		= 4,
		/// <summary>
		/// Amis is restarting
		/// </summary>
		RECORD_RESTART		= 5
	} ;
	#endregion

	/// <summary>
	/// Identifies the type of insured name information being requested
	/// </summary>
	public enum AFV_InsuredName
	{
		/// <summary>
		/// Invalid = 0 is what an unset field of this enum holds, since default(AFV_InsuredName) is
		/// 0. Treat 0 as "not chosen".
		/// </summary>
		Invalid				= 0,
		FirstNamedInsured	= 1,
		DBA					= 2,
		CoInsured			= 3,
		PrimaryDriver		= 4,
		Customer			= 5
	};
	
	
	
	/// <summary>
	/// Identifies the type of address information being requested
	/// </summary>
	public enum AFV_InsuredAddress
	{
		/// <summary>
		/// Customer and FirstNamedInsured have different numbers here than in AFV_InsuredName.
		/// Convert between the two enums by name, not by casting the number.
		/// </summary>
		Invalid							= 0,
		GaragingAddress			= 1,
		Customer						= 2,
		FirstNamedInsured		= 3
	} ;
	
	
	
	/// <summary>
	/// Identifies the type of card information being requested
	/// </summary>
	public enum AFV_CardIssuer
	{
		/// <summary>
		/// Invalid = 0 matches the default of an unassigned value, so an unset issuer is never read
		/// as Agency or Company.
		/// </summary>
		Invalid				= 0,
		Agency				= 1,
		Company				= 2
	};

	/// <summary>
	/// Identifies parsing state of name on the certificate of insurance returned by
	/// GetInsuredName
	/// </summary>
	public enum AFV_NameSelection
	{
		/// <summary>
		/// Invalid = 0 is the default value, so a selection left unset is distinguishable from the
		/// three real states.
		/// </summary>
		Invalid					= 0,
		CertHolderMasterList	= 1,
		AdditionalNamedInsureds	= 2,
		PolicyAdditionalInterest= 3
		
	};
}
