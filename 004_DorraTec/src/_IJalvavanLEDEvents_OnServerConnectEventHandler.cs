/*
 * Parameterless delegate matching _IJalvavanLEDEvents.OnServerConnect. ComVisible(false) keeps it
 * out of COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanLEDEvents_OnServerConnectEventHandler();
}
