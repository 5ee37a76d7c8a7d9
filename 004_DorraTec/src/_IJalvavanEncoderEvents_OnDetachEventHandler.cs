/*
 * Parameterless delegate matching _IJalvavanEncoderEvents.OnDetach. ComVisible(false) keeps it out
 * of COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[ComVisible(false)]
	public delegate void _IJalvavanEncoderEvents_OnDetachEventHandler();
}
