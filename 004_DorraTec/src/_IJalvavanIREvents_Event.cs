using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanIRClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanIREvents), typeof(_IJalvavanIREvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanIREvents_Event
	{
		event _IJalvavanIREvents_OnAttachEventHandler OnAttach;
		event _IJalvavanIREvents_OnDetachEventHandler OnDetach;
		event _IJalvavanIREvents_OnErrorEventHandler OnError;
		event _IJalvavanIREvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanIREvents_OnServerDisconnectEventHandler OnServerDisconnect;
		event _IJalvavanIREvents_OnCodeEventHandler OnCode;
		event _IJalvavanIREvents_OnLearnEventHandler OnLearn;
		event _IJalvavanIREvents_OnRawDataEventHandler OnRawData;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanIREvents_EventProvider
	{
		event _IJalvavanIREvents_OnAttachEventHandler _IJalvavanIREvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanIREvents_OnDetachEventHandler _IJalvavanIREvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanIREvents_OnErrorEventHandler _IJalvavanIREvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanIREvents_OnServerConnectEventHandler _IJalvavanIREvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanIREvents_OnServerDisconnectEventHandler _IJalvavanIREvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }
		event _IJalvavanIREvents_OnCodeEventHandler _IJalvavanIREvents_Event.OnCode { add { add_OnCode(value); } remove { remove_OnCode(value); } }
		event _IJalvavanIREvents_OnLearnEventHandler _IJalvavanIREvents_Event.OnLearn { add { add_OnLearn(value); } remove { remove_OnLearn(value); } }
		event _IJalvavanIREvents_OnRawDataEventHandler _IJalvavanIREvents_Event.OnRawData { add { add_OnRawData(value); } remove { remove_OnRawData(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanIREvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
