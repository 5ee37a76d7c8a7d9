/*
 * Parameterless delegate matching _IJalvavanMotorControlEvents.OnServerDisconnect. It is not
 * visible to COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanMotorControlEvents_OnServerDisconnectEventHandler();
}
