/*
 * Parameterless delegate matching _IJalvavanIREvents.OnServerConnect. ComVisible(false) keeps it
 * out of COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanIREvents_OnServerConnectEventHandler();
}
