/*
 * Delegate matching _IJalvavanMotorControlEvents.OnVelocityChange: an int index and a double new
 * value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanMotorControlEvents_OnVelocityChangeEventHandler([In] int Index, [In] double newVal);
}
