using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanEncoderClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-00000000000E"), CoClass(typeof(JalvavanEncoderClass))]
	public interface JalvavanEncoder : IJalvavanEncoder, _IJalvavanEncoderEvents_Event
	{
	}
}
