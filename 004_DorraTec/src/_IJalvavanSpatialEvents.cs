/*
 * Declares the dispatch interface for a COM spatial object's events and one delegate for each
 * event. Calls are dispatched by DispId: 1 to 5 for attach, detach, error and server connection,
 * and 6 for data. OnSpatialData delivers its samples as a SAFEARRAY of records plus a count,
 * unlike the scalar arguments of the other events.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport, Guid("50484945-4745-5453-2000-000000000017"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IJalvavanSpatialEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnAttach();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDetach();
        /// <summary>
        /// Description is marshalled from a BSTR. SCODE is typed through the JalvavanCOM_Error
        /// alias, so a handler receives an enum value rather than a raw int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OnServerConnect();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnServerDisconnect();
        /// <summary>
        /// data is a SAFEARRAY of JalvavanSpatial_SpatialEventData records passed by ref; read
        /// dataCount entries rather than trusting the array bounds, and expect zero when nothing
        /// arrived.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnSpatialData([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(JalvavanSpatial_SpatialEventData))] ref Array data, [In] int dataCount);
    }

    [ComVisible(false)]
    public delegate void _IJalvavanSpatialEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanSpatialEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanSpatialEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);

    [ComVisible(false)]
    public delegate void _IJalvavanSpatialEvents_OnServerConnectEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanSpatialEvents_OnServerDisconnectEventHandler();

    /// <summary>
    /// The delegate repeats the full SafeArray attributes, including the VT_RECORD subtype and the
    /// record type, so a handler sees the same marshalling as the interface method. The array is
    /// passed by ref in both places.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanSpatialEvents_OnSpatialDataEventHandler([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(JalvavanSpatial_SpatialEventData))] ref Array data, [In] int dataCount);
}
