using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanAdvancedServoClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-00000000000C"), CoClass(typeof(JalvavanAdvancedServoClass))]
	public interface JalvavanAdvancedServo : IJalvavanAdvancedServo, _IJalvavanAdvancedServoEvents_Event
	{
	}
}
