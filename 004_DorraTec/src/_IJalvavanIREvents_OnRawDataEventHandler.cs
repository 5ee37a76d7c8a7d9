/*
 * Delegate matching _IJalvavanIREvents.OnRawData: an Array passed by ref and its int length.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanIREvents_OnRawDataEventHandler([In] ref Array data, [In] int dataLength);
}
