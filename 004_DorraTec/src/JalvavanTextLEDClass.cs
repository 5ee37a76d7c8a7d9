namespace DorraTec {
	using System;
	using System.Runtime.InteropServices;

    /// <summary>
    /// COM-creatable coclass: the runtime creates the native object from this GUID, and extern
    /// members are bound by COM, not by managed bodies. ClassInterfaceType.None means only the
    /// listed interfaces are exposed, and ComSourceInterfaces wires the managed events to
    /// _IJalvavanTextLEDEvents.
    /// </summary>
    [ComImport(), ClassInterface(ClassInterfaceType.None), Guid("50484945-4745-5453-3000-000000000012"), ComSourceInterfaces(typeof(_IJalvavanTextLEDEvents)), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JalvavanTextLEDClass : IJalvavanTextLED, JalvavanTextLED, _IJalvavanTextLEDEvents_Event, IJalvavan
    {
        /// <summary>
        /// DISPIDs from 519 upward must match the library's IJalvavan dispatch numbers. Changing one
        /// silently calls a different member or fails at run time.
        /// </summary>
        [DispId(519)]
        public virtual extern void Open([In, Optional]int SerialNumber);

        /// <summary>
        /// Optional parameters may be omitted by callers. Strings cross as BSTRs, so a managed null
        /// travels as a null BSTR.
        /// </summary>
        [DispId(520)]
        public virtual extern void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional]int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// Unlike OpenRemote, the address and port are required here; only the serial number and
        /// password are optional.
        /// </summary>
        [DispId(521)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In]int port, [In, Optional]int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        [DispId(522)]
        public virtual extern void Close();

        [DispId(527)]
        public virtual extern void EnableLogging([In]int level, [In, MarshalAs(UnmanagedType.BStr)] string file);

        [DispId(528)]
        public virtual extern void DisableLogging();

        [DispId(529)]
        public virtual extern void Log([In]int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);

        /// <summary>
        /// Blocks the calling thread for up to the given number of milliseconds until a board
        /// attaches.
        /// </summary>
        [DispId(530)]
        public virtual extern void WaitForAttachment([In]int milliseconds);

        [DispId(531)]
        public virtual extern void EnableVerboseErrors([In]bool state);

		/// <summary>
		/// The explicit IJalvavan members let the same object be used through the shared IJalvavan
		/// interface. Their signatures and marshalling must stay identical to the public virtual
		/// ones above.
		/// </summary>
		extern string IJalvavan.DeviceType { [return:MarshalAs(UnmanagedType.BStr)] get; }
		extern int IJalvavan.SerialNumber { get; }
        extern string IJalvavan.Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Label is the only writable IJalvavan property here; the setter passes the value as a
        /// BSTR.
        /// </summary>
        extern string IJalvavan.Label { [return: MarshalAs(UnmanagedType.BStr)] get; [param:In, MarshalAs(UnmanagedType.BStr)] set; }
		extern bool IJalvavan.IsAttached { get; }
		extern int IJalvavan.DeviceVersion { get; }
        extern string IJalvavan.LibraryVersion { [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern void IJalvavan.Open([In, Optional]int SerialNumber);
        extern void IJalvavan.OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional]int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In]int port, [In, Optional]int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        extern void IJalvavan.Close();
		/// <summary>
		/// The lower-case name is part of the COM interface and must stay as spelled for dispatch
		/// binding.
		/// </summary>
		extern int IJalvavan.port { get; }
        extern string IJalvavan.Address { [return:MarshalAs(UnmanagedType.BStr)] get; }
        extern string IJalvavan.ServerID { [return:MarshalAs(UnmanagedType.BStr)] get; }
		extern bool IJalvavan.IsAttachedToServer { get; }
		extern void IJalvavan.EnableLogging([In]int level, [In, MarshalAs(UnmanagedType.BStr)] string file);
		extern void IJalvavan.DisableLogging();
		extern void IJalvavan.Log([In]int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
        extern void IJalvavan.WaitForAttachment([In]int milliseconds);
        extern void IJalvavan.EnableVerboseErrors([In]bool state);
        public virtual extern event _IJalvavanTextLEDEvents_OnAttachEventHandler OnAttach;
        public virtual extern event _IJalvavanTextLEDEvents_OnDetachEventHandler OnDetach;
        public virtual extern event _IJalvavanTextLEDEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanTextLEDEvents_OnServerConnectEventHandler OnServerConnect;
        public virtual extern event _IJalvavanTextLEDEvents_OnServerDisconnectEventHandler OnServerDisconnect;
    }
}
