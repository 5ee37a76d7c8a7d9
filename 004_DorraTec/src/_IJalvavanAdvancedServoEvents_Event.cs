/*
 * Declares the managed events of the advanced servo COM object and routes each one to the event
 * provider. A subscription made through the interface goes to the provider's add_ method for that
 * event, and an unsubscription goes to its remove_ method. The handler is passed on unchanged, so
 * only the provider keeps track of sinks and cookies.
 */
using System.Runtime.InteropServices;

namespace DorraTec
{
	/// <summary>
	/// The events of JalvavanAdvancedServoClass. The runtime creates the provider named here, with the COM
	/// object as its container, and the provider advises one sink helper per handler.
	/// </summary>
	[ComEventInterface(typeof(_IJalvavanAdvancedServoEvents), typeof(_IJalvavanAdvancedServoEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IJalvavanAdvancedServoEvents_Event
	{
		/// <summary>
		/// An interface event has no backing field; the provider supplies the storage through the
		/// accessors below.
		/// </summary>
		event _IJalvavanAdvancedServoEvents_OnAttachEventHandler OnAttach;
		event _IJalvavanAdvancedServoEvents_OnDetachEventHandler OnDetach;
		event _IJalvavanAdvancedServoEvents_OnErrorEventHandler OnError;
		event _IJalvavanAdvancedServoEvents_OnServerConnectEventHandler OnServerConnect;
		event _IJalvavanAdvancedServoEvents_OnServerDisconnectEventHandler OnServerDisconnect;
		/// <summary>
		/// The first five events match those of the manager's event source; these three are the
		/// servo's own changes.
		/// </summary>
		event _IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler OnPositionChange;
		event _IJalvavanAdvancedServoEvents_OnCurrentChangeEventHandler OnCurrentChange;
		event _IJalvavanAdvancedServoEvents_OnVelocityChangeEventHandler OnVelocityChange;
	}

	/// <summary>
	/// The provider's other part: its add_ and remove_ methods as the events of the interface.
	/// </summary>
	internal sealed partial class _IJalvavanAdvancedServoEvents_EventProvider
	{
		/// <summary>
		/// These are explicit implementations, so the events can be reached only through a
		/// reference of the interface type. The handler reaches remove_ as given, so unsubscribing
		/// needs a delegate equal to the one that was subscribed.
		/// </summary>
		event _IJalvavanAdvancedServoEvents_OnAttachEventHandler _IJalvavanAdvancedServoEvents_Event.OnAttach { add { add_OnAttach(value); } remove { remove_OnAttach(value); } }
		event _IJalvavanAdvancedServoEvents_OnDetachEventHandler _IJalvavanAdvancedServoEvents_Event.OnDetach { add { add_OnDetach(value); } remove { remove_OnDetach(value); } }
		event _IJalvavanAdvancedServoEvents_OnErrorEventHandler _IJalvavanAdvancedServoEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
		event _IJalvavanAdvancedServoEvents_OnServerConnectEventHandler _IJalvavanAdvancedServoEvents_Event.OnServerConnect { add { add_OnServerConnect(value); } remove { remove_OnServerConnect(value); } }
		event _IJalvavanAdvancedServoEvents_OnServerDisconnectEventHandler _IJalvavanAdvancedServoEvents_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }
		event _IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler _IJalvavanAdvancedServoEvents_Event.OnPositionChange { add { add_OnPositionChange(value); } remove { remove_OnPositionChange(value); } }
		event _IJalvavanAdvancedServoEvents_OnCurrentChangeEventHandler _IJalvavanAdvancedServoEvents_Event.OnCurrentChange { add { add_OnCurrentChange(value); } remove { remove_OnCurrentChange(value); } }
		event _IJalvavanAdvancedServoEvents_OnVelocityChangeEventHandler _IJalvavanAdvancedServoEvents_Event.OnVelocityChange { add { add_OnVelocityChange(value); } remove { remove_OnVelocityChange(value); } }
	}
}
