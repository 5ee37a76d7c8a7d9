using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Coclass interface: creating it creates a JalvavanDictionaryClass.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000013"), CoClass(typeof(JalvavanDictionaryClass))]
	public interface JalvavanDictionary : IJalvavanDictionary, _IJalvavanDictionaryEvents_Event
	{
	}
}
