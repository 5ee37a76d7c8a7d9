/*
 * Lays out one record for COM in declared order with 8-byte packing: three inline arrays of
 * exactly three doubles each, followed by two int time fields.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("50484945-4745-5453-2000-800900000017"), StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct JalvavanSpatial_SpatialEventData
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=3, ArraySubType=(UnmanagedType)0x50)]
        public double[] Acceleration;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=3, ArraySubType=(UnmanagedType)0x50)]
        public double[] angularRate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=3, ArraySubType=(UnmanagedType)0x50)]
        public double[] magneticField;
        public int time_seconds;
        public int time_microseconds;
    }
}
