using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanWeightSensorClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000008"), CoClass(typeof(JalvavanWeightSensorClass))]
	public interface JalvavanWeightSensor : IJalvavanWeightSensor, _IJalvavanWeightSensorEvents_Event
	{
	}
}
