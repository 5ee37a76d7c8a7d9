/*
 * Declares a COM dual interface, backed by a native object through the runtime wrapper, with the
 * same connection, logging and attachment-wait members and DispIds as its sibling interfaces and
 * nothing device-specific.
 */
namespace DorraTec
{
	using System;
	using System.Runtime.InteropServices;
	

	[ComImport, Guid("50484945-4745-5453-1000-000000000007"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IJalvavanRFID : IJalvavan
	{
		[DispId(0x207)]
		void Open([Optional, In] int SerialNumber);

		[DispId(520)]
		void OpenRemote([Optional, MarshalAs(UnmanagedType.BStr), In] string ServerID, [In, Optional] int SerialNumber, [MarshalAs(UnmanagedType.BStr), Optional, In] string Password);

		[DispId(0x209)]
		void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [MarshalAs(UnmanagedType.BStr), In, Optional] string Password);

		[DispId(0x20a)]
		void Close();

		[DispId(0x20f)]
		void EnableLogging([In] int level, [MarshalAs(UnmanagedType.BStr), In] string file);

		[DispId(0x210)]
		void DisableLogging();

		/// <summary>
		/// The parameter named Log does not clash with the method name, because parameter names
		/// live in their own scope.
		/// </summary>
		[DispId(0x211)]
		void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);

		/// <summary>
		/// DispId 530 is 0x212, which places it between the logging ids and EnableVerboseErrors at
		/// 0x213.
		/// </summary>
		[DispId(530)]
		void WaitForAttachment([In] int milliseconds);

		[DispId(0x213)]
		void EnableVerboseErrors([In] bool state);
	}
}
