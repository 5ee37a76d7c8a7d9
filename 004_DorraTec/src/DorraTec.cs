using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// FDual plus FDispatchable: calls can go through the vtable or through IDispatch by DispId.
	/// </summary>
	[ComImport]
	[Guid("50484945-4745-5453-1000-00000000000E")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IJalvavanEncoder : IJalvavan
	{
		/// <summary>
		/// InternalCall with ComImport makes the runtime send the call to the COM object, so there
		/// is no managed body. An omitted Optional serial number arrives as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(519)]
		void Open([In, Optional] int SerialNumber);

		/// <summary>
		/// ServerID, SerialNumber and Password may all be left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(520)]
		void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		/// <summary>
		/// Only the address and port are required; serial number and password are optional.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(521)]
		void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(522)]
		void Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(527)]
		void EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(528)]
		void DisableLogging();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(529)]
		void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);

		/// <summary>
		/// The wait is bounded by milliseconds. The result comes from the native library, since
		/// nothing is returned here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(530)]
		void WaitForAttachment([In] int milliseconds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(531)]
		void EnableVerboseErrors([In] bool state);

		/// <summary>
		/// C# cannot declare indexed COM properties, so each one appears as SpecialName get_/set_
		/// methods that take the index as their first argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(257)]
		bool get_InputState([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(263)]
		int get_IndexPosition([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(264)]
		bool get_Enabled([In] int Index);

		/// <summary>
		/// This setter shares DispId 264 with get_Enabled because both are the same property. Keep
		/// the two ids equal when editing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(264)]
		void set_Enabled([In] int Index, [In] bool pVal);

		/// <summary>
		/// FHidden hides this property from type-library browsers. It stays callable, and its getter
		/// and setter share DispId 260.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(260)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		int get_EncoderPosition([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(260)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void set_EncoderPosition([In] int Index, [In] int pVal);
	}
	[ComImport]
	[Guid("50484945-4745-5453-1000-000000000016")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IJalvavanIR : IJalvavan
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(519)]
		void Open([In, Optional] int SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(520)]
		void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(521)]
		void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(522)]
		void Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(527)]
		void EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(528)]
		void DisableLogging();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(529)]
		void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(530)]
		void WaitForAttachment([In] int milliseconds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(531)]
		void EnableVerboseErrors([In] bool state);

		/// <summary>
		/// The data travels as a SAFEARRAY, and codeInfo is passed by reference only for
		/// marshalling, marked In.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(256)]
		void Transmit([In] ref Array data, [In] ref JalvavanIR_CodeInfo codeInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(257)]
		void TransmitRepeat();

		/// <summary>
		/// The buffer and an explicit length are passed separately, so length decides how much of
		/// the array is sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(258)]
		void TransmitRaw([In] ref Array data, [In] int length, [In] int carrierFrequency, [In] int dutyCyle, [In] int gap);

		/// <summary>
		/// The array and dataLength are both In/Out, so the caller's values go in and the callee
		/// may replace them on return. Read the array only up to the returned length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(259)]
		void getRawData([In, Out] ref Array data, [In, Out] ref int dataLength);

		/// <summary>
		/// bitCount is returned apart from dataLength because a code need not fill whole array
		/// elements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(260)]
		void getLastCode([In, Out] ref Array data, [In, Out] ref int dataLength, [In, Out] ref int bitCount);

		/// <summary>
		/// The callee may update codeInfo as well as the array and its length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(261)]
		void getLastLearnedCode([In, Out] ref Array data, [In, Out] ref int dataLength, [In, Out] ref JalvavanIR_CodeInfo codeInfo);
	}
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("50484945-4745-5453-1000-000000000003")]
	public interface IJalvavanInterfaceKit : IJalvavan
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(519)]
		void Open([In, Optional] int SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(520)]
		void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(521)]
		void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(522)]
		void Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(527)]
		void EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(528)]
		void DisableLogging();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(529)]
		void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(530)]
		void WaitForAttachment([In] int milliseconds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(531)]
		void EnableVerboseErrors([In] bool state);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(259)]
		bool get_InputState([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(261)]
		int get_SensorRawValue([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(262)]
		int get_SensorChangeTrigger([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(262)]
		void set_SensorChangeTrigger([In] int Index, [In] int pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(263)]
		int get_SensorValue([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(268)]
		int get_DataRate([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(268)]
		void set_DataRate([In] int Index, [In] int pVal);

		/// <summary>
		/// DataRateMin and DataRateMax are read-only and have no setters, unlike DataRate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(269)]
		int get_DataRateMin([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(270)]
		int get_DataRateMax([In] int Index);
	}
	[ComImport]
	[Guid("50484945-4745-5453-1000-000000000014")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IJalvavanKeyListener
	{
		/// <summary>
		/// The dictionary is marshalled as a COM interface pointer, and Pattern selects which keys
		/// are watched.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(257)]
		void Start([In, MarshalAs(UnmanagedType.Interface)] JalvavanDictionary Dict, [In, MarshalAs(UnmanagedType.BStr)] string Pattern);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(258)]
		void Stop();
	}
	[ComImport]
	[Guid("50484945-4745-5453-1000-00000000000D")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IJalvavanLED : IJalvavan
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(519)]
		void Open([In, Optional] int SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(520)]
		void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(521)]
		void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(522)]
		void Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(527)]
		void EnableLogging([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string file);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(528)]
		void DisableLogging();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(529)]
		void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [In, MarshalAs(UnmanagedType.BStr)] string Log);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(530)]
		void WaitForAttachment([In] int milliseconds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(531)]
		void EnableVerboseErrors([In] bool state);
	}
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("50484945-4745-5453-1000-000000000002")]
	public interface IJalvavanManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(257)]
		void Open();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(258)]
		void Close();

		/// <summary>
		/// Each Device getter is indexed, so pass the same index to read the name, label, serial
		/// and version of one device.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(260)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_DeviceName([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(261)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_DeviceLabel([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(262)]
		int get_DeviceSerial([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(263)]
		int get_DeviceVersion([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(264)]
		void OpenRemote([In, Optional, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(265)]
		void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
	}
}
