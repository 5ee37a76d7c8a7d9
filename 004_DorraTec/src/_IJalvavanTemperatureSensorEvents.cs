/*
 * Declares the dispatch interface for a COM temperature sensor's events and a matching delegate
 * for each event. The source calls by DispId: 1 to 5 for attach, detach, error and server
 * connection, and 6 for a reading. These numbers must therefore stay as they are for callbacks to
 * reach the right methods.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("50484945-4745-5453-2000-000000000010"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IJalvavanTemperatureSensorEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnAttach();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDetach();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnServerConnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void OnServerDisconnect();
        /// <summary>
        /// Each reading arrives as a double paired with an int Index.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnTemperatureChange([In] int Index, [In] double Temperature);
    }

    [ComVisible(false)]
    public delegate void _IJalvavanTemperatureSensorEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanTemperatureSensorEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanTemperatureSensorEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);

    [ComVisible(false)]
    public delegate void _IJalvavanTemperatureSensorEvents_OnServerConnectEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanTemperatureSensorEvents_OnServerDisconnectEventHandler();

    /// <summary>
    /// The delegate's parameters match OnTemperatureChange exactly, so one handler method can serve
    /// as its target.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanTemperatureSensorEvents_OnTemperatureChangeEventHandler([In] int Index, [In] double Temperature);
}
