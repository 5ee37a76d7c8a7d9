/*
 * Declares the dispatch interface for a COM text LCD object's events and one delegate for each.
 * Only the five shared events appear, with DispIds 1 to 5. Calls are routed by DispId, so these
 * numbers must stay equal to the source's for each callback to reach its handler.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("50484945-4745-5453-2000-00000000000A")]
    public interface _IJalvavanTextLCDEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnAttach();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDetach();
        /// <summary>
        /// Description is marshalled from a BSTR, and SCODE is typed through the JalvavanCOM_Error
        /// alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnServerConnect();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnServerDisconnect();
    }

    /// <summary>
    /// The delegates are hidden from COM, and this one is parameterless like OnAttach.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanTextLCDEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanTextLCDEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanTextLCDEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);

    [ComVisible(false)]
    public delegate void _IJalvavanTextLCDEvents_OnServerConnectEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanTextLCDEvents_OnServerDisconnectEventHandler();
}
