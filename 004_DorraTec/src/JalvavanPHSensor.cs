using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanPHSensorClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000015"), CoClass(typeof(JalvavanPHSensorClass))]
	public interface JalvavanPHSensor : IJalvavanPHSensor, _IJalvavanPHSensorEvents_Event
	{
	}
}
