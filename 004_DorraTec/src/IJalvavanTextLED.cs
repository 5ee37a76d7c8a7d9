/*
 * Declares the text LED's COM interface with only the open, close, logging and attachment members,
 * each keeping the DispId it has on the other device interfaces. Early-bound calls use vtable
 * slots in declaration order, so these nine members must stay in this order; late-bound calls find
 * them by id.
 */
namespace DorraTec
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [ComImport, Guid("50484945-4745-5453-1000-000000000012"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IJalvavanTextLED : IJalvavan
  {
    [DispId(519), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Open([In, Optional] int SerialNumber);
    [DispId(520), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
    [DispId(521), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int port, [Optional, In] int SerialNumber, [Optional, MarshalAs(UnmanagedType.BStr), In] string Password);
    [DispId(522), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Close();
    [DispId(527), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void EnableLogging([In] int level, [MarshalAs(UnmanagedType.BStr), In] string file);
    [DispId(528), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void DisableLogging();
    [DispId(529), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
    /// <summary>
    /// WaitForAttachment takes a plain int of milliseconds; it has no Optional mark, so the caller
    /// always passes it.
    /// </summary>
    [DispId(530), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void WaitForAttachment([In] int milliseconds);
    /// <summary>
    /// With no MarshalAs, a bool parameter on a COM interface marshals as VARIANT_BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(531)]
    void EnableVerboseErrors([In] bool state);
  }
}
