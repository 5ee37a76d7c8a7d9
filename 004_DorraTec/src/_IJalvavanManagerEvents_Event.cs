using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanManagerClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanManagerEvents), typeof(_IJalvavanManagerEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanManagerEvents_Event
	{
		event _IJalvavanManagerEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanManagerEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanManagerEvents_OnErrorEventHandler OnError;
		event _IJalvavanManagerEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanManagerEvents_OnServerDisconnectEventHandler OnServerDisconnect;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanManagerEvents_EventProvider
	{
		event _IJalvavanManagerEvents_OnAttachEventHandler _IJalvavanManagerEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanManagerEvents_OnDetachEventHandler _IJalvavanManagerEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanManagerEvents_OnErrorEventHandler _IJalvavanManagerEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanManagerEvents_OnServerConnectEventHandler _IJalvavanManagerEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanManagerEvents_OnServerDisconnectEventHandler _IJalvavanManagerEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanManagerEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
