/*
 * Declares a COM-imported spatial-sensor class whose members are all extern, so the runtime
 * forwards each call to the native object created from the class GUID. Besides the shared open,
 * close, logging and wait calls, it adds indexed getters for acceleration limits, angular rate and
 * magnetic field, a thirteen-value compass correction setter, and two parameterless calls. The
 * shared properties, and a second copy of each shared method, are explicit IJalvavan
 * implementations that can only be reached through an interface reference. Six events are
 * declared.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
    /// <summary>
    /// The attributes are the same as JalvavanServoClass with a different Guid and event interface.
    /// DispIds repeat numbers used by the servo class, which is allowed because each id is scoped
    /// to its own interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DorraTec._IJalvavanSpatialEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484945-4745-5453-3000-000000000017")]
    public class JalvavanSpatialClass : IJalvavanSpatial, JalvavanSpatial, _IJalvavanSpatialEvents_Event, IJalvavan
    {
        /// <summary>
        /// The public shared methods use the same DISPIDs, 519 to 531, as the RFID class;
        /// late-bound callers find them by these numbers, so each must equal the ID the native
        /// object uses.
        /// </summary>
        [DispId(519)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In][Optional] int SerialNumber);
        [DispId(520)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemote([In][MarshalAs(UnmanagedType.BStr)][Optional] string ServerID, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
        [DispId(521)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
        [DispId(522)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        [DispId(527)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableLogging([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string file);
        [DispId(528)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisableLogging();
        [DispId(529)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Log([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string ident, [In][MarshalAs(UnmanagedType.BStr)] string Log);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(530)]
        public virtual extern void WaitForAttachment([In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(531)]
        public virtual extern void EnableVerboseErrors([In] bool state);
        /// <summary>
        /// The get_ methods are flagged SpecialName and take an index, the shape COM uses for
        /// parameterized property getters; the index is passed unchecked, and the native object
        /// decides its valid range.
        /// </summary>
        [DispId(260)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_AccelerationMin([In] int Index);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(261)]
        public virtual extern double get_AccelerationMax([In] int Index);
        /// <summary>
        /// Angular rate (262 to 264) and magnetic field (265 to 267) each use three consecutive
        /// DISPIDs in the order current value, Min, Max, while acceleration has only Min and Max,
        /// at 260 and 261.
        /// </summary>
        [DispId(262)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_angularRate([In] int Index);
        [DispId(263)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern double get_AngularRateMin([In] int Index);
        [DispId(264)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_AngularRateMax([In] int Index);
        [DispId(265)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_magneticField([In] int Index);
        [DispId(266)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern double get_MagneticFieldMin([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(267)]
        [SpecialName]
        public virtual extern double get_MagneticFieldMax([In] int Index);
        /// <summary>
        /// All thirteen arguments are doubles passed by position, so swapping two of them compiles
        /// without error and hands the native object the wrong values; the order is magField, three
        /// offsets, three gains, T0 to T4, then p12.
        /// </summary>
        [SpecialName]
        [DispId(271)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CompassCorrectionParameters([In] double magField, [In] double offset0, [In] double offset1, [In] double offset2, [In] double gain0, [In] double gain1, [In] double gain2, [In] double T0, [In] double T1, [In] double T2, [In] double T3, [In] double T4, [In] double p12);
        /// <summary>
        /// zeroGyro and resetCompassCorrectionParameters take no arguments and return nothing, so a
        /// failure reported by the native object surfaces as an exception from the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(272)]
        public virtual extern void zeroGyro();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(273)]
        public virtual extern void resetCompassCorrectionParameters();

        /// <summary>
        /// The shared properties are explicit IJalvavan members only; a JalvavanSpatialClass
        /// reference must be cast to an interface before DeviceType, SerialNumber or the others can
        /// be read.
        /// </summary>
        extern string IJalvavan.DeviceType { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IJalvavan.Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Label is the one shared property with a setter; both directions marshal the string as a
        /// BSTR, and the separate [param: In] and [param: MarshalAs] attributes mean the same as
        /// one combined list.
        /// </summary>
        extern string IJalvavan.Label
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern int IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IJalvavan.LibraryVersion { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// These explicit IJalvavan members follow the same slot-order rule as in the servo class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In][Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In][MarshalAs(UnmanagedType.BStr)][Optional] string ServerID, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Close();

        extern int IJalvavan.port { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IJalvavan.Address { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        extern string IJalvavan.ServerID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        extern bool IJalvavan.IsAttachedToServer { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These copies complete the explicit set, so each of the nine shared methods has both a
        /// public DISPID form and an explicit IJalvavan form on this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.EnableLogging([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string file);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.DisableLogging();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Log([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string ident, [In][MarshalAs(UnmanagedType.BStr)] string Log);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.WaitForAttachment([In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.EnableVerboseErrors([In] bool state);
        /// <summary>
        /// The first five events match those on the other device classes; subscribing goes through
        /// the runtime's COM event support for the events interface named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event _IJalvavanSpatialEvents_OnAttachEventHandler OnAttach;
        public virtual extern event _IJalvavanSpatialEvents_OnDetachEventHandler OnDetach;
        public virtual extern event _IJalvavanSpatialEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanSpatialEvents_OnServerConnectEventHandler OnServerConnect;
        public virtual extern event _IJalvavanSpatialEvents_OnServerDisconnectEventHandler OnServerDisconnect;
        /// <summary>
        /// OnSpatialData is the only event specific to this class.
        /// </summary>
        public virtual extern event _IJalvavanSpatialEvents_OnSpatialDataEventHandler OnSpatialData;
    }
}
