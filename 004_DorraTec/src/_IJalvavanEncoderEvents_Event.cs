using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanEncoderClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanEncoderEvents), typeof(_IJalvavanEncoderEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanEncoderEvents_Event
	{
		event _IJalvavanEncoderEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanEncoderEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanEncoderEvents_OnErrorEventHandler OnError;
		event _IJalvavanEncoderEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanEncoderEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		event _IJalvavanEncoderEvents_OnInputChangeEventHandler OnInputChange;
		event _IJalvavanEncoderEvents_OnPositionChangeEventHandler OnPositionChange;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanEncoderEvents_EventProvider
	{
		event _IJalvavanEncoderEvents_OnAttachEventHandler _IJalvavanEncoderEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanEncoderEvents_OnDetachEventHandler _IJalvavanEncoderEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanEncoderEvents_OnErrorEventHandler _IJalvavanEncoderEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanEncoderEvents_OnServerConnectEventHandler _IJalvavanEncoderEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanEncoderEvents_OnServerDisconnectEventHandler _IJalvavanEncoderEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }
		event _IJalvavanEncoderEvents_OnInputChangeEventHandler _IJalvavanEncoderEvents_Event.OnInputChange { add { add_OnInputChange(value); } remove { remove_OnInputChange(value); } }
		event _IJalvavanEncoderEvents_OnPositionChangeEventHandler _IJalvavanEncoderEvents_Event.OnPositionChange { add { add_OnPositionChange(value); } remove { remove_OnPositionChange(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanEncoderEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
