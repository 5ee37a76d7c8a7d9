using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanLEDClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanLEDEvents), typeof(_IJalvavanLEDEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanLEDEvents_Event
	{
		event _IJalvavanLEDEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanLEDEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanLEDEvents_OnErrorEventHandler OnError;
		event _IJalvavanLEDEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanLEDEvents_OnServerDisconnectEventHandler OnServerDisconnect;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanLEDEvents_EventProvider
	{
		event _IJalvavanLEDEvents_OnAttachEventHandler _IJalvavanLEDEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanLEDEvents_OnDetachEventHandler _IJalvavanLEDEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanLEDEvents_OnErrorEventHandler _IJalvavanLEDEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanLEDEvents_OnServerConnectEventHandler _IJalvavanLEDEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanLEDEvents_OnServerDisconnectEventHandler _IJalvavanLEDEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanLEDEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
