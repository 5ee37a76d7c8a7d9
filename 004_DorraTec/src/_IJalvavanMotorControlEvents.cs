/*
 * Declares the dispatch-only COM event interface for motor control. Besides the shared attach,
 * detach, error and server events, it reports input changes and two double-valued per-index
 * events. The component calls each method by DispId, so the numbers and parameter types must match
 * its type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace DorraTec
{
	[ComImport]
	[Guid("50484945-4745-5453-2000-00000000000B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IJalvavanMotorControlEvents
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
		/// Carries the index and the new value as a double. OnMotorChange has the same signature
		/// but uses DispId 8.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnVelocityChange([In] int Index, [In] double newVal);

		/// <summary>
		/// FHidden only hides this method from type-library browsers. Calls made with DispId 8 are
		/// still dispatched to it.
		/// </summary>
		[DispId(8)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMotorChange([In] int Index, [In] double newVal);
	}
}
