/*
 * Extends the base device contract with per-index servo settings and readings. As in the
 * accelerometer interface, the base methods are redeclared with new and keep their IJalvavan
 * DispIds. Indexed properties are written as get_ and set_ methods marked SpecialName, and a
 * writable property's two accessors share one DispId. SetServoParameters sets several limits for
 * one index in a single call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("50484945-4745-5453-1000-00000000000C")]
    public interface IJalvavanAdvancedServo : IJalvavan
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(519)]
        new void Open([In] [Optional] int SerialNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(520)]
        new void OpenRemote([In] [Optional] [MarshalAs(UnmanagedType.BStr)] string ServerID, [In] [Optional] int SerialNumber, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(521)]
        new void OpenRemoteIP([In] [MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In] [Optional] int SerialNumber, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(522)]
        new void Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(527)]
        new void EnableLogging([In] int level, [In] [MarshalAs(UnmanagedType.BStr)] string file);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(528)]
        new void DisableLogging();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(529)]
        new void Log([In] int level, [In] [MarshalAs(UnmanagedType.BStr)] string ident, [In] [MarshalAs(UnmanagedType.BStr)] string Log);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(530)]
        new void WaitForAttachment([In] int milliseconds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(531)]
        new void EnableVerboseErrors([In] bool state);

        /// <summary>
        /// The accessor pairs that follow each share a DispId; for example, get_VelocityLimit and
        /// set_VelocityLimit both use 257. IDispatch separates a read from a write by its invoke
        /// flags, so both accessors of a pair must keep the same ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(257)]
        double get_VelocityLimit([In] int Index);

        /// <summary>
        /// The value comes after the index, following the COM property-put convention, so
        /// set_VelocityLimit(2, 5.0) writes 5.0 to index 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(257)]
        void set_VelocityLimit([In] int Index, [In] double pVal);

        /// <summary>
        /// DispIds belong to one interface: Acceleration is 258 here but 257 on
        /// IJalvavanAccelerometer, so a late-bound caller must look up the ID on the interface it
        /// actually holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(258)]
        double get_Acceleration([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(258)]
        void set_Acceleration([In] int Index, [In] double pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(259)]
        bool get_Engaged([In] int Index);

        /// <summary>
        /// pVal is marshaled as VARIANT_BOOL, the same as the other bool parameters in these
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(259)]
        void set_Engaged([In] int Index, [In] bool pVal);

        /// <summary>
        /// Velocity, Current and the velocity and acceleration bounds have getters only, so callers
        /// cannot write them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(261)]
        double get_Velocity([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(262)]
        double get_Current([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(263)]
        bool get_SpeedRampingOn([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(263)]
        void set_SpeedRampingOn([In] int Index, [In] bool pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(264)]
        double get_AccelerationMin([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(265)]
        double get_AccelerationMax([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(266)]
        double get_PositionMin([In] int Index);

        /// <summary>
        /// The position bounds can be written, unlike the velocity and acceleration bounds, which
        /// have getters only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(266)]
        void set_PositionMin([In] int Index, [In] double pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(267)]
        double get_PositionMax([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(267)]
        void set_PositionMax([In] int Index, [In] double pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268)]
        double get_VelocityMin([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(269)]
        double get_VelocityMax([In] int Index);

        /// <summary>
        /// Stopped is read-only, and its value comes from the COM object for the given index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(270)]
        bool get_Stopped([In] int Index);

        /// <summary>
        /// ComAliasName keeps the type library's enum alias so that tools can map the value back to
        /// JalvavanCOM_ServoType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(271)]
        [return: ComAliasName("DorraTec.JalvavanCOM_ServoType")]
        JalvavanCOM_ServoType get_ServoType([In] int Index);

        /// <summary>
        /// Shares DispId 271 with get_ServoType, and the parameter alias matches the return alias,
        /// so type library tools see the same enum on both sides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(271)]
        void set_ServoType([In] int Index, [In] [ComAliasName("DorraTec.JalvavanCOM_ServoType")] JalvavanCOM_ServoType pVal);

        /// <summary>
        /// Four of the five parameters are doubles, so the compiler does not catch arguments passed
        /// in the wrong order, such as MaxUs before MinUs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(272)]
        void SetServoParameters([In] int Index, [In] double MinUs, [In] double MaxUs, [In] double Degrees, [In] double VelocityMax);
    }
}
