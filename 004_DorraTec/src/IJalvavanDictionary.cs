/*
 * Declares a separate COM contract for a string key-value store. A client connects with OpenRemote
 * or OpenRemoteIP, then stores entries with Add, deletes them with Remove and reads them with Get,
 * and finishes with Close. Every string crosses as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
    /// <summary>
    /// The dictionary interface does not derive from IJalvavan, so its DispIds start at 256 and it
    /// has no device members such as Open or WaitForAttachment.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("50484945-4745-5453-1000-000000000013")]
    public interface IJalvavanDictionary
    {
        /// <summary>
        /// This OpenRemote has no SerialNumber parameter, and both of its arguments are optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(256)]
        void OpenRemote([In] [Optional] [MarshalAs(UnmanagedType.BStr)] string ServerID, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        void OpenRemoteIP([In] [MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(258)]
        void Close();

        /// <summary>
        /// Persistent is optional and is marshaled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(259)]
        void Add([In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] [MarshalAs(UnmanagedType.BStr)] string Value, [In] [Optional] bool Persistent);

        /// <summary>
        /// Remove takes a Pattern rather than a Key, and how the pattern is matched is decided by
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(260)]
        void Remove([In] [MarshalAs(UnmanagedType.BStr)] string Pattern);

        /// <summary>
        /// The returned BSTR is converted into a managed string and then freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(261)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Get([In] [MarshalAs(UnmanagedType.BStr)] string Key);
    }
}
