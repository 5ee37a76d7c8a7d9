/*
 * Declares the infrared device's COM interface. The managed side holds no code, and each call runs
 * in the COM object, either early-bound through vtable slots in declaration order or late-bound by
 * DispId. The members from DispId 256 up are plain methods, not properties. Some hand arrays to
 * the COM object, and others fill caller-supplied arrays and counts.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComImport]
	[Guid("50484945-4745-5453-1000-000000000016")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IJalvavanIR : IJalvavan
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(519)]
		void Open([In, Optional] int SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(520)]
		void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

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
		/// Both arguments are passed by reference but marked In only, so the marshaler copies them
		/// into the call and does not copy any changes back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(256)]
		void Transmit([In] ref Array data, [In] ref JalvavanIR_CodeInfo codeInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(257)]
		void TransmitRepeat();

		/// <summary>
		/// Only the array goes by reference; length, carrierFrequency, dutyCyle and gap are passed
		/// by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(258)]
		void TransmitRaw([In] ref Array data, [In] int length, [In] int carrierFrequency, [In] int dutyCyle, [In] int gap);

		/// <summary>
		/// In and Out on both ref parameters make the marshaler copy the array and the length into
		/// the call and back out afterwards, so the caller sees what the COM object stored in them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(259)]
		void getRawData([In, Out] ref Array data, [In, Out] ref int dataLength);

		/// <summary>
		/// Follows the same in-and-out pattern as getRawData, with a third int, bitCount, also
		/// written back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(260)]
		void getLastCode([In, Out] ref Array data, [In, Out] ref int dataLength, [In, Out] ref int bitCount);

		/// <summary>
		/// Here the third written-back value is a JalvavanIR_CodeInfo structure rather than a
		/// count, and it is copied back just like the array and the length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(261)]
		void getLastLearnedCode([In, Out] ref Array data, [In, Out] ref int dataLength, [In, Out] ref JalvavanIR_CodeInfo codeInfo);
	}
}
