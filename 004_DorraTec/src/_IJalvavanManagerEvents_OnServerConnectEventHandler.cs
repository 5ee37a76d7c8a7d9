/*
 * Parameterless delegate named for the manager's server-connect event, and hidden from COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanManagerEvents_OnServerConnectEventHandler();
}
