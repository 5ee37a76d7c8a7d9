/*
 * Wraps the encoder board's COM object for .NET. A caller opens a board by serial number, or
 * remotely by server ID or by IP address and port, can wait for attachment, then reads input
 * states and index and encoder positions and sets the enabled flag, each selected by Index. Every
 * member is an extern the runtime dispatches to the COM object, and the public methods carry
 * DispIds. Attach, detach, error, server, input change and position change notices come back
 * through events. The open, close, logging and device information operations are also reachable
 * through IJalvavan by explicit members.
 */
namespace DorraTec
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM coclass for the encoder board. It implements IJalvavan a second time through explicit
    /// members, so code holding the generic interface reaches the same COM object.
    /// </summary>
    [ComImport, Guid("50484945-4745-5453-3000-00000000000E"), ComSourceInterfaces("DorraTec._IJalvavanEncoderEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JalvavanEncoderClass : IJalvavanEncoder, JalvavanEncoder, _IJalvavanEncoderEvents_Event, IJalvavan
    {
        /// <summary>
        /// SerialNumber is optional here. The lifecycle, logging and verbose error methods use
        /// DispIds 0x207 to 0x213, while the indexed accessors use 0x101 to 0x108.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x207)]
        public virtual extern void Open([In, Optional] int SerialNumber);
        /// <summary>
        /// OpenRemote takes the server ID first, while OpenRemoteIP requires the address and port;
        /// in both, the serial number and password may be omitted.
        /// </summary>
        [DispId(0x208), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(0x209), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(0x20a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20f)]
        public virtual extern void EnableLogging([In] int level, [MarshalAs(UnmanagedType.BStr), In] string file);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x210)]
        public virtual extern void DisableLogging();
        [DispId(0x211), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Log([In] int level, [MarshalAs(UnmanagedType.BStr), In] string ident, [MarshalAs(UnmanagedType.BStr), In] string Log);
        /// <summary>
        /// DispId 530 is written in decimal; it equals 0x212, the slot between Log (0x211) and
        /// EnableVerboseErrors (0x213).
        /// </summary>
        [DispId(530), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WaitForAttachment([In] int milliseconds);
        /// <summary>
        /// Indexed COM properties appear as get_ and set_ methods that take Index, since C# has no
        /// named indexed properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
        public virtual extern bool get_InputState([In] int Index);
        [DispId(0x107), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_IndexPosition([In] int Index);
        /// <summary>
        /// get_Enabled and set_Enabled share DispId 0x108, as a COM property get and put pair do,
        /// and pVal carries the new value.
        /// </summary>
        [DispId(0x108), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Enabled([In] int Index);
        [DispId(0x108), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Enabled([In] int Index, [In] bool pVal);
        /// <summary>
        /// FHidden marks this accessor as hidden in the type library. It is still
        /// callable, and the getter and setter again share DispId 0x104.
        /// </summary>
        [DispId(0x104), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int get_EncoderPosition([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x104), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EncoderPosition([In] int Index, [In] int pVal);
        [DispId(0x213), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableVerboseErrors([In] bool state);
        /// <summary>
        /// The explicit IJalvavan members carry no DispId. They are dispatched through the
        /// interface's own declaration, so changes to their signatures must follow that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In, Optional] int SerialNumber);
        /// <summary>
        /// Each explicit member here has the same parameters as the public method of the same name
        /// above, so a call through IJalvavan takes the same arguments as a direct call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.EnableLogging([In] int level, [MarshalAs(UnmanagedType.BStr), In] string file);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.DisableLogging();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Log([In] int level, [MarshalAs(UnmanagedType.BStr), In] string ident, [MarshalAs(UnmanagedType.BStr), In] string Log);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.WaitForAttachment([In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.EnableVerboseErrors([In] bool state);
        /// <summary>
        /// These device information properties exist only on IJalvavan, so code must cast to that
        /// interface to read them. Their string values arrive as BSTRs.
        /// </summary>
        extern string IJalvavan.DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Label is the only property here with a setter, and its new value is marshalled in as a
        /// BSTR.
        /// </summary>
        extern string IJalvavan.Label { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.LibraryVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IJalvavan.Address { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The lower-case port matches the IJalvavan member, because an explicit implementation
        /// must use the interface member's exact name.
        /// </summary>
        extern int IJalvavan.port { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.ServerID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool IJalvavan.IsAttachedToServer { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The seven events are wired through _IJalvavanEncoderEvents_Event. Besides the error and
        /// server notices the dictionary has, they add attach, detach, input change and position
        /// change.
        /// </summary>
        public virtual extern event _IJalvavanEncoderEvents_OnAttachEventHandler OnAttach;
        public virtual extern event _IJalvavanEncoderEvents_OnDetachEventHandler OnDetach;
        public virtual extern event _IJalvavanEncoderEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanEncoderEvents_OnServerConnectEventHandler OnServerConnect;
        public virtual extern event _IJalvavanEncoderEvents_OnServerDisconnectEventHandler OnServerDisconnect;
        public virtual extern event _IJalvavanEncoderEvents_OnInputChangeEventHandler OnInputChange;
        public virtual extern event _IJalvavanEncoderEvents_OnPositionChangeEventHandler OnPositionChange;
    }
}
