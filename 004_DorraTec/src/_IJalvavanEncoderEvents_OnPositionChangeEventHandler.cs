/*
 * Delegate matching _IJalvavanEncoderEvents.OnPositionChange, taking the ints Index, Time and
 * EncoderDisplacement in that order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanEncoderEvents_OnPositionChangeEventHandler([In] int Index, [In] int Time, [In] int EncoderDisplacement);
}
