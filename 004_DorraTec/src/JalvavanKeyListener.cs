using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanKeyListenerClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000014"), CoClass(typeof(JalvavanKeyListenerClass))]
	public interface JalvavanKeyListener : IJalvavanKeyListener, _IJalvavanKeyListenerEvents_Event
	{
	}
}
