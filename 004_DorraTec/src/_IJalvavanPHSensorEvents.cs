/*
 * Declares the dispatch-only COM event interface for the pH sensor. It has the shared attach,
 * detach, error and server events plus one reading event. Each call is routed by DispId through
 * IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace DorraTec
{
	[ComImport]
	[Guid("50484945-4745-5453-2000-000000000015")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IJalvavanPHSensorEvents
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

		/// <summary>
		/// Passes only the new reading as a double. There is no index, unlike the per-index change
		/// events of the other devices.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnPHChange([In] double PH);
	}
}
