/*
 * Parameterless delegate matching _IJalvavanPHSensorEvents.OnServerDisconnect. It is not visible
 * to COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanPHSensorEvents_OnServerDisconnectEventHandler();
}
