using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanStepperClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanStepperEvents), typeof(_IJalvavanStepperEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanStepperEvents_Event
	{
		event _IJalvavanStepperEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanStepperEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanStepperEvents_OnErrorEventHandler OnError;
		event _IJalvavanStepperEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanStepperEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		event _IJalvavanStepperEvents_OnInputChangeEventHandler OnInputChange;
		event _IJalvavanStepperEvents_OnPositionChangeEventHandler OnPositionChange;
		event _IJalvavanStepperEvents_OnCurrentChangeEventHandler OnCurrentChange;
		event _IJalvavanStepperEvents_OnVelocityChangeEventHandler OnVelocityChange;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanStepperEvents_EventProvider
	{
		event _IJalvavanStepperEvents_OnAttachEventHandler _IJalvavanStepperEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanStepperEvents_OnDetachEventHandler _IJalvavanStepperEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanStepperEvents_OnErrorEventHandler _IJalvavanStepperEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanStepperEvents_OnServerConnectEventHandler _IJalvavanStepperEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanStepperEvents_OnServerDisconnectEventHandler _IJalvavanStepperEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }
		event _IJalvavanStepperEvents_OnInputChangeEventHandler _IJalvavanStepperEvents_Event.OnInputChange { add { add_OnInputChange(value); } remove { remove_OnInputChange(value); } }
		event _IJalvavanStepperEvents_OnPositionChangeEventHandler _IJalvavanStepperEvents_Event.OnPositionChange { add { add_OnPositionChange(value); } remove { remove_OnPositionChange(value); } }
		event _IJalvavanStepperEvents_OnCurrentChangeEventHandler _IJalvavanStepperEvents_Event.OnCurrentChange { add { add_OnCurrentChange(value); } remove { remove_OnCurrentChange(value); } }
		event _IJalvavanStepperEvents_OnVelocityChangeEventHandler _IJalvavanStepperEvents_Event.OnVelocityChange { add { add_OnVelocityChange(value); } remove { remove_OnVelocityChange(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanStepperEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
