/*
 * Bridges a COM object's spatial-device events to .NET delegates. The event provider wraps the COM
 * source object and looks up its connection point on the first add_ call. Each add_ call then
 * makes one sink helper for one handler, registers it with Advise, and keeps it and its cookie in
 * a list. COM calls the helper's interface methods, and each one forwards to the single delegate
 * that helper holds. A remove_ call unregisters the first helper holding an equal delegate, and
 * removing the last helper releases the connection point so the next add_ starts fresh. All add
 * and remove calls lock on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace DorraTec
{
	/// <summary>
	/// Sink object handed to the connection point. ClassInterfaceType.None exposes only the
	/// implemented event interface to COM, and FHidden marks the type as hidden in type-library
	/// browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IJalvavanSpatialEvents_SinkHelper : _IJalvavanSpatialEvents
	{
		/// <summary>
		/// A helper made by the provider gets exactly one of these delegate fields set. It
		/// therefore relays one event kind and silently ignores the others, because every
		/// forwarding method checks for null first.
		/// </summary>
		public _IJalvavanSpatialEvents_OnAttachEventHandler m_OnAttachDelegate;
		public _IJalvavanSpatialEvents_OnDetachEventHandler m_OnDetachDelegate;
		public _IJalvavanSpatialEvents_OnErrorEventHandler m_OnErrorDelegate;
		public _IJalvavanSpatialEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;
		public _IJalvavanSpatialEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;
		public _IJalvavanSpatialEvents_OnSpatialDataEventHandler m_OnSpatialDataDelegate;
		/// <summary>
		/// Cookie returned by Advise for this helper. The remove_ methods pass it to Unadvise to
		/// end this one registration. It stays 0 until Advise succeeds.
		/// </summary>
		public int m_dwCookie;

		public void OnAttach()
		{
            // The null check matters because COM fires every event at every advised sink,
            // including helpers subscribed for a different event.
            if (m_OnAttachDelegate != null) m_OnAttachDelegate();
		}

		public void OnDetach()
		{
            if (m_OnDetachDelegate != null) m_OnDetachDelegate();
		}

		/// <summary>
		/// The description and error code are passed through unchanged to the handler.
		/// </summary>
		public void OnError(string description, JalvavanCOM_Error code)
		{
            if (m_OnErrorDelegate != null) m_OnErrorDelegate(description, code);
		}

		public void OnServerConnect()
		{
            if (m_OnServerConnectDelegate != null) m_OnServerConnectDelegate();
		}

		public void OnServerDisconnect()
		{
            if (m_OnServerDisconnectDelegate != null) m_OnServerDisconnectDelegate();
		}

		/// <summary>
		/// The array is passed by reference, so the handler may replace it; count is forwarded as
		/// received.
		/// </summary>
		public void OnSpatialData(ref System.Array data, int count)
		{
            if (m_OnSpatialDataDelegate != null) m_OnSpatialDataDelegate(ref data, count);
		}

		/// <summary>
		/// The internal constructor keeps creation inside this assembly, where the provider's add_
		/// methods create helpers. Every delegate field starts null and the cookie starts at 0.
		/// </summary>
		internal _IJalvavanSpatialEvents_SinkHelper()
		{
			m_dwCookie=0;
			m_OnAttachDelegate=null;
			m_OnDetachDelegate=null;
			m_OnErrorDelegate=null;
			m_OnServerConnectDelegate=null;
			m_OnServerDisconnectDelegate=null;
			m_OnSpatialDataDelegate=null;
		}

	}

	internal sealed partial class _IJalvavanSpatialEvents_EventProvider : _IJalvavanSpatialEvents_Event, IDisposable
	{
   	    /// <summary>
   	    /// The container is the COM source given to the constructor. The connection point and the
   	    /// helper list are both null until Init, and both go back to null together when the last
   	    /// helper is removed. As a result, m_ConnectionPoint == null is the test that triggers a
   	    /// rebuild.
   	    /// </summary>
   	    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
	    private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Asks the container for the connection point of this event interface and starts an empty
		/// helper list. It is called only inside the lock, from an add_ method, when no connection
		/// point is held.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint=null;
			// Interface ID that selects which connection point the container returns.
			System.Guid g=new System.Guid(new Byte[]{69,73,72,80,69,71,83,84,32,0,0,0,0,0,0,23});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPoint);
			m_ConnectionPoint=connectionPoint;
			m_aEventSinkHelpers=new ArrayList();
		}

		/// <summary>
		/// Every call creates a new helper, even for a handler that is already added. Adding the
		/// same delegate twice therefore registers two sinks, and that delegate is invoked twice
		/// per event. The lock makes the Init, Advise and list insertion atomic with respect to
		/// other add_ and remove_ calls on this provider.
		/// </summary>
		public void add_OnAttach (_IJalvavanSpatialEvents_OnAttachEventHandler handler)
		{
            _IJalvavanSpatialEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _IJalvavanSpatialEvents_SinkHelper();
                // If Advise throws, the helper is never stored, and the list stays as it was.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAttachDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
		}

		/// <summary>
		/// Compares only the OnAttach delegate of each helper and removes at most one match per
		/// call. This mirrors add_, where each call adds one helper. It does nothing if nothing was
		/// ever added or no helper matches.
		/// </summary>
		public void remove_OnAttach (_IJalvavanSpatialEvents_OnAttachEventHandler handler)
		{
			lock (this)
			{
             if (m_aEventSinkHelpers!=null)
				{
					// cnt is read before removal, so cnt <= 1 means the list held only this helper
					// and is now empty. For example, with cnt = 1 the helper is removed and the
					// connection point is released. With cnt = 3, two helpers remain and the
					// connection point is kept.
					int cnt=m_aEventSinkHelpers.Count;
					for (int index=0;index<cnt;index++)
					{
						_IJalvavanSpatialEvents_SinkHelper sinkHelper=(_IJalvavanSpatialEvents_SinkHelper)(m_aEventSinkHelpers[index]);
						if (sinkHelper.m_OnAttachDelegate!=null && sinkHelper.m_OnAttachDelegate.Equals(handler))
						{
							// Removing the item while iterating by index is harmless here, because
							// the loop breaks immediately after.
							m_aEventSinkHelpers.RemoveAt(index);	
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt<=1)
							{
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its starting state. The next add_ then calls
                                // Init again for a fresh connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as add_OnAttach, but the handler goes into m_OnDetachDelegate.
		/// </summary>
		public void add_OnDetach (_IJalvavanSpatialEvents_OnDetachEventHandler handler)
		{
            _IJalvavanSpatialEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _IJalvavanSpatialEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDetachDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
		}

		/// <summary>
		/// Matches only on m_OnDetachDelegate, so a Detach handler cannot remove a helper
		/// registered for another event.
		/// </summary>
		public void remove_OnDetach (_IJalvavanSpatialEvents_OnDetachEventHandler handler)
		{
			lock (this)
			{
             if (m_aEventSinkHelpers!=null)
				{
					int cnt=m_aEventSinkHelpers.Count;
					for (int index=0;index<cnt;index++)
					{
						_IJalvavanSpatialEvents_SinkHelper sinkHelper=(_IJalvavanSpatialEvents_SinkHelper)(m_aEventSinkHelpers[index]);
						if (sinkHelper.m_OnDetachDelegate!=null && sinkHelper.m_OnDetachDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);	
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt<=1)
							{
                                Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as add_OnAttach, but the handler goes into m_OnErrorDelegate.
		/// </summary>
		public void add_OnError (_IJalvavanSpatialEvents_OnErrorEventHandler handler)
		{
            _IJalvavanSpatialEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _IJalvavanSpatialEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnErrorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
		}

		/// <summary>
		/// Removes the first helper whose error delegate equals the handler.
		/// </summary>
		public void remove_OnError (_IJalvavanSpatialEvents_OnErrorEventHandler handler)
		{
			lock (this)
			{
             if (m_aEventSinkHelpers!=null)
				{
					int cnt=m_aEventSinkHelpers.Count;
					for (int index=0;index<cnt;index++)
					{
						_IJalvavanSpatialEvents_SinkHelper sinkHelper=(_IJalvavanSpatialEvents_SinkHelper)(m_aEventSinkHelpers[index]);
						if (sinkHelper.m_OnErrorDelegate!=null && sinkHelper.m_OnErrorDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);	
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt<=1)
							{
                                Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern, storing the handler in m_OnServerConnectDelegate.
		/// </summary>
		public void add_OnServerConnect (_IJalvavanSpatialEvents_OnServerConnectEventHandler handler)
		{
            _IJalvavanSpatialEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _IJalvavanSpatialEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnServerConnectDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
		}

		/// <summary>
		/// Removes the first helper whose server-connect delegate equals the handler.
		/// </summary>
		public void remove_OnServerConnect (_IJalvavanSpatialEvents_OnServerConnectEventHandler handler)
		{
			lock (this)
			{
             if (m_aEventSinkHelpers!=null)
				{
					int cnt=m_aEventSinkHelpers.Count;
					for (int index=0;index<cnt;index++)
					{
						_IJalvavanSpatialEvents_SinkHelper sinkHelper=(_IJalvavanSpatialEvents_SinkHelper)(m_aEventSinkHelpers[index]);
						if (sinkHelper.m_OnServerConnectDelegate!=null && sinkHelper.m_OnServerConnectDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);	
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt<=1)
							{
                                Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern, storing the handler in m_OnServerDisconnectDelegate.
		/// </summary>
		public void add_OnServerDisconnect (_IJalvavanSpatialEvents_OnServerDisconnectEventHandler handler)
		{
            _IJalvavanSpatialEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _IJalvavanSpatialEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnServerDisconnectDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
		}

		/// <summary>
		/// Removes the first helper whose server-disconnect delegate equals the handler.
		/// </summary>
		public void remove_OnServerDisconnect (_IJalvavanSpatialEvents_OnServerDisconnectEventHandler handler)
		{
			lock (this)
			{
             if (m_aEventSinkHelpers!=null)
				{
					int cnt=m_aEventSinkHelpers.Count;
					for (int index=0;index<cnt;index++)
					{
						_IJalvavanSpatialEvents_SinkHelper sinkHelper=(_IJalvavanSpatialEvents_SinkHelper)(m_aEventSinkHelpers[index]);
						if (sinkHelper.m_OnServerDisconnectDelegate!=null && sinkHelper.m_OnServerDisconnectDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);	
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt<=1)
							{
                                Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern, storing the handler in m_OnSpatialDataDelegate.
		/// </summary>
		public void add_OnSpatialData (_IJalvavanSpatialEvents_OnSpatialDataEventHandler handler)
		{
            _IJalvavanSpatialEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _IJalvavanSpatialEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSpatialDataDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
		}

		/// <summary>
		/// Removes the first helper whose spatial-data delegate equals the handler, releasing the
		/// connection point if it was the last.
		/// </summary>
		public void remove_OnSpatialData (_IJalvavanSpatialEvents_OnSpatialDataEventHandler handler)
		{
			lock (this)
			{
             if (m_aEventSinkHelpers!=null)
				{
					int cnt=m_aEventSinkHelpers.Count;
					for (int index=0;index<cnt;index++)
					{
						_IJalvavanSpatialEvents_SinkHelper sinkHelper=(_IJalvavanSpatialEvents_SinkHelper)(m_aEventSinkHelpers[index]);
						if (sinkHelper.m_OnSpatialDataDelegate!=null && sinkHelper.m_OnSpatialDataDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);	
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt<=1)
							{
                                Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// The cast throws InvalidCastException if the source does not implement
		/// IConnectionPointContainer. No connection-point lookup happens until the first add_ call.
		/// </summary>
		public _IJalvavanSpatialEvents_EventProvider(Object source)
		{
			m_ConnectionPointContainer=(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source; 
		}

		/// <summary>
		/// Runs the class's finalization logic directly, then tells the GC not to finalize this
		/// object again, so that logic runs only once.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			System.GC.SuppressFinalize(this);
		}

	}
}
