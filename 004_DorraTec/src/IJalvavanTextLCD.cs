/*
 * Declares the text LCD's COM interface, called through vtable slots in declaration order or by
 * DispId through IDispatch. Beyond the shared members it holds just two indexed properties, both
 * write-only, so nothing written through them can be read back through this interface.
 */
namespace DorraTec
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  [Guid("50484945-4745-5453-1000-00000000000A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
  public interface IJalvavanTextLCD : IJalvavan
  {
    [DispId(519), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Open([In, Optional] int SerialNumber);
    [DispId(520), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(521)]
    void OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int port, [Optional, In] int SerialNumber, [MarshalAs(UnmanagedType.BStr), In, Optional] string Password);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(522)]
    void Close();
    [DispId(527), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);
    [DispId(528), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void DisableLogging();
    [DispId(529), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
    [DispId(530), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void WaitForAttachment([In] int milliseconds);
    [DispId(531), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void EnableVerboseErrors([In] bool state);
    /// <summary>
    /// Having a setter with no getter makes CustomCharacter write-only. Under the IDispatch
    /// property-put rule the last argument, p2, is the value, and Index and Val1 are its two index
    /// arguments. 0x107 is 263.
    /// </summary>
    [DispId(0x107), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void set_CustomCharacter([In] int Index, [In] int Val1, [In] int p2);
    /// <summary>
    /// 0x10a is 266. By the same rule, Row and Column index the property and the BSTR p2 is the
    /// value. Column has no In mark, but as a by-value int it still passes into the call only.
    /// </summary>
    [DispId(0x10a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
    void set_DisplayCharacter([In] int Row, int Column, [In, MarshalAs(UnmanagedType.BStr)] string p2);
  }
}
