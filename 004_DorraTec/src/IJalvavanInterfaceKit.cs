/*
 * Declares the interface kit's COM interface, reached early-bound through vtable slots in
 * declaration order or late-bound through IDispatch by DispId. After the open, close and logging
 * members it exposes indexed properties, each read by passing an index. A getter with no setter is
 * read-only here, while a getter and setter that share one DispId form a single read-write
 * property. Keep both the pairing and the member order intact when editing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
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

		/// <summary>
		/// Uses DispId 259 here, while the encoder interface uses 257 for its get_InputState; ids
		/// are looked up per interface, so members with the same name need not share an id.
		/// </summary>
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

		/// <summary>
		/// Shares 262 with get_SensorChangeTrigger, which makes that property writable; pVal is the
		/// value written at Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(262)]
		void set_SensorChangeTrigger([In] int Index, [In] int pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(263)]
		int get_SensorValue([In] int Index);

		/// <summary>
		/// get_DataRate and set_DataRate share 268, while the minimum and maximum below have their
		/// own read-only ids, 269 and 270.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(268)]
		int get_DataRate([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(268)]
		void set_DataRate([In] int Index, [In] int pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(269)]
		int get_DataRateMin([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(270)]
		int get_DataRateMax([In] int Index);
	}
}
