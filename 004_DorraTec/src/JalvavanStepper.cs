using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanStepperClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-00000000000F"), CoClass(typeof(JalvavanStepperClass))]
	public interface JalvavanStepper : IJalvavanStepper, _IJalvavanStepperEvents_Event
	{
	}
}
