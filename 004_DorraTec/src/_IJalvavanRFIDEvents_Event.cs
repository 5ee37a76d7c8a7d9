using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanRFIDClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanRFIDEvents), typeof(_IJalvavanRFIDEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanRFIDEvents_Event
	{
		event _IJalvavanRFIDEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanRFIDEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanRFIDEvents_OnErrorEventHandler OnError;
		event _IJalvavanRFIDEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanRFIDEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		event _IJalvavanRFIDEvents_OnTagEventHandler OnTag;
		event _IJalvavanRFIDEvents_OnTagLostEventHandler OnTagLost;
		event _IJalvavanRFIDEvents_OnOutputChangeEventHandler OnOutputChange;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanRFIDEvents_EventProvider
	{
		event _IJalvavanRFIDEvents_OnAttachEventHandler _IJalvavanRFIDEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanRFIDEvents_OnDetachEventHandler _IJalvavanRFIDEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanRFIDEvents_OnErrorEventHandler _IJalvavanRFIDEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanRFIDEvents_OnServerConnectEventHandler _IJalvavanRFIDEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanRFIDEvents_OnServerDisconnectEventHandler _IJalvavanRFIDEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }
		event _IJalvavanRFIDEvents_OnTagEventHandler _IJalvavanRFIDEvents_Event.OnTag { add { add_OnTag(value); } remove { remove_OnTag(value); } }
		event _IJalvavanRFIDEvents_OnTagLostEventHandler _IJalvavanRFIDEvents_Event.OnTagLost { add { add_OnTagLost(value); } remove { remove_OnTagLost(value); } }
		event _IJalvavanRFIDEvents_OnOutputChangeEventHandler _IJalvavanRFIDEvents_Event.OnOutputChange { add { add_OnOutputChange(value); } remove { remove_OnOutputChange(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanRFIDEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
