/*
 * Extends the base device contract with three acceleration readings, each chosen by index. Every
 * base method is redeclared with new and keeps the DispId it has in IJalvavan, so a late-bound
 * call reaches the same member whichever interface it goes through. The new members use DispIds
 * from 257 upward, which stay clear of the base range that starts at 512.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("50484945-4745-5453-1000-000000000011")]
    public interface IJalvavanAccelerometer : IJalvavan
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(519)]
        new void Open([In] [Optional] int SerialNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(520)]
        new void OpenRemote([In] [Optional] [MarshalAs(UnmanagedType.BStr)] string ServerID, [In] [Optional] int SerialNumber, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(521)]
        new void OpenRemoteIP([In] [MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In] [Optional] int SerialNumber, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(522)]
        new void Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(527)]
        new void EnableLogging([In] int level, [In] [MarshalAs(UnmanagedType.BStr)] string file);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(528)]
        new void DisableLogging();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(529)]
        new void Log([In] int level, [In] [MarshalAs(UnmanagedType.BStr)] string ident, [In] [MarshalAs(UnmanagedType.BStr)] string Log);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(530)]
        new void WaitForAttachment([In] int milliseconds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(531)]
        new void EnableVerboseErrors([In] bool state);

        /// <summary>
        /// C# cannot declare indexed properties on an interface, so the type library's indexed
        /// property becomes a get_ method marked SpecialName, and Index selects which element the
        /// COM object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(257)]
        double get_Acceleration([In] int Index);

        /// <summary>
        /// AccelerationMax and AccelerationMin have no set_ method, so callers can only read these
        /// bounds through this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(258)]
        double get_AccelerationMax([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(259)]
        double get_AccelerationMin([In] int Index);
    }
}
