using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanInterfaceKitClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanInterfaceKitEvents), typeof(_IJalvavanInterfaceKitEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanInterfaceKitEvents_Event
	{
		event _IJalvavanInterfaceKitEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanInterfaceKitEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanInterfaceKitEvents_OnErrorEventHandler OnError;
		event _IJalvavanInterfaceKitEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanInterfaceKitEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		event _IJalvavanInterfaceKitEvents_OnInputChangeEventHandler OnInputChange;
		event _IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler OnSensorChange;
		event _IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler OnOutputChange;
	}

	/// <summary>
	/// The provider's other part: the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanInterfaceKitEvents_EventProvider
	{
		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanInterfaceKitEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
