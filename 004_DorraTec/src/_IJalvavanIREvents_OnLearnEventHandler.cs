/*
 * Delegate matching _IJalvavanIREvents.OnLearn. It takes the data array and a JalvavanIR_CodeInfo
 * by ref, with an int length between them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanIREvents_OnLearnEventHandler([In] ref Array data, [In] int dataLength, [In] ref JalvavanIR_CodeInfo codeInfo);
}
