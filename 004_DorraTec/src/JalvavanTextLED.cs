using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanTextLEDClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000012"), CoClass(typeof(JalvavanTextLEDClass))]
	public interface JalvavanTextLED : IJalvavanTextLED, _IJalvavanTextLEDEvents_Event
	{
	}
}
