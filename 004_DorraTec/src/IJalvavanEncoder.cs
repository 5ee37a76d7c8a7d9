/*
 * Declares the encoder's COM interface for the .NET runtime. No member has a managed body, so each
 * call is passed to the COM object that the interface was obtained from. Early-bound callers use
 * vtable slots in declaration order, so inserting or reordering members shifts every later slot.
 * Late-bound callers find members by DispId instead. The open, close and logging members reuse ids
 * 519 to 531 from the other device interfaces, while the property ids from 257 up belong to this
 * interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// FDual plus FDispatchable: calls can go through the vtable or through IDispatch by DispId.
	/// </summary>
	[ComImport]
	[Guid("50484945-4745-5453-1000-00000000000E")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IJalvavanEncoder : IJalvavan
	{
		/// <summary>
		/// Optional lets a caller leave the serial number out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(519)]
		void Open([In, Optional] int SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(520)]
		void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		/// <summary>
		/// Unlike in OpenRemote, the address and port here are required; only the serial number and
		/// password may be left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(521)]
		void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(522)]
		void Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(527)]
		void EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(528)]
		void DisableLogging();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(529)]
		void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(530)]
		void WaitForAttachment([In] int milliseconds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(531)]
		void EnableVerboseErrors([In] bool state);

		/// <summary>
		/// This interface declares only a getter for InputState, so it is a read-only indexed
		/// property here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(257)]
		bool get_InputState([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(263)]
		int get_IndexPosition([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(264)]
		bool get_Enabled([In] int Index);

		/// <summary>
		/// Shares DispId 264 with get_Enabled, so IDispatch sees one read-write indexed property;
		/// pVal carries the value to write.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(264)]
		void set_Enabled([In] int Index, [In] bool pVal);

		/// <summary>
		/// FHidden hides this property from type-library browsers. It stays callable, and its getter
		/// and setter share DispId 260.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(260)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		int get_EncoderPosition([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(260)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void set_EncoderPosition([In] int Index, [In] int pVal);
	}
}
