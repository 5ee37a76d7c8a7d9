using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanDictionaryClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanDictionaryEvents), typeof(_IJalvavanDictionaryEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanDictionaryEvents_Event
	{
		event _IJalvavanDictionaryEvents_OnErrorEventHandler OnError;
		event _IJalvavanDictionaryEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanDictionaryEvents_OnServerDisconnectEventHandler OnServerDisconnect;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanDictionaryEvents_EventProvider
	{
		event _IJalvavanDictionaryEvents_OnErrorEventHandler _IJalvavanDictionaryEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanDictionaryEvents_OnServerConnectEventHandler _IJalvavanDictionaryEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanDictionaryEvents_OnServerDisconnectEventHandler _IJalvavanDictionaryEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanDictionaryEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
