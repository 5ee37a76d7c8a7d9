/*
 * Declares the dispatch interface for a COM weight sensor's events and a delegate for each.
 * DispIds 1 to 5 are the shared connection and error events, and 6 carries the weight. Unlike the
 * per-Index sensor events, OnWeightChange passes only a double value.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("50484945-4745-5453-2000-000000000008"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IJalvavanWeightSensorEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnAttach();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDetach();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnServerConnect();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnServerDisconnect();
        /// <summary>
        /// Only a double reaches the handler; there is no Index argument to tell readings apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void OnWeightChange([In] double Weight);
    }

    [ComVisible(false)]
    public delegate void _IJalvavanWeightSensorEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanWeightSensorEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanWeightSensorEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);

    [ComVisible(false)]
    public delegate void _IJalvavanWeightSensorEvents_OnServerConnectEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanWeightSensorEvents_OnServerDisconnectEventHandler();

    /// <summary>
    /// Mirrors OnWeightChange with a single double parameter, so a handler bound to it gets just
    /// the new value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanWeightSensorEvents_OnWeightChangeEventHandler([In] double Weight);
}
