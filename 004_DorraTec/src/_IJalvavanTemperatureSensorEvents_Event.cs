using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanTemperatureSensorClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanTemperatureSensorEvents), typeof(_IJalvavanTemperatureSensorEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanTemperatureSensorEvents_Event
	{
		event _IJalvavanTemperatureSensorEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanTemperatureSensorEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanTemperatureSensorEvents_OnErrorEventHandler OnError;
		event _IJalvavanTemperatureSensorEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanTemperatureSensorEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		event _IJalvavanTemperatureSensorEvents_OnTemperatureChangeEventHandler OnTemperatureChange;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface,
	/// and the cleanup that Dispose runs.
	/// </summary>
	internal sealed partial class _IJalvavanTemperatureSensorEvents_EventProvider
	{
		event _IJalvavanTemperatureSensorEvents_OnAttachEventHandler _IJalvavanTemperatureSensorEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanTemperatureSensorEvents_OnDetachEventHandler _IJalvavanTemperatureSensorEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanTemperatureSensorEvents_OnErrorEventHandler _IJalvavanTemperatureSensorEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanTemperatureSensorEvents_OnServerConnectEventHandler _IJalvavanTemperatureSensorEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanTemperatureSensorEvents_OnServerDisconnectEventHandler _IJalvavanTemperatureSensorEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }
		event _IJalvavanTemperatureSensorEvents_OnTemperatureChangeEventHandler _IJalvavanTemperatureSensorEvents_Event.OnTemperatureChange { add { add_OnTemperatureChange(value); } remove { remove_OnTemperatureChange(value); } }

		/// <summary>
		/// The finalizer, which Dispose invokes through object.Finalize: it unadvises every sink still
		/// listed and releases the connection point.
		/// </summary>
		~_IJalvavanTemperatureSensorEvents_EventProvider()
		{
			EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IJalvavanTemperatureSensorEvents_SinkHelper)sinkHelper).m_dwCookie);
		}
	}
}
