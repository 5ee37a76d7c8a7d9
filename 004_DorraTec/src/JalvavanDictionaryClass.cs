/*
 * Exposes a COM dictionary of string keys and values to .NET: it connects to a server by ID or by
 * IP address and port, adds, reads and removes entries, and closes. Every member is an extern that
 * the runtime forwards to the COM object, and connection, disconnection and error notices arrive
 * through three events.
 */
namespace DorraTec
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ComSourceInterfaces string ends in two null characters, the form that attribute uses to
    /// terminate its list of event interface names.
    /// </summary>
    [ComImport, Guid("50484945-4745-5453-3000-000000000013"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("DorraTec._IJalvavanDictionaryEvents\0\0")]
    public class JalvavanDictionaryClass : IJalvavanDictionary, JalvavanDictionary, _IJalvavanDictionaryEvents_Event
    {
        [DispId(0x100), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x102)]
        public virtual extern void Close();
        /// <summary>
        /// Persistent is optional, so a call may pass only the key and the value.
        /// </summary>
        [DispId(0x103), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.BStr), In] string Key, [MarshalAs(UnmanagedType.BStr), In] string Value, [In, Optional] bool Persistent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x104)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.BStr), In] string Pattern);
        /// <summary>
        /// The value comes back as a BSTR and is marshalled to a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x105)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Get([MarshalAs(UnmanagedType.BStr), In] string Key);
        /// <summary>
        /// Unlike OpenRemote, the address and port are required here; only the password may be left
        /// out.
        /// </summary>
        [DispId(0x101), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int port, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// Declared extern, these events are attached through _IJalvavanDictionaryEvents_Event on
        /// the COM object.
        /// </summary>
        public virtual extern event _IJalvavanDictionaryEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanDictionaryEvents_OnServerConnectEventHandler OnServerConnect;
        public virtual extern event _IJalvavanDictionaryEvents_OnServerDisconnectEventHandler OnServerDisconnect;
    }
}
