/*
 * Wraps a COM infrared device class for .NET: every method, property and event is extern with
 * InternalCall, so the runtime forwards each call to the COM object that `new` creates from the
 * class Guid, and no managed code runs here. Public members are reached by their DispId, while the
 * explicit IJalvavan members reach the same object through that interface. Device properties such
 * as SerialNumber and IsAttached are visible only after a cast to IJalvavan. Codes go out and come
 * back through caller-supplied arrays and a JalvavanIR_CodeInfo, and the eight events are wired to
 * the COM source interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DorraTec
{
	/// <summary>
	/// Shares its Guid suffix with JalvavanIR_CodeInfo but differs in the group field, so they are
	/// distinct Guids.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("DorraTec._IJalvavanIREvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484945-4745-5453-3000-000000000016")]
	public class JalvavanIRClass : IJalvavanIR, JalvavanIR, _IJalvavanIREvents_Event, IJalvavan
	{
		/// <summary>
		/// DispIds 519 to 522 and 527 to 531 are repeated in the interface kit wrapper, so these
		/// shared open, close and logging members keep the same dispatch numbers across device
		/// classes; a changed number would no longer match the COM object's dispatch entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(519)]
		public virtual extern void Open([In][Optional] int SerialNumber);
		/// <summary>
		/// All three parameters carry Optional, unlike OpenRemoteIP below, where IPAddress and port
		/// must always be given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(520)]
		public virtual extern void OpenRemote([In][MarshalAs(UnmanagedType.BStr)][Optional] string ServerID, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(521)]
		public virtual extern void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
		/// <summary>
		/// Close is declared twice, here and as IJalvavan.Close further down; which one is called
		/// depends only on whether the caller holds a class reference or an IJalvavan reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(522)]
		public virtual extern void Close();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(527)]
		public virtual extern void EnableLogging([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string file);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(528)]
		public virtual extern void DisableLogging();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(529)]
		public virtual extern void Log([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string ident, [In][MarshalAs(UnmanagedType.BStr)] string Log);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(530)]
		public virtual extern void WaitForAttachment([In] int milliseconds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(531)]
		public virtual extern void EnableVerboseErrors([In] bool state);
		/// <summary>
		/// Both arguments go by ref, so the struct is marshaled with the fixed layout of
		/// JalvavanIR_CodeInfo; the array-size rule stated for getLastLearnedCode applies here too,
		/// because the struct is passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(256)]
		public virtual extern void Transmit([In] ref Array data, [In] ref JalvavanIR_CodeInfo codeInfo);
		/// <summary>
		/// TransmitRepeat takes no arguments, so whatever it repeats must already be held by the
		/// COM object rather than passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(257)]
		public virtual extern void TransmitRepeat();
		/// <summary>
		/// TransmitRaw bypasses JalvavanIR_CodeInfo: length, carrier frequency, duty cycle and gap
		/// are passed as separate ints alongside the raw array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(258)]
		public virtual extern void TransmitRaw([In] ref Array data, [In] int length, [In] int carrierFrequency, [In] int dutyCyle, [In] int gap);
		/// <summary>
		/// data and dataLength are both In and Out, so the caller passes a buffer and a count in
		/// and reads the values written back after the call; getLastCode adds bitCount the same
		/// way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(259)]
		public virtual extern void getRawData([In, Out] ref Array data, [In, Out] ref int dataLength);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(260)]
		public virtual extern void getLastCode([In, Out] ref Array data, [In, Out] ref int dataLength, [In, Out] ref int bitCount);
		/// <summary>
		/// Fills codeInfo in place, so its array fields must have the sizes declared in
		/// JalvavanIR_CodeInfo.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(261)]
		public virtual extern void getLastLearnedCode([In, Out] ref Array data, [In, Out] ref int dataLength, [In, Out] ref JalvavanIR_CodeInfo codeInfo);
		/// <summary>
		/// Explicit IJalvavan members carry no DispId and bind through the IJalvavan vtable, so that
		/// interface's member order must stay as declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Open([In][Optional] int SerialNumber);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemote([In][MarshalAs(UnmanagedType.BStr)][Optional] string ServerID, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Close();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.EnableLogging([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string file);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.DisableLogging();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Log([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string ident, [In][MarshalAs(UnmanagedType.BStr)] string Log);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.WaitForAttachment([In] int milliseconds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.EnableVerboseErrors([In] bool state);
		/// <summary>
		/// These property getters exist only as explicit IJalvavan members, so code holding a
		/// JalvavanIRClass reference must cast to IJalvavan to read DeviceType, SerialNumber or the
		/// rest.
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
		/// BStr marshaling is declared separately for the getter's return value and the setter's
		/// value parameter, so both directions convert through a BSTR.
		/// </summary>
		extern string IJalvavan.Label
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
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
		/// The lowercase name port must stay as written, because an explicit implementation has to
		/// match the interface member name exactly.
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
		/// Adding a handler to one of these extern events connects to the source interface named in
		/// ComSourceInterfaces, whose string lists interface names separated by null characters and
		/// ends with a double null.
		/// </summary>
		public virtual extern event _IJalvavanIREvents_OnAttachEventHandler OnAttach;
		public virtual extern event _IJalvavanIREvents_OnDetachEventHandler OnDetach;
		public virtual extern event _IJalvavanIREvents_OnErrorEventHandler OnError;
		public virtual extern event _IJalvavanIREvents_OnServerConnectEventHandler OnServerConnect;
		public virtual extern event _IJalvavanIREvents_OnServerDisconnectEventHandler OnServerDisconnect;
		/// <summary>
		/// OnCode, OnLearn and OnRawData are specific to this class; the five events above match
		/// the interface kit wrapper's by name, though their delegate types differ.
		/// </summary>
		public virtual extern event _IJalvavanIREvents_OnCodeEventHandler OnCode;
		public virtual extern event _IJalvavanIREvents_OnLearnEventHandler OnLearn;
		public virtual extern event _IJalvavanIREvents_OnRawDataEventHandler OnRawData;
	}
}
