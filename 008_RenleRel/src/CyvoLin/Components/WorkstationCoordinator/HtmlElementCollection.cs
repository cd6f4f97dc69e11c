using System;
using System.Runtime.InteropServices;

namespace CyvoLin.Components.WorkstationCoordinator
{
	/// <summary>
	/// With an IUnknown layout, calls go by vtable slot, so the methods must stay in the declared
	/// order.
	/// </summary>
	[ComImport]
	[InterfaceType (ComInterfaceType.InterfaceIsIUnknown)]
	[Guid ("00000118-0000-0000-C000-000000000046")]
	public interface IOleClientSite
	{
		/// <summary>
		/// PreserveSig returns the HRESULT as an int instead of throwing on failure.
		/// </summary>
		[PreserveSig]
		int SaveObject();

		[return: MarshalAs (UnmanagedType.Interface)]
		object GetMoniker ([In, MarshalAs (UnmanagedType.U4)] int dwAssign, 
			[In, MarshalAs (UnmanagedType.U4)]int dwWhichMoniker);

		[return: MarshalAs (UnmanagedType.Interface)]
		object GetContainer();

		[PreserveSig]
		int ShowObject();

		[PreserveSig]
		int OnShowWindow (int fShow);
		[PreserveSig]
		int RequestNewObjectLayout();
	}


	/// <summary>
	/// Dispatch-based interface: calls are resolved through IDispatch on the interface identified
	/// by this GUID.
	/// </summary>
	[ComVisible(true), 
	Guid("163BB1E0-6E00-11CF-837A-48DC04C10000"), 
	InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IHTMLLocation 
	{
		void assign([In, MarshalAs(UnmanagedType.BStr)] string location);
	}


	/// <summary>
	/// Dispatch-based interface identified by this GUID; members are called through IDispatch.
	/// </summary>
	[ComVisible(true), 
	Guid("3050F21F-98B5-11CF-BB82-00AA00BDCE0B"), 
	InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IHTMLElementCollection
	{
		// Get length of what we are an index of
		void SetLength(int p);
		int GetLength();
		// return the IEnumVARIANT
		[return: MarshalAs(UnmanagedType.Interface)] 
			object Get_newEnum();
		// Get the element at a specific index
		[return: MarshalAs(UnmanagedType.Interface)] 
			object Item(object name, object index);
		// Get Elements who have a specific tag name
		[return: MarshalAs(UnmanagedType.Interface)] 
			object Tags(object tagName);
		// string representation
		[return: MarshalAs(UnmanagedType.BStr)] 
			string toString();
	}
}  // end namespace
