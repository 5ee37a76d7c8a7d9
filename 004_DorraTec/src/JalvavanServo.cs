using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanServoClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000004"), CoClass(typeof(JalvavanServoClass))]
	public interface JalvavanServo : IJalvavanServo, _IJalvavanServoEvents_Event
	{
	}
}
