/*
 * Declares the dispatch interface for a COM stepper object's events and one delegate for each.
 * Incoming calls are matched by DispId: 1 to 5 are the connection and error events, 6 reports a
 * bool input state, and 7 to 9 report per-Index values. Position arrives as an int while current
 * and velocity arrive as doubles, so handlers for these three cannot share one delegate type.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("50484945-4745-5453-2000-00000000000F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IJalvavanStepperEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnAttach();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnDetach();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OnServerConnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void OnServerDisconnect();
        /// <summary>
        /// NewState is a bool for the input at Index.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnInputChange([In] int Index, [In] bool NewState);
        /// <summary>
        /// newVal is an int here, while OnCurrentChange and OnVelocityChange pass a double.
        /// Changing this type would break marshalling of the argument the source sends.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void OnPositionChange([In] int Index, [In] int newVal);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void OnCurrentChange([In] int Index, [In] double newVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void OnVelocityChange([In] int Index, [In] double newVal);
    }

    /// <summary>
    /// The delegates are hidden from COM and mirror their methods' parameters one for one.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanStepperEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanStepperEvents_OnCurrentChangeEventHandler([In] int Index, [In] double newVal);

    [ComVisible(false)]
    public delegate void _IJalvavanStepperEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanStepperEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);

    [ComVisible(false)]
    public delegate void _IJalvavanStepperEvents_OnInputChangeEventHandler([In] int Index, [In] bool NewState);

    [ComVisible(false)]
    public delegate void _IJalvavanStepperEvents_OnPositionChangeEventHandler([In] int Index, [In] int newVal);

    [ComVisible(false)]
    public delegate void _IJalvavanStepperEvents_OnServerConnectEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanStepperEvents_OnServerDisconnectEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanStepperEvents_OnVelocityChangeEventHandler([In] int Index, [In] double newVal);
}
