/*
 * Delegate matching _IJalvavanMotorControlEvents.OnInputChange: an int index and a bool state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanMotorControlEvents_OnInputChangeEventHandler([In] int Index, [In] bool NewState);
}
