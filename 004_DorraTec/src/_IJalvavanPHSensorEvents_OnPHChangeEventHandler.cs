/*
 * Delegate matching _IJalvavanPHSensorEvents.OnPHChange, taking one double reading.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanPHSensorEvents_OnPHChangeEventHandler([In] double PH);
}
