using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanSpatialClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanSpatialEvents), typeof(_IJalvavanSpatialEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanSpatialEvents_Event
	{
		event _IJalvavanSpatialEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanSpatialEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanSpatialEvents_OnErrorEventHandler OnError;
		event _IJalvavanSpatialEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanSpatialEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		event _IJalvavanSpatialEvents_OnSpatialDataEventHandler OnSpatialData;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanSpatialEvents_EventProvider
	{
		event _IJalvavanSpatialEvents_OnAttachEventHandler _IJalvavanSpatialEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanSpatialEvents_OnDetachEventHandler _IJalvavanSpatialEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanSpatialEvents_OnErrorEventHandler _IJalvavanSpatialEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanSpatialEvents_OnServerConnectEventHandler _IJalvavanSpatialEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanSpatialEvents_OnServerDisconnectEventHandler _IJalvavanSpatialEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }
		event _IJalvavanSpatialEvents_OnSpatialDataEventHandler _IJalvavanSpatialEvents_Event.OnSpatialData { add { add_OnSpatialData(value); } remove { remove_OnSpatialData(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanSpatialEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
