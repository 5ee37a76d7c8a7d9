namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch-only event source of the key listener: the COM server raises a change or a removal
    /// of a watched dictionary key by DispId, with the key and its value.
    /// </summary>
    [ComImport, Guid("50484945-4745-5453-2000-000000000014"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IJalvavanKeyListenerEvents
    {
        [DispId(1)]
        void OnKeyChange([In, MarshalAs(UnmanagedType.BStr)] string Key, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(2)]
        void OnKeyRemoval([In, MarshalAs(UnmanagedType.BStr)] string Key, [In, MarshalAs(UnmanagedType.BStr)] string Value);
    }

    [ComVisible(false)]
    public delegate void _IJalvavanKeyListenerEvents_OnKeyChangeEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Key, [In, MarshalAs(UnmanagedType.BStr)] string Value);

    [ComVisible(false)]
    public delegate void _IJalvavanKeyListenerEvents_OnKeyRemovalEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Key, [In, MarshalAs(UnmanagedType.BStr)] string Value);
}
