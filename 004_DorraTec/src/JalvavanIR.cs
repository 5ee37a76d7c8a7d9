using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanIRClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000016"), CoClass(typeof(JalvavanIRClass))]
	public interface JalvavanIR : IJalvavanIR, _IJalvavanIREvents_Event
	{
	}
}
