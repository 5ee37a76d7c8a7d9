using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanAccelerometerClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000011"), CoClass(typeof(JalvavanAccelerometerClass))]
	public interface JalvavanAccelerometer : IJalvavanAccelerometer, _IJalvavanAccelerometerEvents_Event
	{
	}
}
