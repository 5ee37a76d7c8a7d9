/*
 * Parameterless delegate matching _IJalvavanInterfaceKitEvents.OnDetach. ComVisible(false) hides
 * it from COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanInterfaceKitEvents_OnDetachEventHandler();
}
