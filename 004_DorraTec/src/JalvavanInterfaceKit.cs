using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanInterfaceKitClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000003"), CoClass(typeof(JalvavanInterfaceKitClass))]
	public interface JalvavanInterfaceKit : IJalvavanInterfaceKit, _IJalvavanInterfaceKitEvents_Event
	{
	}
}
