/*
 * Declares a COM dual interface that the runtime wraps around a native object rather than one
 * implemented in .NET. Its members open a local device by serial number or a remote one by server
 * ID or by IP and port, handle logging and waiting for attachment, and read or write per-index
 * values through get_/set_ methods. Each getter and setter pair shares one DispId, so late-bound
 * callers see a single indexed property.
 */
namespace DorraTec
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	

	/// <summary>
	/// Member declaration order here fixes the dual interface's vtable slots, so reordering or
	/// inserting members changes which native method a call reaches.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("50484945-4745-5453-1000-00000000000B")]
	public interface IJalvavanMotorControl : IJalvavan
	{
		[DispId(0x207)]
		void Open([In, Optional] int SerialNumber);

		/// <summary>
		/// DispId 520 equals 0x208, one above Open's 0x207; the mixed decimal and hex forms name
		/// consecutive ids.
		/// </summary>
		[DispId(520)]
		void OpenRemote([In, MarshalAs(UnmanagedType.BStr), Optional] string ServerID, [In, Optional] int SerialNumber, [In, MarshalAs(UnmanagedType.BStr), Optional] string Password);

		[DispId(521)]
		void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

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

		[DispId(0x101), SpecialName]
		double get_Acceleration([In] int Index);

		[DispId(0x101), SpecialName]
		void set_Acceleration([In] int Index, [In] double pVal);

		[DispId(0x104), SpecialName]
		bool get_InputState([In] int Index);

		[SpecialName, DispId(0x105)]
		double get_Current([In] int Index);

		[SpecialName, DispId(0x106)]
		double get_AccelerationMin([In] int Index);

		[DispId(0x107), SpecialName]
		double get_AccelerationMax([In] int Index);

		/// <summary>
		/// FHidden marks this member as hidden in the type library; get and set still share one
		/// DispId.
		/// </summary>
		[SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x108)]
		double get_MotorSpeed([In] int Index);

		[SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x108)]
		void set_MotorSpeed([In] int Index, [In] double pVal);
	}
}
