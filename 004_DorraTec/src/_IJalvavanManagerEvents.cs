namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch-only event source of the manager: attach and detach name the device that came or
    /// went; the last three are the events every device shares.
    /// </summary>
    [ComImport, Guid("50484945-4745-5453-2000-000000000002"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IJalvavanManagerEvents
    {
        [DispId(1)]
        void OnAttach([In, MarshalAs(UnmanagedType.BStr)] string Device, [In, MarshalAs(UnmanagedType.BStr)] string DeviceClass, [In] int DeviceID, [In] int Version, [In, MarshalAs(UnmanagedType.BStr)] string unused1);
        [DispId(2)]
        void OnDetach([In, MarshalAs(UnmanagedType.BStr)] string Device, [In, MarshalAs(UnmanagedType.BStr)] string DeviceClass, [In] int DeviceID, [In] int Version, [In, MarshalAs(UnmanagedType.BStr)] string unused1);
        [DispId(3)]
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);
        [DispId(4)]
        void OnServerConnect();
        [DispId(5)]
        void OnServerDisconnect();
    }
}
