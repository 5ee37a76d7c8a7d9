/*
 * Declares the dispatch interface through which a COM RFID object raises its events, plus one
 * delegate for each event whose parameter list matches that method. Calls arrive through IDispatch
 * and are routed by DispId, not by method order or name, so every DispId here must equal the
 * number the COM source sends. The five connection and error events use DispIds 1 to 5, and the
 * RFID events follow from 6.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport, Guid("50484945-4745-5453-2000-000000000007"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IJalvavanRFIDEvents
    {
        /// <summary>
        /// Moving methods around is harmless, but renumbering a DispId would send incoming calls to
        /// the wrong handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnAttach();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDetach();
        /// <summary>
        /// SCODE arrives as a JalvavanCOM_Error alias; the values listed in the shared error enum
        /// are what a handler can compare against.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnServerConnect();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnServerDisconnect();
        /// <summary>
        /// TagNumber arrives as a BSTR marshalled to a managed string, and OnTagLost takes the same
        /// form, so both tag events can be keyed by the same string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void OnTag([In, MarshalAs(UnmanagedType.BStr)] string TagNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void OnTagLost([In, MarshalAs(UnmanagedType.BStr)] string TagNumber);
        /// <summary>
        /// Index and NewState are passed by value; under default COM interop rules the bool crosses
        /// as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void OnOutputChange([In] int Index, [In] bool NewState);
    }

    /// <summary>
    /// The delegates are kept out of COM with ComVisible(false), and each repeats its method's
    /// marshalling attributes so the arguments convert the same way.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanRFIDEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanRFIDEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanRFIDEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);

    [ComVisible(false)]
    public delegate void _IJalvavanRFIDEvents_OnOutputChangeEventHandler([In] int Index, [In] bool NewState);

    [ComVisible(false)]
    public delegate void _IJalvavanRFIDEvents_OnServerConnectEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanRFIDEvents_OnServerDisconnectEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanRFIDEvents_OnTagEventHandler([In, MarshalAs(UnmanagedType.BStr)] string TagNumber);

    [ComVisible(false)]
    public delegate void _IJalvavanRFIDEvents_OnTagLostEventHandler([In, MarshalAs(UnmanagedType.BStr)] string TagNumber);
}
