using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanKeyListenerClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanKeyListenerEvents), typeof(_IJalvavanKeyListenerEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanKeyListenerEvents_Event
	{
		event _IJalvavanKeyListenerEvents_OnKeyChangeEventHandler OnKeyChange;
		event _IJalvavanKeyListenerEvents_OnKeyRemovalEventHandler OnKeyRemoval;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanKeyListenerEvents_EventProvider
	{
		event _IJalvavanKeyListenerEvents_OnKeyChangeEventHandler _IJalvavanKeyListenerEvents_Event.OnKeyChange { add { add_OnKeyChange(value); } remove { remove_OnKeyChange(value); } }
		event _IJalvavanKeyListenerEvents_OnKeyRemovalEventHandler _IJalvavanKeyListenerEvents_Event.OnKeyRemoval { add { add_OnKeyRemoval(value); } remove { remove_OnKeyRemoval(value); } }

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: it unadvises every sink still listed and
		/// releases the connection point.
		/// </summary>
		private void Finalize()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanKeyListenerEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
