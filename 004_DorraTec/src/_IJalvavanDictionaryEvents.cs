/*
 * Declares the dictionary event contract: a dispatch-only interface with only error,
 * server-connect and server-disconnect callbacks, plus one delegate per member.
 */
namespace DorraTec
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("50484945-4745-5453-2000-000000000013")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IJalvavanDictionaryEvents
	{
        /// <summary>
        /// Unlike the device event interfaces, DISPIDs here start at the error callback, so OnError
        /// is 1 rather than 3, and handlers must not assume shared numbering.
        /// </summary>
        [DispId(1)]
        void OnError([MarshalAs(UnmanagedType.BStr), In] string Description, [ComAliasName("DorraTec.JalvavanCOM_Error"), In] JalvavanCOM_Error SCODE);

        [DispId(2)]
        void OnServerConnect();

        [DispId(3)]
        void OnServerDisconnect();
	}

	/// <summary>
	/// Handler shapes mirror _IJalvavanDictionaryEvents members one to one.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IJalvavanDictionaryEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)][In]string Description, [ComAliasName("DorraTec.JalvavanCOM_Error")][In]JalvavanCOM_Error SCODE);
	[ComVisible(false)]
	public delegate void _IJalvavanDictionaryEvents_OnServerConnectEventHandler();
	[ComVisible(false)]
	public delegate void _IJalvavanDictionaryEvents_OnServerDisconnectEventHandler();
}
