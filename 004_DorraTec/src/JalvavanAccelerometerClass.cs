/*
 * Wraps a COM device object that exposes indexed acceleration readings and their bounds in a
 * runtime-callable class. Constructing it makes the runtime activate the COM class whose CLSID is
 * in the Guid attribute, and every member is an extern stub whose body the runtime supplies by
 * forwarding the call to that object. The public members serve the class's own interfaces and
 * carry DispIds for late-bound dispatch. The explicit IJalvavan members answer calls made through
 * an IJalvavan reference. The events at the end are wired to the COM source interface named on the
 * class.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with FCanCreate lets code write new JalvavanAccelerometerClass(), and the runtime
    /// then creates the COM object by this Guid instead of running a managed constructor.
    /// ClassInterfaceType.None means no extra class interface is generated, so the object is
    /// reached only through the interfaces listed. The ComSourceInterfaces string uses that
    /// attribute's list format: names separated by null characters and ended by a double null.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484945-4745-5453-3000-000000000011"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DorraTec._IJalvavanAccelerometerEvents\0\0")]
    public class JalvavanAccelerometerClass : IJalvavanAccelerometer, JalvavanAccelerometer, _IJalvavanAccelerometerEvents_Event, IJalvavan
    {
        /// <summary>
        /// DispIds 519 and up identify the shared IJalvavan members for late-bound callers. They
        /// must match the type library and stay the same in every device class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(519)]
        public virtual extern void Open([In, Optional] int SerialNumber);
        /// <summary>
        /// ServerID, SerialNumber and Password are all marked Optional, so callers that honor the
        /// attribute may leave any of them out. Both strings cross to COM as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(520)]
        public virtual extern void OpenRemote([In, MarshalAs(UnmanagedType.BStr), Optional] string ServerID, [In, Optional] int SerialNumber, [In, MarshalAs(UnmanagedType.BStr), Optional] string Password);
        /// <summary>
        /// Unlike OpenRemote, the address and port have no Optional marker and must be supplied.
        /// Only the serial number and password may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(521)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// The explicit IJalvavan.Close further down is a separate declaration, and both must map to
        /// the same COM slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(522)]
        public virtual extern void Close();
        /// <summary>
        /// The level and file path go straight to the COM object with no managed-side checks. A
        /// failing HRESULT from that call surfaces as an exception in the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(527)]
        public virtual extern void EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(528)]
        public virtual extern void DisableLogging();
        /// <summary>
        /// The third parameter shares the method's name, which C# allows. All three arguments are
        /// marshaled by position, so their order must match the COM method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(529)]
        public virtual extern void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
        /// <summary>
        /// The managed stub adds no timing of its own, so the call returns only when the COM
        /// implementation does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(530)]
        public virtual extern void WaitForAttachment([In] int milliseconds);
        /// <summary>
        /// In COM interop a bool marshals by default as VARIANT_BOOL, so no MarshalAs is needed
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(531)]
        public virtual extern void EnableVerboseErrors([In] bool state);
        /// <summary>
        /// C# cannot declare a named property that takes an argument, so the indexed Acceleration
        /// property appears as this SpecialName getter. Callers pass an Index and get a double
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(257)]
        public virtual extern double get_Acceleration([In] int Index);
        /// <summary>
        /// DispIds 257 to 259 are numbered within this device interface. The same numbers name
        /// different members in other device classes; in the servo class, for example, 258 is
        /// Acceleration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(258)]
        public virtual extern double get_AccelerationMax([In] int Index);
        /// <summary>
        /// Only getters exist for the three acceleration members, so all of them are read-only from
        /// managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(259)]
        public virtual extern double get_AccelerationMin([In] int Index);

        /// <summary>
        /// Explicit IJalvavan implementations are reachable only through an IJalvavan reference. Each
        /// one repeats the InternalCall attribute because every accessor needs its own runtime
        /// binding.
        /// </summary>
        extern string IJalvavan.DeviceType
        {
            // Each read crosses to COM and converts the returned BSTR into a new managed string.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern int IJalvavan.SerialNumber
        {
            // An int passes to COM unchanged, so this getter needs no MarshalAs, unlike the string
            // properties around it.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string IJalvavan.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Label is the only IJalvavan property with a setter. Both accessors marshal the string as
        /// a BStr.
        /// </summary>
        extern string IJalvavan.Label
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // [param: In] marks the value as passed inward only: the setter sends the string to
            // COM and nothing is copied back.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// This class has no public IsAttached, so reading it needs a cast to IJalvavan.
        /// </summary>
        extern bool IJalvavan.IsAttached
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern int IJalvavan.DeviceVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string IJalvavan.LibraryVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Same signature as the public Open but with no DispId. This one answers calls made
        /// through an IJalvavan reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.Open([In, Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.OpenRemote([In, MarshalAs(UnmanagedType.BStr), Optional] string ServerID, [In, Optional] int SerialNumber, [In, MarshalAs(UnmanagedType.BStr), Optional] string Password);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.Close();
        /// <summary>
        /// The lowercase name must match the interface member exactly, because an explicit
        /// implementation names the member it implements. Renaming it here would stop compilation.
        /// </summary>
        extern int IJalvavan.port
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Address, ServerID and IsAttachedToServer, like port, exist in this class only as
        /// explicit IJalvavan members, with no public counterparts.
        /// </summary>
        extern string IJalvavan.Address
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IJalvavan.ServerID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern bool IJalvavan.IsAttachedToServer
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// The logging, wait and verbose-error members below mirror the public ones with DispIds
        /// 527 to 531, and each pair shares one signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.DisableLogging();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.WaitForAttachment([In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.EnableVerboseErrors([In] bool state);
        /// <summary>
        /// Each event is extern. Adding a handler makes the runtime connect a sink to the COM
        /// source interface named on the class, and removing the handler disconnects it.
        /// </summary>
        public virtual extern event _IJalvavanAccelerometerEvents_OnAttachEventHandler OnAttach;
        public virtual extern event _IJalvavanAccelerometerEvents_OnDetachEventHandler OnDetach;
        public virtual extern event _IJalvavanAccelerometerEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanAccelerometerEvents_OnServerConnectEventHandler OnServerConnect;
        public virtual extern event _IJalvavanAccelerometerEvents_OnServerDisconnectEventHandler OnServerDisconnect;
        /// <summary>
        /// This is the one event here beyond the attach, detach, error and server-connection events
        /// that the servo class also declares.
        /// </summary>
        public virtual extern event _IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler OnAccelerationChange;
    }
}
