/*
 * Declares a COM interface with its own open and close, plus read-only indexed properties that
 * return a device's name, label, serial and version for a given index. It does not derive from
 * IJalvavan and numbers its ids from 257. Its Open, OpenRemote and OpenRemoteIP therefore take no
 * serial number and use ids 257, 264 and 265, not the device interfaces' 519 to 521.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("50484945-4745-5453-1000-000000000002")]
	public interface IJalvavanManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(257)]
		void Open();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(258)]
		void Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(260)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_DeviceName([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(261)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_DeviceLabel([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(262)]
		int get_DeviceSerial([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(263)]
		int get_DeviceVersion([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(264)]
		void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(265)]
		void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
	}
}
