namespace CyvoLin.Components.ClientUtilities.EventNode
{
	/// <summary>
	/// Values are explicit: Unknown is 6 and Root is 7, so declaration order does not match numeric
	/// order. Invalid, 0, is what an unset EventNodeType holds.
	/// </summary>
	public enum EventNodeType
	{
		/// <summary>
		///  this node is primarily a place holder and 
		///  not a method that would result in an auto-save event
		///  we are instead overriding it to be a "method call node"
		/// </summary>
		Invalid = 0x000, 
		/// <summary>
		///  This is the event that an event node is used to kick off
		/// </summary>
		WinformLoad = 0x001, 

		/// <summary>
		///  these events are those within a winform that are user triggered, 
		/// NOTE: This is the DEFAULT event type used from client events
		/// </summary>
		WinformUser = 0x002, 

		/// <summary>
		///  these events are webservice events
		/// </summary>
		Webservice = 0x003,

		/// <summary>
		/// These events are for Controls 
		/// </summary>
		Control = 0x004,

		/// <summary>
		/// These events are for Components 
		/// </summary>
		Component = 0x005,

		/// <summary>
		///  the top node of a call tree, e.g. one web service call
		/// </summary>
		Root = 0x007,

		/// <summary>
		///  when no event is provided we take the chance that something was
		///  missed and we should trigger an auto-save event regardless
		///  being in the client appServices layer the client is assured that ALL POSSIBLE API
		///  calls from the client are here and therefore a client event = auto-save event
		/// </summary>
		Unknown = 0x006
	}
}
