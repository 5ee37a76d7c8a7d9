using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanMotorControlClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-00000000000B"), CoClass(typeof(JalvavanMotorControlClass))]
	public interface JalvavanMotorControl : IJalvavanMotorControl, _IJalvavanMotorControlEvents_Event
	{
	}
}
