/*
 * Bridges a COM object's text-LCD events to .NET delegates. The event provider wraps the COM
 * source and finds its connection point lazily on the first add_ call. It then creates one sink
 * helper per added handler, advises it, and keeps it with its cookie in a list. COM calls the
 * helper's methods, which forward to the one delegate each helper holds. A remove_ call unadvises
 * the first helper holding an equal delegate, and once the last helper goes, the connection point
 * is released so a later add_ reinitialises. Every add and remove call locks on the provider
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace DorraTec
{
	/// <summary>
	/// Sink passed to Advise. ClassInterfaceType.None exposes only the event interface to COM, and
	/// FHidden hides the type from type-library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IJalvavanTextLCDEvents_SinkHelper : _IJalvavanTextLCDEvents
	{
		/// <summary>
		/// Only one of these delegate fields is set on a helper made by the provider. The other
		/// event methods find null and do nothing.
		/// </summary>
		public _IJalvavanTextLCDEvents_OnAttachEventHandler m_OnAttachDelegate;
		public _IJalvavanTextLCDEvents_OnDetachEventHandler m_OnDetachDelegate;
		public _IJalvavanTextLCDEvents_OnErrorEventHandler m_OnErrorDelegate;
		public _IJalvavanTextLCDEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;
		public _IJalvavanTextLCDEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;
		/// <summary>
		/// Cookie from Advise, used by remove_ to Unadvise this helper alone. It is 0 until Advise
		/// succeeds.
		/// </summary>
		public int m_dwCookie;

		public void OnAttach()
		{
            // COM raises each event on every advised sink, so helpers registered for other events
            // reach this null check and skip.
            if (m_OnAttachDelegate != null) m_OnAttachDelegate();
		}

		public void OnDetach()
		{
            if (m_OnDetachDelegate != null) m_OnDetachDelegate();
		}

		/// <summary>
		/// The error text and code are forwarded unchanged.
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
		/// Only the provider in this assembly constructs helpers. All delegates start null and the
		/// cookie starts at 0.
		/// </summary>
		internal _IJalvavanTextLCDEvents_SinkHelper()
		{
			m_dwCookie=0;
			m_OnAttachDelegate=null;
			m_OnDetachDelegate=null;
			m_OnErrorDelegate=null;
			m_OnServerConnectDelegate=null;
			m_OnServerDisconnectDelegate=null;
		}

	}

	internal sealed partial class _IJalvavanTextLCDEvents_EventProvider : _IJalvavanTextLCDEvents_Event, IDisposable
	{
   	    /// <summary>
   	    /// The connection point and the helper list are set together by Init and cleared together
   	    /// when the last helper is removed. A null m_ConnectionPoint therefore means the provider
   	    /// must reinitialise before advising.
   	    /// </summary>
   	    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
	    private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for this event interface and starts an empty helper list.
		/// It is called under the lock only when no connection point is held.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint=null;
			// Interface ID passed to FindConnectionPoint to select this event interface.
			System.Guid g=new System.Guid(new Byte[]{69,73,72,80,69,71,83,84,32,0,0,0,0,0,0,10});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPoint);
			m_ConnectionPoint=connectionPoint;
			m_aEventSinkHelpers=new ArrayList();
		}

		/// <summary>
		/// Each call adds a new helper, so a delegate added twice is registered twice and later
		/// needs two remove_ calls. If Advise throws, nothing is added to the list.
		/// </summary>
		public void add_OnAttach (_IJalvavanTextLCDEvents_OnAttachEventHandler handler)
		{
            _IJalvavanTextLCDEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _IJalvavanTextLCDEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAttachDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
		}

		/// <summary>
		/// Matches only the Attach delegate and removes at most one helper per call. It is a no-op
		/// when the list is null or no helper matches.
		/// </summary>
		public void remove_OnAttach (_IJalvavanTextLCDEvents_OnAttachEventHandler handler)
		{
			lock (this)
			{
             if (m_aEventSinkHelpers!=null)
				{
					// The count is captured before RemoveAt. A value of 1 means the list has just
					// become empty, so the connection point is released; a value of 2 leaves one
					// helper and keeps it.
					int cnt=m_aEventSinkHelpers.Count;
					for (int index=0;index<cnt;index++)
					{
						_IJalvavanTextLCDEvents_SinkHelper sinkHelper=(_IJalvavanTextLCDEvents_SinkHelper)(m_aEventSinkHelpers[index]);
						if (sinkHelper.m_OnAttachDelegate!=null && sinkHelper.m_OnAttachDelegate.Equals(handler))
						{
							// Removing inside the indexed loop is harmless because break follows
							// at once.
							m_aEventSinkHelpers.RemoveAt(index);	
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt<=1)
							{
                                // Clearing both fields lets the next add_ obtain a fresh
                                // connection point through Init.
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
		/// Same steps as add_OnAttach, with the handler placed in m_OnDetachDelegate.
		/// </summary>
		public void add_OnDetach (_IJalvavanTextLCDEvents_OnDetachEventHandler handler)
		{
            _IJalvavanTextLCDEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _IJalvavanTextLCDEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDetachDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
		}

		/// <summary>
		/// Removes the first helper whose Detach delegate equals the handler.
		/// </summary>
		public void remove_OnDetach (_IJalvavanTextLCDEvents_OnDetachEventHandler handler)
		{
			lock (this)
			{
             if (m_aEventSinkHelpers!=null)
				{
					int cnt=m_aEventSinkHelpers.Count;
					for (int index=0;index<cnt;index++)
					{
						_IJalvavanTextLCDEvents_SinkHelper sinkHelper=(_IJalvavanTextLCDEvents_SinkHelper)(m_aEventSinkHelpers[index]);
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
		/// Same steps, with the handler placed in m_OnErrorDelegate.
		/// </summary>
		public void add_OnError (_IJalvavanTextLCDEvents_OnErrorEventHandler handler)
		{
            _IJalvavanTextLCDEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _IJalvavanTextLCDEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnErrorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
		}

		/// <summary>
		/// Removes the first helper whose error delegate equals the handler.
		/// </summary>
		public void remove_OnError (_IJalvavanTextLCDEvents_OnErrorEventHandler handler)
		{
			lock (this)
			{
             if (m_aEventSinkHelpers!=null)
				{
					int cnt=m_aEventSinkHelpers.Count;
					for (int index=0;index<cnt;index++)
					{
						_IJalvavanTextLCDEvents_SinkHelper sinkHelper=(_IJalvavanTextLCDEvents_SinkHelper)(m_aEventSinkHelpers[index]);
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
		/// Same steps, with the handler placed in m_OnServerConnectDelegate.
		/// </summary>
		public void add_OnServerConnect (_IJalvavanTextLCDEvents_OnServerConnectEventHandler handler)
		{
            _IJalvavanTextLCDEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _IJalvavanTextLCDEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnServerConnectDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
		}

		/// <summary>
		/// Removes the first helper whose server-connect delegate equals the handler.
		/// </summary>
		public void remove_OnServerConnect (_IJalvavanTextLCDEvents_OnServerConnectEventHandler handler)
		{
			lock (this)
			{
             if (m_aEventSinkHelpers!=null)
				{
					int cnt=m_aEventSinkHelpers.Count;
					for (int index=0;index<cnt;index++)
					{
						_IJalvavanTextLCDEvents_SinkHelper sinkHelper=(_IJalvavanTextLCDEvents_SinkHelper)(m_aEventSinkHelpers[index]);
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
		/// Same steps, with the handler placed in m_OnServerDisconnectDelegate.
		/// </summary>
		public void add_OnServerDisconnect (_IJalvavanTextLCDEvents_OnServerDisconnectEventHandler handler)
		{
            _IJalvavanTextLCDEvents_SinkHelper sinkHelper = null;
            int cookie;
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _IJalvavanTextLCDEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnServerDisconnectDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
		}

		/// <summary>
		/// Removes the first helper whose server-disconnect delegate equals the handler, releasing
		/// the connection point if none remain.
		/// </summary>
		public void remove_OnServerDisconnect (_IJalvavanTextLCDEvents_OnServerDisconnectEventHandler handler)
		{
			lock (this)
			{
             if (m_aEventSinkHelpers!=null)
				{
					int cnt=m_aEventSinkHelpers.Count;
					for (int index=0;index<cnt;index++)
					{
						_IJalvavanTextLCDEvents_SinkHelper sinkHelper=(_IJalvavanTextLCDEvents_SinkHelper)(m_aEventSinkHelpers[index]);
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
		/// Throws InvalidCastException if the source is not an IConnectionPointContainer. No COM
		/// call is made until an add_ method runs.
		/// </summary>
		public _IJalvavanTextLCDEvents_EventProvider(Object source)
		{
			m_ConnectionPointContainer=(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source; 
		}

		/// <summary>
		/// Calls the class's finalization logic directly, then suppresses GC finalization so that
		/// logic runs once.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			System.GC.SuppressFinalize(this);
		}

	}
}
