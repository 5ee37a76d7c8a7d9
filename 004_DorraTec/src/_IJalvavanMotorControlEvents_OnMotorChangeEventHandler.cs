/*
 * Delegate matching the hidden _IJalvavanMotorControlEvents.OnMotorChange: an int index and a
 * double value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanMotorControlEvents_OnMotorChangeEventHandler([In] int Index, [In] double newVal);
}
