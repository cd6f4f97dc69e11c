namespace CyvoLin.Components.ClientUtilities.ServiceAgent
{
	/// <summary>
	/// Values are explicit, 0 through 7; Init, 0, is what an unset RequestStatus holds.
	/// </summary>
	public enum RequestStatus
	{
		Init = 0x00,
		Executing = 0x01,
		Completed = 0x02,
		MarkedForDeletion = 0x03,
		/// <summary>
		/// 
		///  After the request is 48 hours away from the system, 
		///  the status is set to ToBeCleared. 
		///  Right now it is used to delete any attachment used for that request
		///  but this can be used to set the status
		///  for deleting the sircuit requests (and network cancel requests) 
		///  from the instack servers
		/// </summary>
		ToBeCleared = 0x04,
		/// <summary>
		///  This is set when the request fails to generate the CE
		/// </summary>
		Failed = 0x05,

		/// <summary>
		///  This is set when the request generated the CE successfully, 
		///  but failed to print
		/// </summary>
		PartiallyCompleted = 0x06,
		Unknown = 0x07, // Invalid
	}
}
