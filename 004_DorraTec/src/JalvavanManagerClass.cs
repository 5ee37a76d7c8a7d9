/*
 * Wraps a COM manager object that lists devices by index and raises attach, detach, error and
 * server events. Creating the class creates the COM object named by its Guid, and the runtime
 * forwards every member call to it. Open starts a local session, and OpenRemote or OpenRemoteIP
 * reach a server by ID or by address.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DorraTec
{
	
	/// <summary>
	/// Manager wrapper that lists attached devices; it does not implement IJalvavan, so it has no
	/// serial, label or logging members of its own.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("50484945-4745-5453-3000-000000000002")]
	[ComSourceInterfaces("DorraTec._IJalvavanManagerEvents\0\0")]
	[ComImport()]
	public class JalvavanManagerClass : IJalvavanManager, JalvavanManager, _IJalvavanManagerEvents_Event
	{

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(257)]
		public extern virtual void Open();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(258)]
		public extern virtual void Close();

		/// <summary>
		/// SpecialName marks this as the getter of an indexed COM property. C# cannot declare such
		/// a property, so callers invoke get_DeviceName(Index) as a method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(260)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_DeviceName([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(261)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_DeviceLabel([In] int Index);

		/// <summary>
		/// There is no managed bounds check on Index. Any failure HRESULT returned by the COM
		/// object is thrown as an exception by the runtime.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(262)]
		public extern virtual int get_DeviceSerial([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(263)]
		[SpecialName]
		public extern virtual int get_DeviceVersion([In] int Index);

		/// <summary>
		/// Unlike the device classes' OpenRemote, this method takes no SerialNumber; only ServerID
		/// and Password are passed, and both may be omitted.
		/// </summary>
		[DispId(264)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void OpenRemote([In] [MarshalAs(UnmanagedType.BStr)] [Optional] string ServerID, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string Password);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(265)]
		public extern virtual void OpenRemoteIP([In] [MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string Password);
		/// <summary>
		/// Subscribing to any of these five events connects to the _IJalvavanManagerEvents source.
		/// </summary>
		public virtual extern event _IJalvavanManagerEvents_OnAttachEventHandler OnAttach;
		public virtual extern event _IJalvavanManagerEvents_OnDetachEventHandler OnDetach;
		public virtual extern event _IJalvavanManagerEvents_OnErrorEventHandler OnError;
		public virtual extern event _IJalvavanManagerEvents_OnServerConnectEventHandler OnServerConnect;
		public virtual extern event _IJalvavanManagerEvents_OnServerDisconnectEventHandler OnServerDisconnect;
	}
}
