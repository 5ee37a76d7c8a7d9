/*
 * Wraps a COM interface kit device class, built like the IR wrapper: every member is extern with
 * InternalCall, so calls go to the COM object that `new` creates from the class Guid. Its
 * per-index values are indexed COM properties, which C# cannot declare by name, so they appear as
 * SpecialName get_ and set_ methods that take an Index. Open, Close and logging exist both as
 * public DispId members and as explicit IJalvavan members. Device properties are reached only
 * through an IJalvavan cast. Eight events, five of them named like the IR wrapper's, come from the
 * source interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DorraTec
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("DorraTec._IJalvavanInterfaceKitEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484945-4745-5453-3000-000000000003")]
	public class JalvavanInterfaceKitClass : IJalvavanInterfaceKit, JalvavanInterfaceKit, _IJalvavanInterfaceKitEvents_Event, IJalvavan
	{
		/// <summary>
		/// These open, close and logging DispIds match those of the IR wrapper, so code that
		/// dispatches by number treats both device classes alike.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(519)]
		public virtual extern void Open([In][Optional] int SerialNumber);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(520)]
		public virtual extern void OpenRemote([In][MarshalAs(UnmanagedType.BStr)][Optional] string ServerID, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(521)]
		public virtual extern void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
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
		/// Only a getter is declared for InputState, so input states are read-only through this
		/// wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[DispId(259)]
		public virtual extern bool get_InputState([In] int Index);
		/// <summary>
		/// SensorRawValue at 261 and SensorValue at 263 are separate getter-only reads with the
		/// same Index argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[DispId(261)]
		public virtual extern int get_SensorRawValue([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[DispId(262)]
		public virtual extern int get_SensorChangeTrigger([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[DispId(263)]
		public virtual extern int get_SensorValue([In] int Index);
		/// <summary>
		/// DataRateMin at 269 and DataRateMax at 270 have no setters, while DataRate at 268 is
		/// paired with set_DataRate below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[DispId(268)]
		public virtual extern int get_DataRate([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[DispId(269)]
		public virtual extern int get_DataRateMin([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[DispId(270)]
		public virtual extern int get_DataRateMax([In] int Index);
		/// <summary>
		/// The setter shares DispId 262 with get_SensorChangeTrigger, as a COM property's get and
		/// put do, so the two numbers must always change together.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[DispId(262)]
		public virtual extern void set_SensorChangeTrigger([In] int Index, [In] int pVal);
		/// <summary>
		/// The setter shares DispId 268 with get_DataRate; Index selects the entry as in the
		/// getter, and pVal is the value written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[DispId(268)]
		public virtual extern void set_DataRate([In] int Index, [In] int pVal);
		/// <summary>
		/// Explicit IJalvavan members carry no DispId and bind through the IJalvavan vtable, so the
		/// member order of that interface must stay as declared.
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
		/// Like the IR wrapper, these getters can be reached only through an IJalvavan reference,
		/// not through JalvavanInterfaceKitClass itself.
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
		/// Label is the only IJalvavan property with a setter here.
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
		/// The lowercase name port must stay as written, because explicit implementations must
		/// match the interface member name.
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
		/// Adding a handler to any of these extern events connects to the COM source interface
		/// named in ComSourceInterfaces at the top of the class.
		/// </summary>
		public virtual extern event _IJalvavanInterfaceKitEvents_OnAttachEventHandler OnAttach;
		public virtual extern event _IJalvavanInterfaceKitEvents_OnDetachEventHandler OnDetach;
		public virtual extern event _IJalvavanInterfaceKitEvents_OnErrorEventHandler OnError;
		public virtual extern event _IJalvavanInterfaceKitEvents_OnServerConnectEventHandler OnServerConnect;
		public virtual extern event _IJalvavanInterfaceKitEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		/// <summary>
		/// OnInputChange, OnSensorChange and OnOutputChange are specific to the interface kit; the
		/// first five events share names with the IR wrapper but use this class's own delegate
		/// types.
		/// </summary>
		public virtual extern event _IJalvavanInterfaceKitEvents_OnInputChangeEventHandler OnInputChange;
		public virtual extern event _IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler OnSensorChange;
		public virtual extern event _IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler OnOutputChange;
	}
}
