using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Callback for the manager error event: Description tells what went wrong and SCODE is its code.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IJalvavanManagerEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);
}
