/*
 * Declares the dispatch interface for a COM text LED object's events and one delegate for each. It
 * holds only the five shared events, at DispIds 1 to 5. Because the source invokes callbacks by
 * DispId, changing any of these numbers would misroute the events.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("50484945-4745-5453-2000-000000000012"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface _IJalvavanTextLEDEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnAttach();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnDetach();
        /// <summary>
        /// The error arguments arrive as a BSTR description and a code typed through the
        /// JalvavanCOM_Error alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OnServerConnect();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnServerDisconnect();
    }

    /// <summary>
    /// Each delegate is hidden from COM and mirrors one interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanTextLEDEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanTextLEDEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanTextLEDEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);

    [ComVisible(false)]
    public delegate void _IJalvavanTextLEDEvents_OnServerConnectEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanTextLEDEvents_OnServerDisconnectEventHandler();
}
