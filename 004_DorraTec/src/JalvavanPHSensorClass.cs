/*
 * Declares a managed wrapper for a COM coclass: creating it with new asks COM for the object
 * registered under the Guid, and every member call is forwarded to that object. No member has a
 * managed body. Each method, accessor and event is extern and supplied by the runtime's interop
 * layer, so the COM server decides what happens on empty, null or failing input. Connection,
 * logging and attachment-wait methods are public, while device properties are reached only through
 * IJalvavan.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The source-interface string is a null-separated list of names ending in a double null.
	/// ClassInterfaceType.None means no class interface is generated, so callers see only the
	/// implemented interfaces.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-3000-000000000015"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("DorraTec._IJalvavanPHSensorEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
	public class JalvavanPHSensorClass : IJalvavanPHSensor, JalvavanPHSensor, _IJalvavanPHSensorEvents_Event, IJalvavan
	{
		/// <summary>
		/// Each DispId must match the identifier the COM server uses for late-bound IDispatch
		/// calls. C# callers may omit parameters marked Optional.
		/// </summary>
		[DispId(519), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([In][Optional] int SerialNumber);

		[DispId(520), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenRemote([In][Optional][MarshalAs(UnmanagedType.BStr)] string ServerID, [In][Optional] int SerialNumber, [In][Optional][MarshalAs(UnmanagedType.BStr)] string Password);

		/// <summary>
		/// Explicit IJalvavan implementation carries no DispId; it shares the COM slot of the public
		/// Open, so both declarations must stay in step.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Open([In][Optional] int SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemote([In][Optional][MarshalAs(UnmanagedType.BStr)] string ServerID, [In][Optional] int SerialNumber, [In][Optional][MarshalAs(UnmanagedType.BStr)] string Password);

		/// <summary>
		/// Unlike the other open methods, IPAddress and port are not Optional, so callers must
		/// always supply them.
		/// </summary>
		[DispId(521), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In][Optional] int SerialNumber, [In][Optional][MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In][Optional] int SerialNumber, [In][Optional][MarshalAs(UnmanagedType.BStr)] string Password);

		/// <summary>
		/// This public Close is reachable on a class reference; the explicit copy below is reached
		/// only through an IJalvavan reference.
		/// </summary>
		[DispId(522), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Close();

		[DispId(527), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnableLogging([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string file);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.EnableLogging([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string file);

		[DispId(528), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisableLogging();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.DisableLogging();

		[DispId(529), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Log([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string ident, [In][MarshalAs(UnmanagedType.BStr)] string Log);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Log([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string ident, [In][MarshalAs(UnmanagedType.BStr)] string Log);

		[DispId(530), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WaitForAttachment([In] int milliseconds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.WaitForAttachment([In] int milliseconds);

		/// <summary>
		/// In COM interop, a bool parameter marshals by default as VARIANT_BOOL.
		/// </summary>
		[DispId(531), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnableVerboseErrors([In] bool state);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.EnableVerboseErrors([In] bool state);

		/// <summary>
		/// Read-only properties exist only through the explicit IJalvavan implementation, so callers
		/// must cast to IJalvavan to reach them.
		/// </summary>
		extern string IJalvavan.DeviceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern int IJalvavan.SerialNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IJalvavan.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Label is the only property here with a setter, and the value written is marshaled in as
		/// a BSTR.
		/// </summary>
		extern string IJalvavan.Label
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern bool IJalvavan.IsAttached
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IJalvavan.DeviceVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IJalvavan.LibraryVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The lower-case name port must match the IJalvavan member exactly, because explicit
		/// implementations bind by name.
		/// </summary>
		extern int IJalvavan.port
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IJalvavan.Address
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IJalvavan.ServerID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IJalvavan.IsAttachedToServer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// These extern events have no managed backing field; the runtime's COM event support for
		/// the class's source interface handles subscription.
		/// </summary>
		public virtual extern event _IJalvavanPHSensorEvents_OnAttachEventHandler OnAttach;
		public virtual extern event _IJalvavanPHSensorEvents_OnDetachEventHandler OnDetach;
		public virtual extern event _IJalvavanPHSensorEvents_OnErrorEventHandler OnError;
		public virtual extern event _IJalvavanPHSensorEvents_OnServerConnectEventHandler OnServerConnect;
		public virtual extern event _IJalvavanPHSensorEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		public virtual extern event _IJalvavanPHSensorEvents_OnPHChangeEventHandler OnPHChange;
	}
}
