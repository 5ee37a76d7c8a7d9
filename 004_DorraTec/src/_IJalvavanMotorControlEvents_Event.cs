using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanMotorControlClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanMotorControlEvents), typeof(_IJalvavanMotorControlEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanMotorControlEvents_Event
	{
		event _IJalvavanMotorControlEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanMotorControlEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanMotorControlEvents_OnErrorEventHandler OnError;
		event _IJalvavanMotorControlEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanMotorControlEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		event _IJalvavanMotorControlEvents_OnInputChangeEventHandler OnInputChange;
		event _IJalvavanMotorControlEvents_OnVelocityChangeEventHandler OnVelocityChange;
		event _IJalvavanMotorControlEvents_OnMotorChangeEventHandler OnMotorChange;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanMotorControlEvents_EventProvider
	{
		event _IJalvavanMotorControlEvents_OnAttachEventHandler _IJalvavanMotorControlEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanMotorControlEvents_OnDetachEventHandler _IJalvavanMotorControlEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanMotorControlEvents_OnErrorEventHandler _IJalvavanMotorControlEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanMotorControlEvents_OnServerConnectEventHandler _IJalvavanMotorControlEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanMotorControlEvents_OnServerDisconnectEventHandler _IJalvavanMotorControlEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }
		event _IJalvavanMotorControlEvents_OnInputChangeEventHandler _IJalvavanMotorControlEvents_Event.OnInputChange { add { add_OnInputChange(value); } remove { remove_OnInputChange(value); } }
		event _IJalvavanMotorControlEvents_OnVelocityChangeEventHandler _IJalvavanMotorControlEvents_Event.OnVelocityChange { add { add_OnVelocityChange(value); } remove { remove_OnVelocityChange(value); } }
		event _IJalvavanMotorControlEvents_OnMotorChangeEventHandler _IJalvavanMotorControlEvents_Event.OnMotorChange { add { add_OnMotorChange(value); } remove { remove_OnMotorChange(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanMotorControlEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
