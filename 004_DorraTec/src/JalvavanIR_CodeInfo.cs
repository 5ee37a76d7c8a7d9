/*
 * Describes one infrared code for Transmit and getLastLearnedCode as a sequential struct packed to
 * 4 bytes: five ints, 2+2+2+26 inline ints, min_repeat, 16 inline bytes and two trailing ints give
 * 176 bytes in all.
 */
using System;
using System.Runtime.InteropServices;
namespace DorraTec
{
	[Guid("50484945-4745-5453-2000-800900000016"), StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct JalvavanIR_CodeInfo
	{
		public int bitCount;
		public int encoding;
		public int length;
		public int gap;
		public int trail;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
		public int[] header;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
		public int[] one;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
		public int[] zero;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=26)]
		public int[] repeat;
		public int min_repeat;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
		public byte[] toggle_mask;
		public int carrierFrequency;
		public int dutyCycle;
	}
}
