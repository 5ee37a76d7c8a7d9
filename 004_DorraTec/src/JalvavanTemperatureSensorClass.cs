/*
 * Declares a creatable COM temperature-sensor object for managed code. Every member is extern, so
 * each call, property read and event subscription is passed to the COM instance that the runtime
 * creates from the class Guid when the class is constructed with new. The public methods bind to
 * fixed DispIds, and the indexed readings use get_ and set_ accessor methods that take an Index. A
 * second set of explicit IJalvavan members exposes the same device through the interface it shares
 * with the LCD class. The events are wired through the source interface named in
 * ComSourceInterfaces.
 */
namespace DorraTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM-imported coclass: the runtime creates the underlying COM object and routes every extern
    /// member through it, so no method here has a managed body. ClassInterfaceType.None means no
    /// class interface is generated, and calls bind only through the listed interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484945-4745-5453-3000-000000000010"), ComSourceInterfaces("DorraTec._IJalvavanTemperatureSensorEvents\0\0"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class JalvavanTemperatureSensorClass : IJalvavanTemperatureSensor, JalvavanTemperatureSensor, _IJalvavanTemperatureSensorEvents_Event, IJalvavan
    {
        /// <summary>
        /// Optional lets a caller leave out SerialNumber entirely. The COM object then receives
        /// whatever default the interop layer passes for a missing int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x207)]
        public virtual extern void Open([In, Optional] int SerialNumber);
        /// <summary>
        /// 520 is 0x208, which places OpenRemote between Open at 0x207 and OpenRemoteIP at 0x209 in
        /// one continuous dispatch range.
        /// </summary>
        [DispId(520), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// Unlike OpenRemote, the address and port here carry no Optional flag, so a caller must
        /// supply them. Only the serial number and password may be left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x209)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// Close has its own DispId, 0x20a, which sits three ids after OpenRemoteIP, leaving 0x20b
        /// to 0x20e unused by this class.
        /// </summary>
        [DispId(0x20a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        /// <summary>
        /// The level and the file path go to the COM object as given. The path is marshaled as a
        /// BSTR, and its lifetime is handled by the interop layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20f)]
        public virtual extern void EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);
        [DispId(0x210), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisableLogging();
        /// <summary>
        /// The parameter named Log shadows the method name only inside this signature, which C#
        /// allows. Renaming it would change nothing for COM callers, because dispatch uses
        /// positions and DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x211)]
        public virtual extern void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
        /// <summary>
        /// 530 is 0x212, so this id follows Log at 0x211 and precedes EnableVerboseErrors at 0x213.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(530)]
        public virtual extern void WaitForAttachment([In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x213)]
        public virtual extern void EnableVerboseErrors([In] bool state);
        /// <summary>
        /// C# cannot declare a named property that takes arguments. SpecialName marks this get_
        /// method as the accessor of the indexed COM property, and the COM object decides which
        /// Index values are valid.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
        public virtual extern double get_Temperature([In] int Index);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x104)]
        public virtual extern double get_Potential([In] int Index);
        /// <summary>
        /// The getter and setter of ThermocoupleType both use DispId 0x105. A shared id is how COM
        /// identifies one property, and the call is told apart by whether it reads or writes.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x105)]
        public virtual extern int get_ThermocoupleType([In] int Index);
        /// <summary>
        /// The new value travels as the second argument, pVal, after the Index that selects which
        /// element is written.
        /// </summary>
        [DispId(0x105), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ThermocoupleType([In] int Index, [In] int pVal);
        /// <summary>
        /// TemperatureMin and TemperatureMax at 0x106 and 0x107, and PotentialMin and PotentialMax
        /// at 0x10a and 0x10b, are read-only, so no set_ accessor exists for them.
        /// </summary>
        [DispId(0x106), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_TemperatureMin([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x107)]
        public virtual extern double get_TemperatureMax([In] int Index);
        [DispId(0x10a), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_PotentialMin([In] int Index);
        [DispId(0x10b), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_PotentialMax([In] int Index);
        /// <summary>
        /// Explicit IJalvavan members duplicate the public methods so the shared interface can be
        /// called on either device class. Each one needs its own InternalCall marking to reach COM.
        /// </summary>
        extern string IJalvavan.DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The class has no public SerialNumber property, so reading it requires casting the
        /// instance to IJalvavan first.
        /// </summary>
        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Label is the only IJalvavan property here with a setter. The string is marshaled as a
        /// BSTR in both directions.
        /// </summary>
        extern string IJalvavan.Label { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IsAttached and the other read-only IJalvavan properties have no public counterpart on
        /// the class and are reachable only through an IJalvavan reference.
        /// </summary>
        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.LibraryVersion { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This method carries no DispId of its own, so it binds through the IJalvavan interface
        /// slot rather than through the public Open above, though both act on the same COM
        /// instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In, Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In, MarshalAs(UnmanagedType.BStr), Optional] string ServerID, [In, Optional] int SerialNumber, [In, MarshalAs(UnmanagedType.BStr), Optional] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, MarshalAs(UnmanagedType.BStr), Optional] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Close();
        /// <summary>
        /// The lowercase name must stay as it is, because it has to match the member declared on
        /// IJalvavan.
        /// </summary>
        extern int IJalvavan.port { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Address, ServerID and IsAttachedToServer are getters only, and the two strings come back
        /// as BSTRs that the marshaler turns into managed strings.
        /// </summary>
        extern string IJalvavan.Address { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IJalvavan.ServerID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool IJalvavan.IsAttachedToServer { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.DisableLogging();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.WaitForAttachment([In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.EnableVerboseErrors([In] bool state);
        /// <summary>
        /// An extern event adds or removes the handler through the COM connection point for the
        /// source interface listed on the class, so each subscription is a COM call.
        /// </summary>
        public virtual extern event _IJalvavanTemperatureSensorEvents_OnAttachEventHandler OnAttach;
        public virtual extern event _IJalvavanTemperatureSensorEvents_OnDetachEventHandler OnDetach;
        public virtual extern event _IJalvavanTemperatureSensorEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanTemperatureSensorEvents_OnServerConnectEventHandler OnServerConnect;
        public virtual extern event _IJalvavanTemperatureSensorEvents_OnServerDisconnectEventHandler OnServerDisconnect;
        /// <summary>
        /// OnTemperatureChange is the one event here with no counterpart on the LCD class. The
        /// other five match it by name.
        /// </summary>
        public virtual extern event _IJalvavanTemperatureSensorEvents_OnTemperatureChangeEventHandler OnTemperatureChange;
    }
}
