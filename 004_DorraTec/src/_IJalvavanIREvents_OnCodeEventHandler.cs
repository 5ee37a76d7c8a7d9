/*
 * Delegate matching _IJalvavanIREvents.OnCode. It takes the data array by ref, followed by a
 * length, a bit count and a repeat flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanIREvents_OnCodeEventHandler([In] ref Array data, [In] int dataLength, [In] int bitCount, [In] bool repeat);
}
