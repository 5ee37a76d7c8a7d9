/*
 * Declares the temperature sensor's COM interface, whose calls run in a COM object, early-bound by
 * vtable slot in declaration order or late-bound by DispId. Past the shared members it offers
 * indexed double readings with read-only bounds, plus one writable int property whose getter and
 * setter share an id.
 */
namespace DorraTec
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// COM import of the temperature sensor interface; its property ids start again at 0x101 and mean
  /// different things than the stepper interface's ids, since each interface has its own id space.
  /// </summary>
  [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("50484945-4745-5453-1000-000000000010")]
  public interface IJalvavanTemperatureSensor : IJalvavan
  {
    /// <summary>
    /// The order of attributes inside the brackets differs between these files but has no effect;
    /// only their values matter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(519)]
    void Open([In, Optional] int SerialNumber);
    [DispId(520), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In] int SerialNumber, [Optional, MarshalAs(UnmanagedType.BStr), In] string Password);
    [DispId(521), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [Optional, In] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
    [DispId(522), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Close();
    [DispId(527), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);
    [DispId(528), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void DisableLogging();
    [DispId(529), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [MarshalAs(UnmanagedType.BStr), In] string Log);
    [DispId(530), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void WaitForAttachment([In] int milliseconds);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(531)]
    void EnableVerboseErrors([In] bool state);
    /// <summary>
    /// 0x101 is 257; get_Temperature has no setter, so it is read-only.
    /// </summary>
    [DispId(0x101), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double get_Temperature([In] int Index);
    /// <summary>
    /// 260 is 0x104, so the ids skip 0x102 and 0x103 here; get_Potential is read-only as well.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(260), SpecialName]
    double get_Potential([In] int Index);
    /// <summary>
    /// 0x105 (261) is shared by get_ThermocoupleType and set_ThermocoupleType, the only writable
    /// property here, and unlike the readings it is an int.
    /// </summary>
    [DispId(0x105), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    int get_ThermocoupleType([In] int Index);
    [DispId(0x105), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void set_ThermocoupleType([In] int Index, [In] int pVal);
    /// <summary>
    /// 0x106 and 0x107 (262 and 263) bound the temperature reading, and 0x10a and 0x10b (266 and
    /// 267) bound the potential; 0x108 and 0x109 are not used in this interface.
    /// </summary>
    [DispId(0x106), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
    double get_TemperatureMin([In] int Index);
    [DispId(0x107), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
    double get_TemperatureMax([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10a), SpecialName]
    double get_PotentialMin([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10b), SpecialName]
    double get_PotentialMax([In] int Index);
  }
}
