/*
 * Declares the base COM contract that the accelerometer and advanced servo interfaces extend. The
 * runtime binds it to an external COM object rather than managed code: members have no bodies and
 * carry the InternalCall flag, so each call goes through a runtime-generated wrapper. The dual
 * flags let a client reach each member either by vtable slot or through IDispatch with the DispId
 * shown. Open, OpenRemote or OpenRemoteIP starts a session and Close ends it, while the attachment
 * properties, WaitForAttachment and the logging calls work on that session.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
    /// <summary>
    /// The Guid is the interface ID passed to QueryInterface, so it must match the type library
    /// exactly. Members must also keep this order, because vtable callers reach each member by its
    /// position.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("50484945-4745-5453-1000-000000000001")]
    public interface IJalvavan
    {
        [DispId(512)]
        string DeviceType
        {
            // The returned BSTR is converted into a managed string by the interop marshaler, which
            // then frees the BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(512)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(513)]
        int SerialNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(513)]
                    
            get;
        }

        [DispId(514)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(514)]
            [return: MarshalAs(UnmanagedType.BStr)]
                    
            get;
        }

        [DispId(515)]
        string Label
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(515)]
            [return: MarshalAs(UnmanagedType.BStr)]
                    
            get;
            // The getter and setter share DispId 515 because IDispatch tells a read from a write
            // by its invoke flags, not by the ID.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(515)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
                    
            set;
        }

        [DispId(516)]
        bool IsAttached
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(516)]
                    
            get;
        }

        [DispId(517)]
        int DeviceVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(517)]
                    
            get;
        }

        [DispId(518)]
        string LibraryVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(518)]
            [return: MarshalAs(UnmanagedType.BStr)]
                    
            get;
        }

        /// <summary>
        /// [Optional] marks SerialNumber as optional in the COM signature, so late-bound callers
        /// may leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(519)]
        void Open([In] [Optional] int SerialNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(520)]
        void OpenRemote([In] [Optional] [MarshalAs(UnmanagedType.BStr)] string ServerID, [In] [Optional] int SerialNumber, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// Unlike OpenRemote, IPAddress and port are required here, and only SerialNumber and
        /// Password may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(521)]
        void OpenRemoteIP([In] [MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In] [Optional] int SerialNumber, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(522)]
        void Close();

        /// <summary>
        /// The lowercase name stays as it is, because IDispatch resolves this member by DispId 523
        /// and vtable callers resolve it by position.
        /// </summary>
        [DispId(523)]
        int port
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(523)]
                    
            get;
        }

        [DispId(524)]
        string Address
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(524)]
            [return: MarshalAs(UnmanagedType.BStr)]
                    
            get;
        }

        [DispId(525)]
        string ServerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(525)]
            [return: MarshalAs(UnmanagedType.BStr)]
                    
            get;
        }

        [DispId(526)]
        bool IsAttachedToServer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(526)]
                    
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(527)]
        void EnableLogging([In] int level, [In] [MarshalAs(UnmanagedType.BStr)] string file);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(528)]
        void DisableLogging();

        /// <summary>
        /// The third parameter has the same name as the method, which C# allows; COM callers see
        /// only its position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(529)]
        void Log([In] int level, [In] [MarshalAs(UnmanagedType.BStr)] string ident, [In] [MarshalAs(UnmanagedType.BStr)] string Log);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(530)]
        void WaitForAttachment([In] int milliseconds);

        /// <summary>
        /// A bool in a COM interface is marshaled as VARIANT_BOOL by default, so true reaches the
        /// COM side as -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(531)]
        void EnableVerboseErrors([In] bool state);
    }
}
