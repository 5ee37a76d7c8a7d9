/*
 * Declares a creatable COM text-LCD object whose members are all extern and run on a COM instance
 * that the runtime creates from the class Guid when the class is constructed with new. It follows
 * the same pattern as the temperature class: DispId-bound public methods, explicit IJalvavan
 * members for shared device handling, and events routed through a source interface. What sets it
 * apart is two set-only indexed properties for writing display content, and the lack of any
 * reading or change event.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The trailing null characters end the null-separated list of source interfaces that
    /// ComSourceInterfaces expects. Here it names only the LCD event interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("DorraTec._IJalvavanTextLCDEvents\0\0"), Guid("50484945-4745-5453-3000-00000000000A"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class JalvavanTextLCDClass : IJalvavanTextLCD, JalvavanTextLCD, _IJalvavanTextLCDEvents_Event, IJalvavan
    {
        /// <summary>
        /// Open, OpenRemote and OpenRemoteIP use the same DispIds as the temperature class, so
        /// generic IJalvavan code dispatches the same way for both devices.
        /// </summary>
        [DispId(0x207), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In, Optional] int SerialNumber);
        /// <summary>
        /// 520 is written in decimal but equals 0x208, between Open and OpenRemoteIP.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(520)]
        public virtual extern void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// IPAddress and port are required, while SerialNumber and Password are optional, which is
        /// the same shape as the temperature class.
        /// </summary>
        [DispId(0x209), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [Optional, In] int SerialNumber, [MarshalAs(UnmanagedType.BStr), Optional, In] string Password);
        [DispId(0x20a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        [DispId(0x20f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableLogging([In] int level, [MarshalAs(UnmanagedType.BStr), In] string file);
        [DispId(0x210), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisableLogging();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x211)]
        public virtual extern void Log([In] int level, [MarshalAs(UnmanagedType.BStr), In] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
        /// <summary>
        /// 0x212 is the same id that the temperature class writes as 530, so WaitForAttachment
        /// dispatches identically on both devices.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x212)]
        public virtual extern void WaitForAttachment([In] int milliseconds);
        [DispId(0x213), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableVerboseErrors([In] bool state);
        /// <summary>
        /// This property is set-only, with no get_ accessor, so custom characters can be written
        /// but never read back. Index picks the slot, and Val1 and p2 are passed straight through
        /// to COM.
        /// </summary>
        [DispId(0x107), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_CustomCharacter([In] int Index, [In] int Val1, [In] int p2);
        /// <summary>
        /// Row and Column together form the index of this set-only property, and p2 is the value
        /// written, sent as a BSTR. DispIds are scoped per interface, so reusing 0x10a from the
        /// temperature class does not clash.
        /// </summary>
        [DispId(0x10a), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayCharacter([In] int Row, int Column, [In, MarshalAs(UnmanagedType.BStr)] string p2);
        /// <summary>
        /// These are explicit IJalvavan implementations matching the temperature class, so code
        /// written against IJalvavan works with either device.
        /// </summary>
        extern string IJalvavan.DeviceType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// There is no public SerialNumber on this class either, so reading it needs an IJalvavan
        /// cast.
        /// </summary>
        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IJalvavan.Label { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IsAttached and DeviceVersion are read-only and exist only on the interface side of this
        /// class.
        /// </summary>
        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.LibraryVersion { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These explicit methods carry no DispId and bind through the IJalvavan slot, separate
        /// from the public methods above that have DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In, Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In, MarshalAs(UnmanagedType.BStr), Optional] string ServerID, [In, Optional] int SerialNumber, [In, MarshalAs(UnmanagedType.BStr), Optional] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, MarshalAs(UnmanagedType.BStr), Optional] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Close();
        /// <summary>
        /// The lowercase member name has to stay as it is to match the IJalvavan declaration.
        /// </summary>
        extern int IJalvavan.port { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Address and ServerID return BSTRs that the marshaler converts into managed strings.
        /// </summary>
        extern string IJalvavan.Address { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IJalvavan.ServerID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IJalvavan.IsAttachedToServer { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.DisableLogging();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.WaitForAttachment([In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.EnableVerboseErrors([In] bool state);
        /// <summary>
        /// Only five events are declared here. Unlike the temperature class, there is no
        /// data-change event, so display state is observed only through attach, detach, error and
        /// server notifications.
        /// </summary>
        public virtual extern event _IJalvavanTextLCDEvents_OnAttachEventHandler OnAttach;
        public virtual extern event _IJalvavanTextLCDEvents_OnDetachEventHandler OnDetach;
        public virtual extern event _IJalvavanTextLCDEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanTextLCDEvents_OnServerConnectEventHandler OnServerConnect;
        public virtual extern event _IJalvavanTextLCDEvents_OnServerDisconnectEventHandler OnServerDisconnect;
    }
}
