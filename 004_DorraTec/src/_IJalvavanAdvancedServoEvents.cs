/*
 * Declares the contract for servo callbacks: a dispatch-only interface with eight members and a
 * matching delegate for each. Managed subscribers use it to receive attach, detach, error and
 * server notifications, plus position, current and velocity changes for each index. The delegates
 * are kept out of COM type information, so the native side sees only the imported interface.
 */
namespace DorraTec
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Each delegate's parameters must line up with the interface member of the same name,
	/// including the BSTR marshalling and the ComAliasName on the error code.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IJalvavanAdvancedServoEvents_OnAttachEventHandler();
	[ComVisible(false)]
	public delegate void _IJalvavanAdvancedServoEvents_OnDetachEventHandler();
	[ComVisible(false)]
	public delegate void _IJalvavanAdvancedServoEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)][In]string Description, [ComAliasName("DorraTec.JalvavanCOM_Error")][In]JalvavanCOM_Error SCODE);
	[ComVisible(false)]
	public delegate void _IJalvavanAdvancedServoEvents_OnServerConnectEventHandler();
	[ComVisible(false)]
	public delegate void _IJalvavanAdvancedServoEvents_OnServerDisconnectEventHandler();
    [ComVisible(false)]
    public delegate void _IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler([In]int Index, [In]double Position);
    [ComVisible(false)]
    public delegate void _IJalvavanAdvancedServoEvents_OnCurrentChangeEventHandler([In]int Index, [In]double Current);
    [ComVisible(false)]
    public delegate void _IJalvavanAdvancedServoEvents_OnVelocityChangeEventHandler([In]int Index, [In]double Velocity);

    [ComImport]
    [Guid("50484945-4745-5453-2000-00000000000C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IJalvavanAdvancedServoEvents
	{
        [DispId(1)]
        void OnAttach();

        [DispId(2)]
        void OnDetach();

        [DispId(3)]
        void OnError([MarshalAs(UnmanagedType.BStr), In] string Description, [ComAliasName("DorraTec.JalvavanCOM_Error"), In] JalvavanCOM_Error SCODE);

        [DispId(4)]
        void OnServerConnect();

        [DispId(5)]
        void OnServerDisconnect();

        /// <summary>
        /// DISPIDs 6 to 8 share one shape, an int index and a double value. If two numbers were
        /// swapped, velocity would reach the position handler without any error.
        /// </summary>
        [DispId(6)]
        void OnPositionChange([In] int Index,[In] double Position);

        [DispId(7)]
        void OnCurrentChange([In] int Index, [In]double Current);

        [DispId(8)]
        void OnVelocityChange([In] int Index, [In] double Velocity);
	}
}
