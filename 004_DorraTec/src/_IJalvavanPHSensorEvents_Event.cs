using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanPHSensorClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanPHSensorEvents), typeof(_IJalvavanPHSensorEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanPHSensorEvents_Event
	{
		event _IJalvavanPHSensorEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanPHSensorEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanPHSensorEvents_OnErrorEventHandler OnError;
		event _IJalvavanPHSensorEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanPHSensorEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		event _IJalvavanPHSensorEvents_OnPHChangeEventHandler OnPHChange;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanPHSensorEvents_EventProvider
	{
		event _IJalvavanPHSensorEvents_OnAttachEventHandler _IJalvavanPHSensorEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanPHSensorEvents_OnDetachEventHandler _IJalvavanPHSensorEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanPHSensorEvents_OnErrorEventHandler _IJalvavanPHSensorEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanPHSensorEvents_OnServerConnectEventHandler _IJalvavanPHSensorEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanPHSensorEvents_OnServerDisconnectEventHandler _IJalvavanPHSensorEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }
		event _IJalvavanPHSensorEvents_OnPHChangeEventHandler _IJalvavanPHSensorEvents_Event.OnPHChange { add { add_OnPHChange(value); } remove { remove_OnPHChange(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanPHSensorEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
