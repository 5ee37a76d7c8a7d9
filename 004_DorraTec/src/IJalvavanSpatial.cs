/*
 * Declares a COM dual interface that reads per-index values and their min and max bounds through
 * indexed get_ methods. It also has calls that adjust or reset correction parameters and one that
 * zeroes a reading. The correction parameters are write-only: they are set in a single set_ call
 * and restored by a separate reset call.
 */
namespace DorraTec
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	

	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, Guid("50484945-4745-5453-1000-000000000017")]
	public interface IJalvavanSpatial : IJalvavan
	{
		[DispId(0x207)]
		void Open([In, Optional] int SerialNumber);

		[DispId(520)]
		void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		[DispId(0x209)]
		void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);

		[DispId(0x20a)]
		void Close();

		[DispId(0x20f)]
		void EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);

		[DispId(0x210)]
		void DisableLogging();

		[DispId(0x211)]
		void Log([In] int level, [MarshalAs(UnmanagedType.BStr), In] string ident, [MarshalAs(UnmanagedType.BStr), In] string Log);

		[DispId(530)]
		void WaitForAttachment([In] int milliseconds);

		[DispId(0x213)]
		void EnableVerboseErrors([In] bool state);

		[DispId(0x104), SpecialName]
		double get_AccelerationMin([In] int Index);

		[DispId(0x105), SpecialName]
		double get_AccelerationMax([In] int Index);

		[DispId(0x106), SpecialName]
		double get_angularRate([In] int Index);

		[DispId(0x107), SpecialName]
		double get_AngularRateMin([In] int Index);

		[DispId(0x108), SpecialName]
		double get_AngularRateMax([In] int Index);

		[DispId(0x109), SpecialName]
		double get_magneticField([In] int Index);

		[SpecialName, DispId(0x10a)]
		double get_MagneticFieldMin([In] int Index);

		[DispId(0x10b), SpecialName]
		double get_MagneticFieldMax([In] int Index);

		/// <summary>
		/// This has no matching getter and takes all thirteen values at once, so none can be
		/// changed alone. The argument order must match the native signature exactly, because every
		/// parameter is a double and a swapped pair still compiles.
		/// </summary>
		[DispId(0x10f), SpecialName]
		void set_CompassCorrectionParameters([In] double magField, [In] double offset0, [In] double offset1, [In] double offset2, [In] double gain0, [In] double gain1, [In] double gain2, [In] double T0, [In] double T1, [In] double T2, [In] double T3, [In] double T4, [In] double p12);

		[DispId(0x110)]
		void zeroGyro();

		[DispId(0x111)]
		void resetCompassCorrectionParameters();
	}
}
