/*
 * Wraps a COM servo-controller object in a runtime-callable class. Constructing it activates the
 * COM class named by the Guid, and every member is an extern stub whose body the runtime supplies
 * by forwarding to that object. Per-index members read or set velocity, acceleration, position
 * bounds, current, engagement, speed ramping and servo type. The getter and setter of one property
 * share a DispId. The shared IJalvavan members appear twice, once public with DispIds and once
 * explicit, and eight extern events carry notifications from the COM source interface.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Same attribute set as the accelerometer class, with its own CLSID and event source
    /// interface. The order of attributes within the brackets has no effect.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484945-4745-5453-3000-00000000000C"), ComSourceInterfaces("DorraTec._IJalvavanAdvancedServoEvents\0\0")]
    public class JalvavanAdvancedServoClass : IJalvavanAdvancedServo, JalvavanAdvancedServo, _IJalvavanAdvancedServoEvents_Event, IJalvavan
    {
        /// <summary>
        /// DispIds 519 to 522 and 527 to 531 here match those on the accelerometer class, so a
        /// late-bound caller can invoke these shared members by the same numbers on either object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(519)]
        public virtual extern void Open([In, Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(520)]
        public virtual extern void OpenRemote([In, MarshalAs(UnmanagedType.BStr), Optional] string ServerID, [In, Optional] int SerialNumber, [In, MarshalAs(UnmanagedType.BStr), Optional] string Password);
        /// <summary>
        /// The address and port are required. Only the serial number and password carry the
        /// Optional marker.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(521)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// This public Close serves the class's own interfaces. The explicit IJalvavan.Close below
        /// is a distinct declaration reached through an IJalvavan reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(522)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(527)]
        public virtual extern void EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(528)]
        public virtual extern void DisableLogging();
        /// <summary>
        /// The third parameter reuses the method's name, which C# permits. The three arguments are
        /// marshaled by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(529)]
        public virtual extern void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(530)]
        public virtual extern void WaitForAttachment([In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(531)]
        public virtual extern void EnableVerboseErrors([In] bool state);
        /// <summary>
        /// The getter and setter share DispId 257 because COM dispatch identifies a property by a
        /// single DISPID and tells reads from writes by the invoke kind. Giving them different
        /// numbers would split the property in two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(257)]
        public virtual extern double get_VelocityLimit([In] int Index);
        /// <summary>
        /// The setter takes the Index first and the new value, pVal, last. This order must match
        /// the interface's put method, because arguments are marshaled by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(257)]
        public virtual extern void set_VelocityLimit([In] int Index, [In] double pVal);
        /// <summary>
        /// DispId 258 means Acceleration on this interface, while in the accelerometer class 258 is
        /// AccelerationMax. DispIds are unique only within one interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(258)]
        public virtual extern double get_Acceleration([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(258)]
        public virtual extern void set_Acceleration([In] int Index, [In] double pVal);
        /// <summary>
        /// Engaged is a per-index bool that marshals by default as VARIANT_BOOL in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(259)]
        public virtual extern bool get_Engaged([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(259)]
        public virtual extern void set_Engaged([In] int Index, [In] bool pVal);
        /// <summary>
        /// Velocity, Current, AccelerationMin and AccelerationMax, VelocityMin and VelocityMax, and
        /// Stopped have getters only, so they are read-only from managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(261)]
        public virtual extern double get_Velocity([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(262)]
        public virtual extern double get_Current([In] int Index);
        /// <summary>
        /// SpeedRampingOn follows the same rule as the other writable properties: one DispId, 263,
        /// for both the read and the write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(263)]
        public virtual extern bool get_SpeedRampingOn([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(263)]
        public virtual extern void set_SpeedRampingOn([In] int Index, [In] bool pVal);
        /// <summary>
        /// This class checks no value passed to set_Acceleration against these bounds. Any range
        /// check, and any error it raises, comes from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(264)]
        public virtual extern double get_AccelerationMin([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(265)]
        public virtual extern double get_AccelerationMax([In] int Index);
        /// <summary>
        /// Unlike the acceleration and velocity bounds, PositionMin and PositionMax are writable,
        /// and each pair again shares one DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(266)]
        public virtual extern double get_PositionMin([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(266)]
        public virtual extern void set_PositionMin([In] int Index, [In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(267)]
        public virtual extern double get_PositionMax([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(267)]
        public virtual extern void set_PositionMax([In] int Index, [In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(268)]
        public virtual extern double get_VelocityMin([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(269)]
        public virtual extern double get_VelocityMax([In] int Index);
        /// <summary>
        /// Stopped returns a per-index bool straight from COM. The managed side keeps no state
        /// between reads, so each call asks the object again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(270)]
        public virtual extern bool get_Stopped([In] int Index);
        /// <summary>
        /// ComAliasName records the enum's type-library name so tools see JalvavanCOM_ServoType
        /// instead of a plain int. The alias must be repeated on the return value and on the setter
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(271)]
        [return: ComAliasName("DorraTec.JalvavanCOM_ServoType")]
        public virtual extern JalvavanCOM_ServoType get_ServoType([In] int Index);
        /// <summary>
        /// The enum crosses to COM as its underlying integer. A value outside the enum's named
        /// members is still passed through unchanged, and any rejection comes from COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(271)]
        public virtual extern void set_ServoType([In] int Index, [In, ComAliasName("DorraTec.JalvavanCOM_ServoType")] JalvavanCOM_ServoType pVal);
        /// <summary>
        /// Sets four values for one index in a single call. None of the parameters is Optional, so
        /// every value must be supplied, and they are marshaled by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(272)]
        public virtual extern void SetServoParameters([In] int Index, [In] double MinUs, [In] double MaxUs, [In] double Degrees, [In] double VelocityMax);

        /// <summary>
        /// These are the same explicit IJalvavan members as in the accelerometer class. They are
        /// reachable only through an IJalvavan reference and must keep the interface's order.
        /// </summary>
        extern string IJalvavan.DeviceType
        {
            // As in the accelerometer class, each string getter converts the returned BSTR into a
            // new managed string on every read.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern int IJalvavan.SerialNumber
        {
            // The int passes unchanged, so no MarshalAs is needed.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string IJalvavan.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The one explicit property here with a setter, so it can be written only through an
        /// IJalvavan reference.
        /// </summary>
        extern string IJalvavan.Label
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // [param: In] sends the string to COM without copying anything back.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// This class has no public IsAttached, so reading it needs a cast to IJalvavan.
        /// </summary>
        extern bool IJalvavan.IsAttached
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern int IJalvavan.DeviceVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string IJalvavan.LibraryVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The explicit open, close, logging and wait members carry no DispId. They answer calls
        /// through IJalvavan, while their public twins answer calls through the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.Open([In, Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.OpenRemote([In, MarshalAs(UnmanagedType.BStr), Optional] string ServerID, [In, Optional] int SerialNumber, [In, MarshalAs(UnmanagedType.BStr), Optional] string Password);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.Close();
        /// <summary>
        /// The lowercase name must match IJalvavan.port exactly, because an explicit implementation
        /// names the member it implements.
        /// </summary>
        extern int IJalvavan.port
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Address, ServerID and IsAttachedToServer exist here only as explicit members and have no
        /// public versions.
        /// </summary>
        extern string IJalvavan.Address
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IJalvavan.ServerID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern bool IJalvavan.IsAttachedToServer
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// This mirrors public EnableLogging with the same level and file parameters in the same
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.DisableLogging();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.WaitForAttachment([In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IJalvavan.EnableVerboseErrors([In] bool state);
        /// <summary>
        /// Each extern event hooks a handler to the COM source interface named on the class when
        /// added, and unhooks it when removed.
        /// </summary>
        public virtual extern event _IJalvavanAdvancedServoEvents_OnAttachEventHandler OnAttach;
        public virtual extern event _IJalvavanAdvancedServoEvents_OnDetachEventHandler OnDetach;
        public virtual extern event _IJalvavanAdvancedServoEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanAdvancedServoEvents_OnServerConnectEventHandler OnServerConnect;
        public virtual extern event _IJalvavanAdvancedServoEvents_OnServerDisconnectEventHandler OnServerDisconnect;
        /// <summary>
        /// OnPositionChange, OnCurrentChange and OnVelocityChange are the servo-specific events.
        /// Their handler delegate types belong to this class's own event interface, not the
        /// accelerometer one.
        /// </summary>
        public virtual extern event _IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler OnPositionChange;
        public virtual extern event _IJalvavanAdvancedServoEvents_OnCurrentChangeEventHandler OnCurrentChange;
        public virtual extern event _IJalvavanAdvancedServoEvents_OnVelocityChangeEventHandler OnVelocityChange;
    }
}
