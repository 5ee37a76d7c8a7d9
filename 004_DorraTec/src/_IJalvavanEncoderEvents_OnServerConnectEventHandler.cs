/*
 * Parameterless delegate matching _IJalvavanEncoderEvents.OnServerConnect. ComVisible(false) hides
 * it from COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanEncoderEvents_OnServerConnectEventHandler();
}
