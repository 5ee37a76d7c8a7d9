/*
 * Exposes a COM motor controller object to .NET. Constructing the class creates the COM object
 * named by its Guid, and the runtime supplies every method, property accessor and event by
 * forwarding to it. The public members cover the shared session and logging calls plus
 * motor-specific indexed properties such as acceleration, current and input state, each addressed
 * by an Index argument. The session calls can also be reached through explicit IJalvavan members.
 * Eight events are bound to the COM event source named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DorraTec
{
	
	/// <summary>
	/// Wrapper for the DC motor controller; it shares the IJalvavan member set and dispatch numbers
	/// 519 to 531 with the LED class, so both behave alike through IJalvavan.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("DorraTec._IJalvavanMotorControlEvents\0\0")]
	[Guid("50484945-4745-5453-3000-00000000000B")]
	[ComImport()]
	public class JalvavanMotorControlClass : IJalvavanMotorControl, JalvavanMotorControl, _IJalvavanMotorControlEvents_Event, IJalvavan
	{

		/// <summary>
		/// Same dispatch number as JalvavanLEDClass.Open; the shared IJalvavan layout relies on these
		/// numbers staying in step across device classes.
		/// </summary>
		[DispId(519)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Open([In] [Optional] int SerialNumber);

		/// <summary>
		/// SerialNumber and Password may be omitted. The server ID is an [In] BSTR that the
		/// marshaler frees after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(520)]
		public extern virtual void OpenRemote([In] [MarshalAs(UnmanagedType.BStr)] [Optional] string ServerID, [In] [Optional] int SerialNumber, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string Password);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(521)]
		public extern virtual void OpenRemoteIP([In] [MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In] [Optional] int SerialNumber, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string Password);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(522)]
		public extern virtual void Close();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(527)]
		public extern virtual void EnableLogging([In] int level, [In] [MarshalAs(UnmanagedType.BStr)] string file);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(528)]
		public extern virtual void DisableLogging();

		[DispId(529)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Log([In] int level, [In] [MarshalAs(UnmanagedType.BStr)] string ident, [In] [MarshalAs(UnmanagedType.BStr)] string Log);

		/// <summary>
		/// The COM object carries out the wait. milliseconds is passed as given, with no managed
		/// clamping of zero or negative values.
		/// </summary>
		[DispId(530)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void WaitForAttachment([In] int milliseconds);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(531)]
		public extern virtual void EnableVerboseErrors([In] bool state);

		/// <summary>
		/// This getter and the setter below share DispId 257, as a COM property get/put pair does;
		/// late-bound callers are told apart by the get or put invoke kind.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(257)]
		[SpecialName]
		public extern virtual double get_Acceleration([In] int Index);

		/// <summary>
		/// No managed code compares pVal with anything before the call; the value and Index go
		/// straight to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(257)]
		[SpecialName]
		public extern virtual void set_Acceleration([In] int Index, [In] double pVal);

		/// <summary>
		/// This is a read-only indexed property: there is no set_InputState, so input states can
		/// only be read.
		/// </summary>
		[DispId(260)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual bool get_InputState([In] int Index);

		/// <summary>
		/// The COM object computes the returned double. The wrapper has no fields and no cache, so
		/// each call reads a fresh value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(261)]
		public extern virtual double get_Current([In] int Index);

		/// <summary>
		/// The minimum and maximum are separate COM calls, so a caller that needs both makes two
		/// round trips.
		/// </summary>
		[SpecialName]
		[DispId(262)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual double get_AccelerationMin([In] int Index);

		[DispId(263)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual double get_AccelerationMax([In] int Index);

		/// <summary>
		/// FHidden hides the member from tools that read the type library, but it does not restrict
		/// calls; get_MotorSpeed stays public.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(264)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public extern virtual double get_MotorSpeed([In] int Index);

		/// <summary>
		/// Shares DispId 264 with get_MotorSpeed, so the two form one hidden indexed property.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(264)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void set_MotorSpeed([In] int Index, [In] double pVal);

		/// <summary>
		/// Explicit IJalvavan implementation mirroring the public members; the slot order must match
		/// the interface for vtable binding.
		/// </summary>
		extern string IJalvavan.DeviceType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Calls through an IJalvavan reference obtain that interface from the COM object and use
		/// its slots, so no DispId is declared on the explicit members.
		/// </summary>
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

		extern string IJalvavan.Label
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// These setter attributes list In before MarshalAs, the reverse of the LED class.
			// Attribute order has no effect on marshaling.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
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
		/// This member also has no body. A caller holding an IJalvavan reference lands here rather
		/// than on the public virtual Open.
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
		/// The lower-case spelling matches the IJalvavan declaration; an explicit implementation
		/// must use the interface member's exact name to compile.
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

		/// <summary>
		/// Like the public WaitForAttachment, the value goes to the COM object unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.WaitForAttachment([In] int milliseconds);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.EnableVerboseErrors([In] bool state);
		/// <summary>
		/// The first five events match the LED and manager sets by name. Subscribing to any event
		/// here connects to _IJalvavanMotorControlEvents.
		/// </summary>
		public virtual extern event _IJalvavanMotorControlEvents_OnAttachEventHandler OnAttach;
		public virtual extern event _IJalvavanMotorControlEvents_OnDetachEventHandler OnDetach;
		public virtual extern event _IJalvavanMotorControlEvents_OnErrorEventHandler OnError;
		public virtual extern event _IJalvavanMotorControlEvents_OnServerConnectEventHandler OnServerConnect;
		public virtual extern event _IJalvavanMotorControlEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		/// <summary>
		/// This event and the two after it exist only on the motor controller; the LED class
		/// declares no counterparts.
		/// </summary>
		public virtual extern event _IJalvavanMotorControlEvents_OnInputChangeEventHandler OnInputChange;
		public virtual extern event _IJalvavanMotorControlEvents_OnVelocityChangeEventHandler OnVelocityChange;
		public virtual extern event _IJalvavanMotorControlEvents_OnMotorChangeEventHandler OnMotorChange;
	}
}
