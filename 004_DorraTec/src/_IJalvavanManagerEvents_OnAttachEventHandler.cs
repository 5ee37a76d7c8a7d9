using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// Callback raised when a device is attached: its name, class, ID and version.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IJalvavanManagerEvents_OnAttachEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Device, [In, MarshalAs(UnmanagedType.BStr)] string DeviceClass, [In] int DeviceID, [In] int Version, [In, MarshalAs(UnmanagedType.BStr)] string unused1);
}
