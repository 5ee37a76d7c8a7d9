/*
 * Declares the LED device's COM interface, which adds nothing beyond the open, close, logging and
 * attachment members, each with the same DispId it has on the other device interfaces. Calls reach
 * the COM object either through vtable slots in declaration order or through IDispatch by id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComImport]
	[Guid("50484945-4745-5453-1000-00000000000D")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IJalvavanLED : IJalvavan
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(519)]
		void Open([In, Optional] int SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(520)]
		void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		/// <summary>
		/// The IP address and port carry no Optional mark, so callers must supply them; the serial
		/// number and password can be left out.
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
	}
}
