/*
 * Declares a dispatch-only COM event interface that a COM component calls to report attach,
 * detach, errors, server connection changes, input state changes and position changes. Calls come
 * through IDispatch and are matched to methods by DispId. The DispId numbers, not the method order
 * or names, must therefore agree with the component's type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace DorraTec
{
	/// <summary>
	/// The Guid must equal the component's event interface ID, or the connection to the component's
	/// events fails.
	/// </summary>
	[ComImport]
	[Guid("50484945-4745-5453-2000-00000000000E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IJalvavanEncoderEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAttach();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDetach();

		/// <summary>
		/// The Description string is marshalled as a BSTR, and SCODE is typed by the
		/// JalvavanCOM_Error alias.
		/// </summary>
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
		/// Sends three ints by value, in the order Index, Time, EncoderDisplacement.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnPositionChange([In] int Index, [In] int Time, [In] int EncoderDisplacement);
	}
}
