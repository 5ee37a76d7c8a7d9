/*
 * Declares the stepper's COM interface, whose calls run in a COM object reached through vtable
 * slots in declaration order or through IDispatch by DispId. MethodCodeType.Runtime marks every
 * body as supplied by the runtime. Beyond the shared members it exposes indexed properties, most
 * of them double. The writable ones have a setter sharing the getter's id, and several come with
 * read-only minimum and maximum bounds.
 */
namespace DorraTec
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// ComImport with this Guid ties the interface to the COM side; casting to it asks the COM object
  /// for this interface id, and the cast fails if the object does not answer to it.
  /// </summary>
  [Guid("50484945-4745-5453-1000-00000000000F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
  public interface IJalvavanStepper : IJalvavan
  {
    /// <summary>
    /// DispIds 519 to 531 are shared by Open, OpenRemote, OpenRemoteIP, Close and the logging and
    /// attachment members on the stepper, temperature sensor, text LCD, text LED and weight sensor
    /// interfaces, so a change to one of them has to be repeated on all five.
    /// </summary>
    [DispId(519), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Open([In, Optional] int SerialNumber);
    [DispId(520), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OpenRemote([MarshalAs(UnmanagedType.BStr), In, Optional] string ServerID, [In, Optional] int SerialNumber, [MarshalAs(UnmanagedType.BStr), In, Optional] string Password);
    [DispId(521), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
    [DispId(522), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Close();
    [DispId(527), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void EnableLogging([In] int level, [MarshalAs(UnmanagedType.BStr), In] string file);
    [DispId(528), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void DisableLogging();
    [DispId(529), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Log([In] int level, [MarshalAs(UnmanagedType.BStr), In] string ident, [MarshalAs(UnmanagedType.BStr), In] string Log);
    [DispId(530), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void WaitForAttachment([In] int milliseconds);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(531)]
    void EnableVerboseErrors([In] bool state);
    /// <summary>
    /// Ids here are written in hex: 0x101 is 257, the lowest property id in this interface, and it
    /// is shared with set_TargetPosition so both accessors name one int property.
    /// </summary>
    [DispId(0x101), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
    int get_TargetPosition([In] int Index);
    [DispId(0x101), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void set_TargetPosition([In] int Index, [In] int pVal);
    /// <summary>
    /// 0x102 (258) is shared with set_Acceleration below, so both accessors name one double
    /// property.
    /// </summary>
    [DispId(0x102), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
    double get_Acceleration([In] int Index);
    [SpecialName, DispId(0x102), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void set_Acceleration([In] int Index, [In] double pVal);
    [DispId(0x103), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
    double get_VelocityLimit([In] int Index);
    [DispId(0x103), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void set_VelocityLimit([In] int Index, [In] double pVal);
    /// <summary>
    /// 260 is 0x104 in decimal form, so the ids still run in sequence from 0x101 to 0x105 despite
    /// the mixed notation.
    /// </summary>
    [DispId(260), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double get_CurrentLimit([In] int Index);
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(260)]
    void set_CurrentLimit([In] int Index, [In] double pVal);
    /// <summary>
    /// get_Current has no setter, so it is read-only; the next id jumps from 0x105 to 0x108.
    /// </summary>
    [DispId(0x105), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double get_Current([In] int Index);
    [DispId(0x108), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool get_InputState([In] int Index);
    /// <summary>
    /// 0x109 and 0x10a (265 and 266) give the position bounds as int, matching get_TargetPosition's
    /// type, while the acceleration, velocity and current bounds are doubles.
    /// </summary>
    [DispId(0x109), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    int get_PositionMin([In] int Index);
    [DispId(0x10a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
    int get_PositionMax([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x10b)]
    double get_AccelerationMin([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10c), SpecialName]
    double get_AccelerationMax([In] int Index);
    /// <summary>
    /// 0x10d is 269, and get_VelocityMax's 270 is 0x10e written in decimal, so 0x10b to 0x10f still
    /// run in sequence.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x10d)]
    double get_VelocityMin([In] int Index);
    [DispId(270), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
    double get_VelocityMax([In] int Index);
    [DispId(0x10f), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double get_Velocity([In] int Index);
    /// <summary>
    /// 0x110 (272) is shared with set_Engaged, giving a read-write bool property.
    /// </summary>
    [DispId(0x110), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool get_Engaged([In] int Index);
    [DispId(0x110), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
    void set_Engaged([In] int Index, [In] bool pVal);
    /// <summary>
    /// get_Stopped at 0x111 (273) is read-only; the current bounds follow at 0x112 and 0x113 (274
    /// and 275), apart from get_CurrentLimit at 260.
    /// </summary>
    [DispId(0x111), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
    bool get_Stopped([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x112), SpecialName]
    double get_CurrentMin([In] int Index);
    /// <summary>
    /// 0x113 is the highest id in this interface; a member added at the end takes the next vtable
    /// slot and needs an id not yet used here.
    /// </summary>
    [DispId(0x113), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
    double get_CurrentMax([In] int Index);
  }
}
