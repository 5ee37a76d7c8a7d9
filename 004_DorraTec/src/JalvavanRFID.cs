using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanRFIDClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000007"), CoClass(typeof(JalvavanRFIDClass))]
	public interface JalvavanRFID : IJalvavanRFID, _IJalvavanRFIDEvents_Event
	{
	}
}
