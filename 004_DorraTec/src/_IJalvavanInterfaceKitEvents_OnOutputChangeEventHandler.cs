/*
 * Delegate matching _IJalvavanInterfaceKitEvents.OnOutputChange: an int index and a bool new
 * state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler([In] int Index, [In] bool NewState);
}
