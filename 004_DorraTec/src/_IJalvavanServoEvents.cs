/*
 * Declares the dispatch interface through which a COM servo object raises its events, with a
 * matching delegate for each method. Incoming calls are routed by DispId, so these numbers must
 * equal the ones the source raises. DispIds 1 to 5 carry the connection and error events, and 6
 * and 7 each deliver a double value for an int Index.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("50484945-4745-5453-2000-000000000004"), ComImport]
    public interface _IJalvavanServoEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnAttach();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnDetach();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnServerConnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void OnServerDisconnect();
        /// <summary>
        /// The position value arrives as a double, paired with an int Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void OnPositionChange([In] int Index, [In] double NewState);
        /// <summary>
        /// FHidden marks this method hidden in the type library; it shares the signature
        /// of OnPositionChange under a separate DispId.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void OnMotorPositionChange([In] int Index, [In] double NewState);
    }

    /// <summary>
    /// Each delegate is hidden from COM and copies its method's parameter list, including the BStr
    /// and alias attributes on the error handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanServoEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanServoEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanServoEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);

    /// <summary>
    /// Both position delegates share one signature, so a single handler method fits either. They
    /// remain separate types because the interface raises the two events under DispIds 6 and 7.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanServoEvents_OnMotorPositionChangeEventHandler([In] int Index, [In] double NewState);

    [ComVisible(false)]
    public delegate void _IJalvavanServoEvents_OnPositionChangeEventHandler([In] int Index, [In] double NewState);

    [ComVisible(false)]
    public delegate void _IJalvavanServoEvents_OnServerConnectEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanServoEvents_OnServerDisconnectEventHandler();
}
