/*
 * Declares a COM-imported RFID class; every member is extern, and the runtime forwards each call
 * to the native object it creates from the class GUID on the attributes. Each shared open, close,
 * logging and wait method appears twice: once as a public virtual member with a DISPID, and once
 * as an explicit IJalvavan implementation. A call therefore reaches the native object whether the
 * caller holds the class or an IJalvavan reference. The shared properties exist only in explicit
 * form, and events are wired through the source interface named in ComSourceInterfaces.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Runtime-callable wrapper for the COM RFID class; it declares the same IJalvavan members with
	/// the same DISPIDs as the pH sensor class, so both must change together if the shared
	/// interface changes.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-3000-000000000007"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("DorraTec._IJalvavanRFIDEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
	public class JalvavanRFIDClass : IJalvavanRFID, JalvavanRFID, _IJalvavanRFIDEvents_Event, IJalvavan
	{
		[DispId(519), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([In][Optional] int SerialNumber);

		/// <summary>
		/// All three parameters are optional in the COM signature, whereas OpenRemoteIP below
		/// requires the address and the port.
		/// </summary>
		[DispId(520), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenRemote([In][Optional][MarshalAs(UnmanagedType.BStr)] string ServerID, [In][Optional] int SerialNumber, [In][Optional][MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Open([In][Optional] int SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemote([In][Optional][MarshalAs(UnmanagedType.BStr)] string ServerID, [In][Optional] int SerialNumber, [In][Optional][MarshalAs(UnmanagedType.BStr)] string Password);

		[DispId(521), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In][Optional] int SerialNumber, [In][Optional][MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In][Optional] int SerialNumber, [In][Optional][MarshalAs(UnmanagedType.BStr)] string Password);

		[DispId(522), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Close();

		/// <summary>
		/// DispIds 527 to 531 must equal the IDs the native object reports for these members, or a
		/// late-bound caller looking a member up by ID would invoke something else.
		/// </summary>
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

		/// <summary>
		/// The wait length goes to the native object unchanged; nothing on the managed side checks
		/// zero or negative values.
		/// </summary>
		[DispId(530), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WaitForAttachment([In] int milliseconds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.WaitForAttachment([In] int milliseconds);

		[DispId(531), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnableVerboseErrors([In] bool state);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.EnableVerboseErrors([In] bool state);

		/// <summary>
		/// This and the following properties are declared only as explicit IJalvavan members, so
		/// code holding a JalvavanRFIDClass reference must cast to an interface before reading
		/// them.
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
		/// Label is the only shared property here with a setter; the value is marshaled in as a
		/// BSTR, and a read turns the returned BSTR into a new managed string.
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
		/// The event accessors are extern like the methods; adding or removing a handler goes
		/// through the runtime's COM event support for the source interface on the class
		/// attributes.
		/// </summary>
		public virtual extern event _IJalvavanRFIDEvents_OnAttachEventHandler OnAttach;
		public virtual extern event _IJalvavanRFIDEvents_OnDetachEventHandler OnDetach;
		public virtual extern event _IJalvavanRFIDEvents_OnErrorEventHandler OnError;
		public virtual extern event _IJalvavanRFIDEvents_OnServerConnectEventHandler OnServerConnect;
		public virtual extern event _IJalvavanRFIDEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		/// <summary>
		/// OnTag, OnTagLost and OnOutputChange are specific to this class; the first five events
		/// match the set on the other device classes.
		/// </summary>
		public virtual extern event _IJalvavanRFIDEvents_OnTagEventHandler OnTag;
		public virtual extern event _IJalvavanRFIDEvents_OnTagLostEventHandler OnTagLost;
		public virtual extern event _IJalvavanRFIDEvents_OnOutputChangeEventHandler OnOutputChange;
	}
}
