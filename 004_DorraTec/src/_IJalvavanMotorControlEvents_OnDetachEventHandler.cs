/*
 * Parameterless delegate matching _IJalvavanMotorControlEvents.OnDetach. ComVisible(false) hides
 * it from COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanMotorControlEvents_OnDetachEventHandler();
}
