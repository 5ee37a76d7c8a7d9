/*
 * Declares the contract for accelerometer callbacks. It has a dispatch-only event interface whose
 * members the native object calls by DISPID, and one delegate type per member so managed code can
 * subscribe with ordinary events. The delegates are kept out of COM type information, and the
 * interface is imported under its fixed GUID.
 */
namespace DorraTec
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// These handler signatures must match the matching _IJalvavanAccelerometerEvents members
	/// exactly, or the event sink cannot route the callback.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IJalvavanAccelerometerEvents_OnAttachEventHandler();
	[ComVisible(false)]
	public delegate void _IJalvavanAccelerometerEvents_OnDetachEventHandler();
	[ComVisible(false)]
	public delegate void _IJalvavanAccelerometerEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)][In]string Description, [ComAliasName("DorraTec.JalvavanCOM_Error")][In]JalvavanCOM_Error SCODE);
	[ComVisible(false)]
	public delegate void _IJalvavanAccelerometerEvents_OnServerConnectEventHandler();
	[ComVisible(false)]
	public delegate void _IJalvavanAccelerometerEvents_OnServerDisconnectEventHandler();
    [ComVisible(false)]
    public delegate void _IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler([In]int Index, [In]double Acceleration);

    /// <summary>
    /// Calls arrive through IDispatch, so the DispId values, not the order of the members, choose
    /// which method runs.
    /// </summary>
    [ComImport]
    [Guid("50484945-4745-5453-2000-000000000011")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IJalvavanAccelerometerEvents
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
        /// DISPID 6 carries an int index and a double reading on each call, and it is the only
        /// member beyond the five shared notifications.
        /// </summary>
        [DispId(6)]
        void OnAccelerationChange([In] int Index,[In] double Acceleration);
	}
}
