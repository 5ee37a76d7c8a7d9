/*
 * Declares a dispatch-only COM event interface for the interface kit. Besides the shared attach,
 * detach, error and server events, it reports input changes, sensor value changes and output
 * changes. Each call is dispatched by its DispId, so those numbers must not change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace DorraTec
{
	[ComImport]
	[Guid("50484945-4745-5453-2000-000000000003")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IJalvavanInterfaceKitEvents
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

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnInputChange([In] int Index, [In] bool NewState);

		/// <summary>
		/// Unlike the bool input and output events, this one sends an int SensorValue for the given
		/// Index.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnSensorChange([In] int Index, [In] int SensorValue);

		/// <summary>
		/// Has the same signature as OnInputChange. Only the DispId, 8 instead of 6, tells the two
		/// events apart when they are dispatched.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnOutputChange([In] int Index, [In] bool NewState);
	}
}
