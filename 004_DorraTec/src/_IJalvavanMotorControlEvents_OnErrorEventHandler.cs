using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Callback for the motor control error event: Description tells what went wrong and SCODE is its code.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IJalvavanMotorControlEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description, [In, ComAliasName("DorraTec.JalvavanCOM_Error")] JalvavanCOM_Error SCODE);
}
