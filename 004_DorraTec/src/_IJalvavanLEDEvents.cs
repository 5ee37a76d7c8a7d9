/*
 * Declares the dispatch-only COM event interface for the LED component. It has only the five
 * events shared with the other device interfaces: attach, detach, error, server connect and server
 * disconnect, with DispIds 1 to 5. It has no device-specific change events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace DorraTec
{
	[ComImport]
	[Guid("50484945-4745-5453-2000-00000000000D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IJalvavanLEDEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAttach();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDetach();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnError([In][MarshalAs(UnmanagedType.BStr)] string Description, [In][ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnServerConnect();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnServerDisconnect();
	}
}
