/*
 * Wraps a COM servo object for managed code. Constructing the class makes COM create the coclass
 * identified by the Guid. Each extern method marked InternalCall has no managed body, so the
 * runtime forwards every call to the matching COM method. The connection and logging methods
 * appear twice: once as public virtual methods with DispIds, and once as explicit IJalvavan
 * implementations. Per-servo values are read and written through get_/set_ methods that take an
 * int Index to pick the servo, and the events at the end are tied to the COM event interface named
 * in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
    /// <summary>
    /// ComImport together with FCanCreate lets plain `new` create the object through COM. The
    /// ComSourceInterfaces string is a null-separated list of interface names ended by a double
    /// null, and here it names one event interface.
    /// </summary>
    [ComImport]
    [Guid("50484945-4745-5453-3000-000000000004")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DorraTec._IJalvavanServoEvents\0\0")]
    public class JalvavanServoClass : IJalvavanServo, JalvavanServo, _IJalvavanServoEvents_Event, IJalvavan
    {
        /// <summary>
        /// SerialNumber is marked Optional, so C# callers may omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(519)]
        public virtual extern void Open([In][Optional] int SerialNumber);
        /// <summary>
        /// All three parameters are Optional. Both strings cross to COM as BStr, which means
        /// length-prefixed COM strings rather than raw character pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(520)]
        public virtual extern void OpenRemote([In][MarshalAs(UnmanagedType.BStr)][Optional] string ServerID, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
        /// <summary>
        /// Unlike OpenRemote, IPAddress and port must be given here, and only SerialNumber and
        /// Password may be left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(521)]
        public virtual extern void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
        /// <summary>
        /// There is no return value, so a failing COM result reaches the caller as an exception
        /// rather than as a code to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(522)]
        public virtual extern void Close();
        /// <summary>
        /// level is passed as a plain int and file as a BStr; both go to the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(527)]
        public virtual extern void EnableLogging([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string file);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(528)]
        public virtual extern void DisableLogging();
        /// <summary>
        /// ident and the message parameter named Log are both marshaled as BStr, so a null string
        /// crosses as a null BStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(529)]
        public virtual extern void Log([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string ident, [In][MarshalAs(UnmanagedType.BStr)] string Log);
        /// <summary>
        /// milliseconds is an int, so the longest wait that can be requested is int.MaxValue,
        /// 2147483647 ms, about 24.8 days.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(530)]
        public virtual extern void WaitForAttachment([In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(531)]
        public virtual extern void EnableVerboseErrors([In] bool state);
        /// <summary>
        /// C# cannot declare a named property that takes an argument, so the COM property Engaged
        /// appears as a get_/set_ method pair. Both halves share DispId 258 because IDispatch tells
        /// a get from a put by its call flags, not by the id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(258)]
        public virtual extern bool get_Engaged([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(258)]
        public virtual extern void set_Engaged([In] int Index, [In] bool pVal);
        /// <summary>
        /// PositionMin has only a getter, so it is read-only from this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(259)]
        [SpecialName]
        public virtual extern double get_PositionMin([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(260)]
        [SpecialName]
        public virtual extern double get_PositionMax([In] int Index);
        /// <summary>
        /// ComAliasName records the type-library alias of the enum. The value itself still crosses
        /// as the enum's underlying integer, and set_ServoType below uses the same DispId 266.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(266)]
        [return: ComAliasName("DorraTec.JalvavanCOM_ServoType")]
        public virtual extern JalvavanCOM_ServoType get_ServoType([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(266)]
        public virtual extern void set_ServoType([In] int Index, [In][ComAliasName("DorraTec.JalvavanCOM_ServoType")] JalvavanCOM_ServoType pVal);
        /// <summary>
        /// Sets three doubles for one Index in a single call instead of through separate property
        /// setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(267)]
        public virtual extern void SetServoParameters([In] int Index, [In] double MinUs, [In] double MaxUs, [In] double Degrees);
        /// <summary>
        /// FHidden only hides the Motor* members from type-library browsers; calls to them still
        /// reach the COM object. MotorPosition pairs its getter and setter on DispId 261.
        /// </summary>
        [SpecialName]
        [DispId(261)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_MotorPosition([In] int Index);
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(261)]
        public virtual extern void set_MotorPosition([In] int Index, [In] double pVal);
        /// <summary>
        /// MotorOn follows the same get/put pattern as Engaged, sharing DispId 263 between both
        /// halves.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(263)]
        [SpecialName]
        public virtual extern bool get_MotorOn([In] int Index);
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(263)]
        public virtual extern void set_MotorOn([In] int Index, [In] bool pVal);
        /// <summary>
        /// MotorPositionMin and MotorPositionMax are read-only, like PositionMin and PositionMax,
        /// and use DispIds 264 and 265.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(264)]
        [SpecialName]
        public virtual extern double get_MotorPositionMin([In] int Index);
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(265)]
        public virtual extern double get_MotorPositionMax([In] int Index);

        /// <summary>
        /// Each explicit IJalvavan member repeats a public member without a DispId. Calls through
        /// the IJalvavan interface go through its vtable, so these declarations must keep IJalvavan's
        /// slot order.
        /// </summary>
        extern string IJalvavan.DeviceType { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// This property has no public counterpart, so callers must cast the object to IJalvavan to
        /// read it.
        /// </summary>
        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IJalvavan.Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Label is the only read-write IJalvavan property. Its setter marshals the new value as a
        /// BStr, the same as the getter.
        /// </summary>
        extern string IJalvavan.Label
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IsAttached is read-only and, like the other properties here, is reachable only through
        /// IJalvavan.
        /// </summary>
        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern int IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// LibraryVersion is returned as a BStr and converted to a managed string on the way back.
        /// </summary>
        extern string IJalvavan.LibraryVersion { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This maps to the same COM operation as the public Open, but is reached through the
        /// IJalvavan vtable instead of by DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In][Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In][MarshalAs(UnmanagedType.BStr)][Optional] string ServerID, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In][Optional] int SerialNumber, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Close();

        /// <summary>
        /// port, Address, ServerID and IsAttachedToServer are read-only and are declared only on
        /// the IJalvavan side.
        /// </summary>
        extern int IJalvavan.port { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IJalvavan.Address { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        extern string IJalvavan.ServerID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        extern bool IJalvavan.IsAttachedToServer { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The logging members repeat the public ones so that code holding only an IJalvavan
        /// reference can still call them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.EnableLogging([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string file);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.DisableLogging();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Log([In] int level, [In][MarshalAs(UnmanagedType.BStr)] string ident, [In][MarshalAs(UnmanagedType.BStr)] string Log);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.WaitForAttachment([In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.EnableVerboseErrors([In] bool state);
        /// <summary>
        /// Adding a handler to any of these events subscribes through the event interface named in
        /// ComSourceInterfaces. The handler then runs when the COM object raises the matching
        /// event.
        /// </summary>
        public virtual extern event _IJalvavanServoEvents_OnAttachEventHandler OnAttach;
        public virtual extern event _IJalvavanServoEvents_OnDetachEventHandler OnDetach;
        public virtual extern event _IJalvavanServoEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanServoEvents_OnServerConnectEventHandler OnServerConnect;
        public virtual extern event _IJalvavanServoEvents_OnServerDisconnectEventHandler OnServerDisconnect;
        /// <summary>
        /// OnPositionChange and OnMotorPositionChange are separate events, in the same way that the
        /// Position and hidden MotorPosition members are separate.
        /// </summary>
        public virtual extern event _IJalvavanServoEvents_OnPositionChangeEventHandler OnPositionChange;
        public virtual extern event _IJalvavanServoEvents_OnMotorPositionChangeEventHandler OnMotorPositionChange;
    }
}
