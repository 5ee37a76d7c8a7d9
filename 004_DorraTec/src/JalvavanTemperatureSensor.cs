using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanTemperatureSensorClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000010"), CoClass(typeof(JalvavanTemperatureSensorClass))]
	public interface JalvavanTemperatureSensor : IJalvavanTemperatureSensor, _IJalvavanTemperatureSensorEvents_Event
	{
	}
}
