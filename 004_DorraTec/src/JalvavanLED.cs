using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanLEDClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-00000000000D"), CoClass(typeof(JalvavanLEDClass))]
	public interface JalvavanLED : IJalvavanLED, _IJalvavanLEDEvents_Event
	{
	}
}
