/*
 * Declares a COM dual interface that adds per-index members to the shared open, close, logging and
 * attachment-wait calls: engaged state, position limits, a type value and one call that sets three
 * doubles for an index together. Paired get_/set_ methods share a DispId, so late-bound callers
 * see one indexed property. Members at 0x105 through 0x109 are hidden from type-library browsing
 * but stay callable.
 */
namespace DorraTec
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	

	[Guid("50484945-4745-5453-1000-000000000004"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IJalvavanServo : IJalvavan
	{
		[DispId(0x207)]
		void Open([In, Optional] int SerialNumber);

		[DispId(520)]
		void OpenRemote([Optional, MarshalAs(UnmanagedType.BStr), In] string ServerID, [In, Optional] int SerialNumber, [MarshalAs(UnmanagedType.BStr), In, Optional] string Password);

		[DispId(0x209)]
		void OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

		[DispId(0x20a)]
		void Close();

		[DispId(0x20f)]
		void EnableLogging([In] int level, [MarshalAs(UnmanagedType.BStr), In] string file);

		[DispId(0x210)]
		void DisableLogging();

		[DispId(0x211)]
		void Log([In] int level, [In, MarshalAs(UnmanagedType.BStr)] string ident, [MarshalAs(UnmanagedType.BStr), In] string Log);

		[DispId(530)]
		void WaitForAttachment([In] int milliseconds);

		[DispId(0x213)]
		void EnableVerboseErrors([In] bool state);

		[DispId(0x102), SpecialName]
		bool get_Engaged([In] int Index);

		[DispId(0x102), SpecialName]
		void set_Engaged([In] int Index, [In] bool pVal);

		[SpecialName, DispId(0x103)]
		double get_PositionMin([In] int Index);

		[SpecialName, DispId(0x104)]
		double get_PositionMax([In] int Index);

		/// <summary>
		/// ComAliasName records that the enum travels as the type library's
		/// DorraTec.JalvavanCOM_ServoType alias; the marshaller passes it as the enum's underlying
		/// integer.
		/// </summary>
		[DispId(0x10a), SpecialName]
		[return: ComAliasName("DorraTec.JalvavanCOM_ServoType")]
		JalvavanCOM_ServoType get_ServoType([In] int Index);

		[DispId(0x10a), SpecialName]
		void set_ServoType([In] int Index, [ComAliasName("DorraTec.JalvavanCOM_ServoType"), In] JalvavanCOM_ServoType pVal);

		/// <summary>
		/// This is a plain method rather than a property, so all four arguments are passed in one
		/// call.
		/// </summary>
		[DispId(0x10b)]
		void SetServoParameters([In] int Index, [In] double MinUs, [In] double MaxUs, [In] double Degrees);

		[SpecialName, DispId(0x105), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		double get_MotorPosition([In] int Index);

		[DispId(0x105), SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void set_MotorPosition([In] int Index, [In] double pVal);

		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x107), SpecialName]
		bool get_MotorOn([In] int Index);

		[DispId(0x107), SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void set_MotorOn([In] int Index, [In] bool pVal);

		[DispId(0x108), TypeLibFunc(TypeLibFuncFlags.FHidden), SpecialName]
		double get_MotorPositionMin([In] int Index);

		[TypeLibFunc(TypeLibFuncFlags.FHidden), SpecialName, DispId(0x109)]
		double get_MotorPositionMax([In] int Index);
	}
}
