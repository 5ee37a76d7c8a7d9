/*
 * Wraps a COM key listener that has only Start, Stop and two events, each extern and run on the
 * COM object created from the class Guid. Start hands over a JalvavanDictionary as a COM interface
 * pointer together with a Pattern string. Stop takes no arguments, so it acts on whatever Start
 * set up on the COM side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DorraTec
{
	/// <summary>
	/// This class does not implement IJalvavan, so it has no Open, Close or logging members.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("DorraTec._IJalvavanKeyListenerEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484945-4745-5453-3000-000000000014")]
	public class JalvavanKeyListenerClass : IJalvavanKeyListener, JalvavanKeyListener, _IJalvavanKeyListenerEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(257)]
		public virtual extern void Start([In][MarshalAs(UnmanagedType.Interface)] JalvavanDictionary Dict, [In][MarshalAs(UnmanagedType.BStr)] string Pattern);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(258)]
		public virtual extern void Stop();
		/// <summary>
		/// Adding a handler connects to the source interface named in ComSourceInterfaces, in the
		/// same way as the device wrappers' events.
		/// </summary>
		public virtual extern event _IJalvavanKeyListenerEvents_OnKeyChangeEventHandler OnKeyChange;
		public virtual extern event _IJalvavanKeyListenerEvents_OnKeyRemovalEventHandler OnKeyRemoval;
	}
}
