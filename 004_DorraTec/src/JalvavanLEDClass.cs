/*
 * Exposes a COM LED device object to .NET. Constructing the class creates the COM object
 * identified by its Guid, and the runtime supplies every method, property accessor and event by
 * forwarding the call to that object. The same operations can be reached two ways: through the
 * public virtual methods, which carry dispatch IDs for late-bound calls, or through the explicit
 * IJalvavan members when the object is held as that shared interface. The class has no fields, so
 * all device, session and logging state lives in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DorraTec
{
	
	/// <summary>
	/// COM coclass wrapper: members have no managed body, and every call goes through the runtime
	/// to the COM object named by the Guid. Events from _IJalvavanLEDEvents reach .NET handlers
	/// through the ComSourceInterfaces binding, so the interface name string must match the event
	/// interface exactly.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("50484945-4745-5453-3000-00000000000D")]
	[ComSourceInterfaces("DorraTec._IJalvavanLEDEvents\0\0")]
	[ComImport()]
	public class JalvavanLEDClass : IJalvavanLED, JalvavanLED, _IJalvavanLEDEvents_Event, IJalvavan
	{

		/// <summary>
		/// Because the runtime supplies the body, no managed validation runs and SerialNumber goes
		/// straight to the COM object; [Optional] lets C# callers omit it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(519)]
		public extern virtual void Open([In] [Optional] int SerialNumber);

		/// <summary>
		/// All three parameters are optional. Each string crosses as an [In] BSTR, which the
		/// marshaler allocates for the call and releases afterward.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(520)]
		public extern virtual void OpenRemote([In] [MarshalAs(UnmanagedType.BStr)] [Optional] string ServerID, [In] [Optional] int SerialNumber, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string Password);

		/// <summary>
		/// Unlike OpenRemote, IPAddress and port must be supplied; only SerialNumber and Password
		/// may be omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(521)]
		public extern virtual void OpenRemoteIP([In] [MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In] [Optional] int SerialNumber, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string Password);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(522)]
		public extern virtual void Close();

		/// <summary>
		/// The level and file name pass unchanged to the COM object. The wrapper keeps no logging
		/// state, so only the COM object knows whether logging is on.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(527)]
		public extern virtual void EnableLogging([In] int level, [In] [MarshalAs(UnmanagedType.BStr)] string file);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(528)]
		public extern virtual void DisableLogging();

		/// <summary>
		/// The third parameter shares the method's name, Log; C# allows this because a parameter
		/// and its method live in different scopes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(529)]
		public extern virtual void Log([In] int level, [In] [MarshalAs(UnmanagedType.BStr)] string ident, [In] [MarshalAs(UnmanagedType.BStr)] string Log);

		[DispId(530)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void WaitForAttachment([In] int milliseconds);

		/// <summary>
		/// The bool crosses as a VARIANT_BOOL, the default marshaling for bool on COM interface
		/// methods, not as a four-byte Win32 BOOL.
		/// </summary>
		[DispId(531)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void EnableVerboseErrors([In] bool state);

		/// <summary>
		/// Explicit IJalvavan members are reachable only through an IJalvavan reference; they bind by
		/// interface slot order, so their order must follow the interface.
		/// </summary>
		extern string IJalvavan.DeviceType
		{
			// Only a getter exists, so the device type cannot be set from .NET. The marshaler
			// turns the returned BSTR into a managed string and frees the BSTR.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern int IJalvavan.SerialNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		extern string IJalvavan.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Label is the only writable IJalvavan property; the setter passes the value in as a BSTR.
		/// </summary>
		extern string IJalvavan.Label
		{
			// Each read makes a fresh call into the COM object and builds a new managed string,
			// because nothing is cached on the managed side.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The new label is passed as an [In] BSTR, so nothing the COM object does to that
			// buffer comes back to the caller.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			set;
		}

		extern bool IJalvavan.IsAttached
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		extern int IJalvavan.DeviceVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		extern string IJalvavan.LibraryVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Duplicates the public Open so the same COM slot also answers through an IJalvavan
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Open([In] [Optional] int SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemote([In] [MarshalAs(UnmanagedType.BStr)] [Optional] string ServerID, [In] [Optional] int SerialNumber, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string Password);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemoteIP([In] [MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In] [Optional] int SerialNumber, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string Password);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Close();

		/// <summary>
		/// The member is spelled port in lower case because an explicit implementation must match
		/// the IJalvavan declaration exactly.
		/// </summary>
		extern int IJalvavan.port
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		extern string IJalvavan.Address
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IJalvavan.ServerID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IJalvavan.IsAttachedToServer
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.EnableLogging([In] int level, [In] [MarshalAs(UnmanagedType.BStr)] string file);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.DisableLogging();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Log([In] int level, [In] [MarshalAs(UnmanagedType.BStr)] string ident, [In] [MarshalAs(UnmanagedType.BStr)] string Log);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.WaitForAttachment([In] int milliseconds);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.EnableVerboseErrors([In] bool state);
		/// <summary>
		/// Adding a handler makes the runtime connect to the COM event source named in
		/// ComSourceInterfaces, and removing handlers lets it disconnect; the class itself stores
		/// no delegates.
		/// </summary>
		public virtual extern event _IJalvavanLEDEvents_OnAttachEventHandler OnAttach;
		public virtual extern event _IJalvavanLEDEvents_OnDetachEventHandler OnDetach;
		public virtual extern event _IJalvavanLEDEvents_OnErrorEventHandler OnError;
		public virtual extern event _IJalvavanLEDEvents_OnServerConnectEventHandler OnServerConnect;
		public virtual extern event _IJalvavanLEDEvents_OnServerDisconnectEventHandler OnServerDisconnect;
	}
}
