using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanTextLCDClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-00000000000A"), CoClass(typeof(JalvavanTextLCDClass))]
	public interface JalvavanTextLCD : IJalvavanTextLCD, _IJalvavanTextLCDEvents_Event
	{
	}
}
