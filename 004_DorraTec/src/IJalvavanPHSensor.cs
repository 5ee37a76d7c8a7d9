/*
 * Declares a COM dual interface with only the shared open, close, logging, attachment-wait and
 * verbose-error calls and no device values of its own. Its DispIds match those of the other
 * interfaces here, so the same late-bound call works on each.
 */
namespace DorraTec
{
	using System;
	using System.Runtime.InteropServices;
	

	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("50484945-4745-5453-1000-000000000015"), ComImport]
	public interface IJalvavanPHSensor : IJalvavan
	{
		[DispId(0x207)]
		void Open([In, Optional] int SerialNumber);

		[DispId(520)]
		void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [MarshalAs(UnmanagedType.BStr), In, Optional] string Password);

		/// <summary>
		/// Strings are marshalled as BSTR; SerialNumber and Password are Optional so callers may
		/// leave them out, while IPAddress and port must be given.
		/// </summary>
		[DispId(521)]
		void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [Optional, MarshalAs(UnmanagedType.BStr), In] string Password);

		[DispId(0x20a)]
		void Close();

		[DispId(0x20f)]
		void EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);

		[DispId(0x210)]
		void DisableLogging();

		[DispId(0x211)]
		void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);

		[DispId(530)]
		void WaitForAttachment([In] int milliseconds);

		[DispId(0x213)]
		void EnableVerboseErrors([In] bool state);
	}
}
