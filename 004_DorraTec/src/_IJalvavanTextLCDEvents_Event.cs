using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanTextLCDClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanTextLCDEvents), typeof(_IJalvavanTextLCDEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanTextLCDEvents_Event
	{
		event _IJalvavanTextLCDEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanTextLCDEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanTextLCDEvents_OnErrorEventHandler OnError;
		event _IJalvavanTextLCDEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanTextLCDEvents_OnServerDisconnectEventHandler OnServerDisconnect;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanTextLCDEvents_EventProvider
	{
		event _IJalvavanTextLCDEvents_OnAttachEventHandler _IJalvavanTextLCDEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanTextLCDEvents_OnDetachEventHandler _IJalvavanTextLCDEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanTextLCDEvents_OnErrorEventHandler _IJalvavanTextLCDEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanTextLCDEvents_OnServerConnectEventHandler _IJalvavanTextLCDEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanTextLCDEvents_OnServerDisconnectEventHandler _IJalvavanTextLCDEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanTextLCDEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
