using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanAccelerometerClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanAccelerometerEvents), typeof(_IJalvavanAccelerometerEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanAccelerometerEvents_Event
	{
		event _IJalvavanAccelerometerEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanAccelerometerEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanAccelerometerEvents_OnErrorEventHandler OnError;
		event _IJalvavanAccelerometerEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanAccelerometerEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		event _IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler OnAccelerationChange;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanAccelerometerEvents_EventProvider
	{
		event _IJalvavanAccelerometerEvents_OnAttachEventHandler _IJalvavanAccelerometerEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanAccelerometerEvents_OnDetachEventHandler _IJalvavanAccelerometerEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanAccelerometerEvents_OnErrorEventHandler _IJalvavanAccelerometerEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanAccelerometerEvents_OnServerConnectEventHandler _IJalvavanAccelerometerEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanAccelerometerEvents_OnServerDisconnectEventHandler _IJalvavanAccelerometerEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }
		event _IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler _IJalvavanAccelerometerEvents_Event.OnAccelerationChange { add { add_OnAccelerationChange(value); } remove { remove_OnAccelerationChange(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanAccelerometerEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
