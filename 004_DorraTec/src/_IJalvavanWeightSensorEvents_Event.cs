using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanWeightSensorClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanWeightSensorEvents), typeof(_IJalvavanWeightSensorEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanWeightSensorEvents_Event
	{
		event _IJalvavanWeightSensorEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanWeightSensorEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanWeightSensorEvents_OnErrorEventHandler OnError;
		event _IJalvavanWeightSensorEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanWeightSensorEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		event _IJalvavanWeightSensorEvents_OnWeightChangeEventHandler OnWeightChange;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanWeightSensorEvents_EventProvider
	{
		event _IJalvavanWeightSensorEvents_OnAttachEventHandler _IJalvavanWeightSensorEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanWeightSensorEvents_OnDetachEventHandler _IJalvavanWeightSensorEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanWeightSensorEvents_OnErrorEventHandler _IJalvavanWeightSensorEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanWeightSensorEvents_OnServerConnectEventHandler _IJalvavanWeightSensorEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanWeightSensorEvents_OnServerDisconnectEventHandler _IJalvavanWeightSensorEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }
		event _IJalvavanWeightSensorEvents_OnWeightChangeEventHandler _IJalvavanWeightSensorEvents_Event.OnWeightChange { add { add_OnWeightChange(value); } remove { remove_OnWeightChange(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanWeightSensorEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
