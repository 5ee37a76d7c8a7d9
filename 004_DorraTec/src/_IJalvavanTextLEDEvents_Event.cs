using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanTextLEDClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanTextLEDEvents), typeof(_IJalvavanTextLEDEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanTextLEDEvents_Event
	{
		event _IJalvavanTextLEDEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanTextLEDEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanTextLEDEvents_OnErrorEventHandler OnError;
		event _IJalvavanTextLEDEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanTextLEDEvents_OnServerDisconnectEventHandler OnServerDisconnect;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanTextLEDEvents_EventProvider
	{
		event _IJalvavanTextLEDEvents_OnAttachEventHandler _IJalvavanTextLEDEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanTextLEDEvents_OnDetachEventHandler _IJalvavanTextLEDEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanTextLEDEvents_OnErrorEventHandler _IJalvavanTextLEDEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanTextLEDEvents_OnServerConnectEventHandler _IJalvavanTextLEDEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanTextLEDEvents_OnServerDisconnectEventHandler _IJalvavanTextLEDEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanTextLEDEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
