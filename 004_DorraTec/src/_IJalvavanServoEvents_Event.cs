using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanServoClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanServoEvents), typeof(_IJalvavanServoEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanServoEvents_Event
	{
		event _IJalvavanServoEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanServoEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanServoEvents_OnErrorEventHandler OnError;
		event _IJalvavanServoEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanServoEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		event _IJalvavanServoEvents_OnPositionChangeEventHandler OnPositionChange;
		event _IJalvavanServoEvents_OnMotorPositionChangeEventHandler OnMotorPositionChange;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanServoEvents_EventProvider
	{
		event _IJalvavanServoEvents_OnAttachEventHandler _IJalvavanServoEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanServoEvents_OnDetachEventHandler _IJalvavanServoEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanServoEvents_OnErrorEventHandler _IJalvavanServoEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanServoEvents_OnServerConnectEventHandler _IJalvavanServoEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanServoEvents_OnServerDisconnectEventHandler _IJalvavanServoEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }
		event _IJalvavanServoEvents_OnPositionChangeEventHandler _IJalvavanServoEvents_Event.OnPositionChange { add { add_OnPositionChange(value); } remove { remove_OnPositionChange(value); } }
		event _IJalvavanServoEvents_OnMotorPositionChangeEventHandler _IJalvavanServoEvents_Event.OnMotorPositionChange { add { add_OnMotorPositionChange(value); } remove { remove_OnMotorPositionChange(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanServoEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
