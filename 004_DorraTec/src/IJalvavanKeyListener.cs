/*
 * Declares a COM interface with Start and Stop methods that does not derive from IJalvavan; Start
 * passes a JalvavanDictionary as a COM interface pointer along with a BSTR pattern.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComImport]
	[Guid("50484945-4745-5453-1000-000000000014")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IJalvavanKeyListener
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(257)]
		void Start([In, MarshalAs(UnmanagedType.Interface)] JalvavanDictionary Dict, [In, MarshalAs(UnmanagedType.BStr)] string Pattern);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(258)]
		void Stop();
	}
}
