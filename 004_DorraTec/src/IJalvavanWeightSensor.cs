/*
 * Declares the weight sensor's COM interface, which carries only the shared open, close, logging
 * and attachment members under their usual DispIds from 519 to 531. Each call runs in the COM
 * object, early-bound by vtable slot in declaration order or late-bound by id through IDispatch.
 */
namespace DorraTec
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [Guid("50484945-4745-5453-1000-000000000008"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
  public interface IJalvavanWeightSensor : IJalvavan
  {
    /// <summary>
    /// Open's serial number may be omitted, while OpenRemoteIP below needs an address and a port.
    /// </summary>
    [DispId(519), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Open([In, Optional] int SerialNumber);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(520)]
    void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
    [DispId(521), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [Optional, In] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(522)]
    void Close();
    [DispId(527), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void EnableLogging([In] int level, [MarshalAs(UnmanagedType.BStr), In] string file);
    [DispId(528), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void DisableLogging();
    /// <summary>
    /// Log sends a level and two BSTR strings, ident and the text; the parameter named Log shares
    /// the method's name, which C# allows.
    /// </summary>
    [DispId(529), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Log([In] int level, [MarshalAs(UnmanagedType.BStr), In] string ident, [MarshalAs(UnmanagedType.BStr), In] string Log);
    [DispId(530), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void WaitForAttachment([In] int milliseconds);
    [DispId(531), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void EnableVerboseErrors([In] bool state);
  }
}
