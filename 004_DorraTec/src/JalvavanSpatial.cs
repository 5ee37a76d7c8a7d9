using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanSpatialClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000017"), CoClass(typeof(JalvavanSpatialClass))]
	public interface JalvavanSpatial : IJalvavanSpatial, _IJalvavanSpatialEvents_Event
	{
	}
}
