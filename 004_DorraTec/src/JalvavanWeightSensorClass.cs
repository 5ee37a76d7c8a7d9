/*
 * Declares a COM-imported weight-sensor class whose members are extern, so each call is forwarded
 * to the native object the runtime creates from the class GUID. Its events interface is named with
 * typeof rather than a name string, which lets the compiler check that the interface exists. The
 * shared methods exist both in a public form with DISPIDs and in an explicit IJalvavan form. The
 * properties exist only in explicit form, and OnWeightChange is the one event specific to this
 * class.
 */
namespace DorraTec {
	using System;
	using System.Runtime.InteropServices;

    /// <summary>
    /// Same layout as JalvavanTextLEDClass but with a different class GUID and event source. Only
    /// the GUID and source interface differ in how the runtime creates and connects it.
    /// </summary>
    [ComImport(), Guid("50484945-4745-5453-3000-000000000008"), ComSourceInterfaces(typeof(_IJalvavanWeightSensorEvents)), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JalvavanWeightSensorClass : IJalvavanWeightSensor, JalvavanWeightSensor, _IJalvavanWeightSensorEvents_Event, IJalvavan
    {
        /// <summary>
        /// The IJalvavan methods keep the same DISPIDs as on the text LED class, since both
        /// implement the same base interface.
        /// </summary>
        [DispId(519)]
        public virtual extern void Open([In, Optional]int SerialNumber);

        /// <summary>
        /// ServerID, SerialNumber and Password are all optional in the COM signature, while
        /// OpenRemoteIP below requires the address and the port.
        /// </summary>
        [DispId(520)]
        public virtual extern void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional]int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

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
        /// The wait time goes to the native object unchanged; nothing on the managed side checks
        /// it.
        /// </summary>
        [DispId(530)]
        public virtual extern void WaitForAttachment([In]int milliseconds);

        [DispId(531)]
        public virtual extern void EnableVerboseErrors([In]bool state);

		/// <summary>
		/// These explicit implementations route IJalvavan calls to the native object. They must
		/// match the IJalvavan declaration member for member.
		/// </summary>
		extern string IJalvavan.DeviceType { [return:MarshalAs(UnmanagedType.BStr)] get; }
		extern int IJalvavan.SerialNumber { get; }
        extern string IJalvavan.Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Label is the only shared property written in both directions; its value is marshaled as
        /// a BSTR each way.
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
		/// The lower-case port must match the IJalvavan member's spelling exactly, or the explicit
		/// implementation no longer binds to it.
		/// </summary>
		extern int IJalvavan.port { get; }
        extern string IJalvavan.Address { [return:MarshalAs(UnmanagedType.BStr)] get; }
        extern string IJalvavan.ServerID { [return:MarshalAs(UnmanagedType.BStr)] get; }
		extern bool IJalvavan.IsAttachedToServer { get; }
		/// <summary>
		/// Unlike the public copies above, these explicit methods carry no DISPID; a caller holding
		/// an IJalvavan reference reaches them through that interface.
		/// </summary>
		extern void IJalvavan.EnableLogging([In]int level, [In, MarshalAs(UnmanagedType.BStr)] string file);
		extern void IJalvavan.DisableLogging();
		extern void IJalvavan.Log([In]int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
        extern void IJalvavan.WaitForAttachment([In]int milliseconds);
        extern void IJalvavan.EnableVerboseErrors([In]bool state);
        /// <summary>
        /// Subscribing to any of these events goes through the runtime's COM event support for the
        /// source interface named on the class attributes.
        /// </summary>
        public virtual extern event _IJalvavanWeightSensorEvents_OnAttachEventHandler OnAttach;
        public virtual extern event _IJalvavanWeightSensorEvents_OnDetachEventHandler OnDetach;
        public virtual extern event _IJalvavanWeightSensorEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanWeightSensorEvents_OnServerConnectEventHandler OnServerConnect;
        public virtual extern event _IJalvavanWeightSensorEvents_OnServerDisconnectEventHandler OnServerDisconnect;
        public virtual extern event _IJalvavanWeightSensorEvents_OnWeightChangeEventHandler OnWeightChange;
    }
}
