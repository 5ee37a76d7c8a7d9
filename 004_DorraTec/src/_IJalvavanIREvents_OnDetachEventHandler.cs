/*
 * Parameterless delegate matching _IJalvavanIREvents.OnDetach. It is not visible to COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanIREvents_OnDetachEventHandler();
}
