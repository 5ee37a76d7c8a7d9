using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanManagerClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000002"), CoClass(typeof(JalvavanManagerClass))]
	public interface JalvavanManager : IJalvavanManager, _IJalvavanManagerEvents_Event
	{
	}
}
