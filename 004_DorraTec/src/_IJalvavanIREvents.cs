/*
 * Declares a dispatch-only COM event interface for the IR component. It reports attach, detach,
 * errors and server connection changes, plus decoded codes, learned codes and raw data. IDispatch
 * routes each call by its DispId, so those numbers must stay as they are.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace DorraTec
{
	[ComImport]
	[Guid("50484945-4745-5453-2000-000000000016")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IJalvavanIREvents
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
		/// The data arrives as a System.Array passed by reference, and its length is given
		/// separately in dataLength. OnLearn and OnRawData pass data the same way.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCode([In] ref Array data, [In] int dataLength, [In] int bitCount, [In] bool repeat);

		/// <summary>
		/// Along with the data array, this event passes a JalvavanIR_CodeInfo structure by
		/// reference.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnLearn([In] ref Array data, [In] int dataLength, [In] ref JalvavanIR_CodeInfo codeInfo);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnRawData([In] ref Array data, [In] int dataLength);
	}
}
