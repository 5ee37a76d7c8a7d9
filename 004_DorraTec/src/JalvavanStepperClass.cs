/*
 * Declares a managed wrapper for a COM stepper controller class, where every member is an extern
 * InternalCall whose body the runtime supplies by forwarding the call to one underlying COM
 * object. That object holds all the state: connection, logging, per-motor settings and attachment.
 * Per-motor values are exposed as get_/set_ accessor pairs that take an Index choosing the motor.
 * Connection and logging calls appear twice, once as public virtual members and once as explicit
 * IJalvavan members, both reaching the same object. Events come back through the COM event source
 * named on the class.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated; every call goes through the
    /// implemented interfaces, and events come from _IJalvavanStepperEvents via the
    /// ComSourceInterfaces string, which must stay double-null terminated.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("DorraTec._IJalvavanStepperEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("50484945-4745-5453-3000-00000000000F")]
    public class JalvavanStepperClass : IJalvavanStepper, JalvavanStepper, _IJalvavanStepperEvents_Event, IJalvavan
    {
        /// <summary>
        /// Because SerialNumber is Optional with no default value, a C# call written as Open()
        /// passes default(int), which is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x207)]
        public virtual extern void Open([In, Optional] int SerialNumber);
        /// <summary>
        /// Every parameter is optional, so omitted strings arrive as null and are marshalled as
        /// null BSTRs, while an omitted SerialNumber arrives as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(520)]
        public virtual extern void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// IPAddress and port are required here, unlike OpenRemote; only SerialNumber and Password
        /// may be left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x209)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(0x20a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        /// <summary>
        /// The @ only escapes the identifier, so the parameter is still named file for COM and
        /// named-argument callers.
        /// </summary>
        [DispId(0x20f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string @file);
        [DispId(0x210), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisableLogging();
        /// <summary>
        /// The third parameter shares the method's name Log, which C# allows because parameters and
        /// methods live in different scopes.
        /// </summary>
        [DispId(0x211), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
        /// <summary>
        /// DispId 530 is decimal for 0x212, placing it between Log at 0x211 and EnableVerboseErrors
        /// at 0x213.
        /// </summary>
        [DispId(530), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WaitForAttachment([In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x213)]
        public virtual extern void EnableVerboseErrors([In] bool state);
        /// <summary>
        /// SpecialName marks this as an indexed property accessor, so C# code calls
        /// get_TargetPosition(i) as an ordinary method rather than through indexer syntax.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x101)]
        public virtual extern int get_TargetPosition([In] int Index);
        /// <summary>
        /// Getter and setter share DispId 0x101, so IDispatch tells them apart by the property-get
        /// versus property-put flag rather than by the id; pVal is the value written for motor
        /// Index.
        /// </summary>
        [DispId(0x101), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_TargetPosition([In] int Index, [In] int pVal);
        [DispId(0x102), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Acceleration([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x102)]
        public virtual extern void set_Acceleration([In] int Index, [In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x103)]
        public virtual extern double get_VelocityLimit([In] int Index);
        [DispId(0x103), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_VelocityLimit([In] int Index, [In] double pVal);
        [DispId(0x104), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_CurrentLimit([In] int Index);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x104)]
        public virtual extern void set_CurrentLimit([In] int Index, [In] double pVal);
        /// <summary>
        /// Current has a getter only, unlike CurrentLimit at 0x104, so the measured value can be
        /// read but not assigned.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x105)]
        public virtual extern double get_Current([In] int Index);
        [DispId(0x108), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_InputState([In] int Index);
        /// <summary>
        /// PositionMin and PositionMax are read-only and use the same Index as TargetPosition, so
        /// the bounds reported belong to that motor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x109)]
        public virtual extern int get_PositionMin([In] int Index);
        [SpecialName, DispId(0x10a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_PositionMax([In] int Index);
        [DispId(0x10b), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_AccelerationMin([In] int Index);
        [DispId(0x10c), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_AccelerationMax([In] int Index);
        [DispId(0x10d), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_VelocityMin([In] int Index);
        /// <summary>
        /// DispId 270 is decimal for 0x10E, so it sits between VelocityMin at 0x10d and Velocity at
        /// 0x10f.
        /// </summary>
        [DispId(270), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_VelocityMax([In] int Index);
        [DispId(0x10f), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Velocity([In] int Index);
        [DispId(0x110), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Engaged([In] int Index);
        /// <summary>
        /// Like the other setters, set_Engaged reuses its getter's DispId 0x110 and takes the motor
        /// Index before the new state.
        /// </summary>
        [SpecialName, DispId(0x110), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Engaged([In] int Index, [In] bool pVal);
        /// <summary>
        /// Stopped has no setter, so a caller can only read it.
        /// </summary>
        [DispId(0x111), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Stopped([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x112), SpecialName]
        public virtual extern double get_CurrentMin([In] int Index);
        [SpecialName, DispId(0x113), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_CurrentMax([In] int Index);
        /// <summary>
        /// Explicit IJalvavan members repeat the public methods above with no DispId of their own,
        /// so calls made through the IJalvavan interface use that interface's dispatch table.
        /// </summary>
        extern string IJalvavan.DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Read-only through IJalvavan, so reading it needs a reference typed as that interface.
        /// </summary>
        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Label is the only IJalvavan property here with a setter; the string goes in as a BSTR.
        /// </summary>
        extern string IJalvavan.Label { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// IsAttached reports device attachment, while IsAttachedToServer further down is a
        /// separate flag for the remote connection.
        /// </summary>
        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.LibraryVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Explicit implementations can only be called through a reference typed as IJalvavan;
        /// calls on a JalvavanStepperClass reference resolve to the public virtual Open instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In, Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Close();
        /// <summary>
        /// The property keeps its lowercase name port exactly as declared on IJalvavan.
        /// </summary>
        extern int IJalvavan.port { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.Address { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IJalvavan.ServerID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool IJalvavan.IsAttachedToServer { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The logging members repeat the public set above with the same parameter marshalling, so
        /// either route sends identical BSTR arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string @file);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.DisableLogging();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.WaitForAttachment([In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.EnableVerboseErrors([In] bool state);
        /// <summary>
        /// Each event is an extern add/remove pair provided by the runtime, so handlers are hooked
        /// to the COM event source rather than stored in a managed delegate field here.
        /// </summary>
        public virtual extern event _IJalvavanStepperEvents_OnAttachEventHandler OnAttach;
        public virtual extern event _IJalvavanStepperEvents_OnDetachEventHandler OnDetach;
        /// <summary>
        /// OnError is raised from the COM side, so a subscriber learns of device errors only while
        /// the handler stays attached.
        /// </summary>
        public virtual extern event _IJalvavanStepperEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanStepperEvents_OnServerConnectEventHandler OnServerConnect;
        public virtual extern event _IJalvavanStepperEvents_OnServerDisconnectEventHandler OnServerDisconnect;
        /// <summary>
        /// OnInputChange through OnVelocityChange report per-motor and per-input changes, paired
        /// with the indexed getters above such as InputState and Velocity.
        /// </summary>
        public virtual extern event _IJalvavanStepperEvents_OnInputChangeEventHandler OnInputChange;
        public virtual extern event _IJalvavanStepperEvents_OnPositionChangeEventHandler OnPositionChange;
        public virtual extern event _IJalvavanStepperEvents_OnCurrentChangeEventHandler OnCurrentChange;
        /// <summary>
        /// OnVelocityChange is the last event declared and completes the class's members.
        /// </summary>
        public virtual extern event _IJalvavanStepperEvents_OnVelocityChangeEventHandler OnVelocityChange;
    }
}
