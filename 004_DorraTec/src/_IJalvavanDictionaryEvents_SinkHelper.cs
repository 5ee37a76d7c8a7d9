/*
 * Bridges the dictionary COM object's dispatch events to .NET delegates. The provider wraps the
 * object's connection-point container and finds the event connection point lazily, on the first
 * add_ call. Each add_ call creates a new sink helper, advises it to get a cookie, stores the
 * handler in the one matching delegate field and lists the sink. Incoming COM calls land on the
 * sink's methods, which invoke that delegate if it is set. A remove_ call unadvises the first sink
 * holding an equal handler; when that sink was the last one listed, it releases the connection
 * point, so the next add starts over with Init.
 */
namespace DorraTec
{

    /// <summary>
    /// With no class interface, the sink exposes only the interfaces it implements, so the
    /// connection point sees it as the event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IJalvavanDictionaryEvents_SinkHelper : _IJalvavanDictionaryEvents
    {
        /// <summary>
        /// Each sink has only one of these three fields set, by the add_ method that created it.
        /// The connection point calls every advised sink for every event, so a sink forwards only
        /// the event it was made for.
        /// </summary>
        public _IJalvavanDictionaryEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IJalvavanDictionaryEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;
        public _IJalvavanDictionaryEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;
        /// <summary>
        /// This is the cookie returned by Advise, which is zero until then; remove_ passes it to
        /// Unadvise to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;
        
        public void OnError(string description, JalvavanCOM_Error errorCode)
        {
            // On a sink made for OnServerConnect this field is null, so an error call on that sink
            // is dropped instead of throwing.
            if (m_OnErrorDelegate != null) m_OnErrorDelegate(description, errorCode);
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
        /// Only code in this assembly, such as the add_ methods, can create a sink; these
        /// assignments match the field defaults.
        /// </summary>
        internal _IJalvavanDictionaryEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnErrorDelegate = null;
            m_OnServerConnectDelegate = null;
            m_OnServerDisconnectDelegate = null;
        }
    }

    internal sealed partial class _IJalvavanDictionaryEvents_EventProvider : _IJalvavanDictionaryEvents_Event, System.IDisposable
    {
        /// <summary>
        /// This is set once by the constructor; Init asks it for the connection point again each
        /// time the last sink has been removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// This is null before the first add and again after the last removal; the remove_ methods
        /// treat null as nothing to remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means not found yet or already released; each add_ tests it to decide
        /// whether to run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // This IID selects which connection point the container returns. A failing HRESULT
            // from FindConnectionPoint surfaces as an exception and leaves both fields unchanged.
            System.Guid iid = new System.Guid(0x50484945, 0x4745, 0x5453, 0x20, 0x00, 0x00,
                                                    0x00, 0x00, 0x00, 0x00, 0x13);
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnError(_IJalvavanDictionaryEvents_OnErrorEventHandler value)
        {
            // The lock serialises adds and removes on this provider, so Init runs once and the
            // list is not changed while another call walks it.
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                
                _IJalvavanDictionaryEvents_SinkHelper oSink = new _IJalvavanDictionaryEvents_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the sink is listed, so if it throws, the list is unchanged.
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_OnErrorDelegate = value;
                // Adding the same handler twice advises two sinks and raises it twice; each
                // remove_ call then takes away one of them.
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        public void remove_OnError(_IJalvavanDictionaryEvents_OnErrorEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                
                // The count is taken before removal, but the loop breaks right after RemoveAt, so
                // the stale bound is never used again.
                int iCount = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < iCount; index++)
                {
                    _IJalvavanDictionaryEvents_SinkHelper oSink = (_IJalvavanDictionaryEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
                    // Delegate Equals compares target and method, so a new delegate built from the
                    // same method and object also matches.
                    if (oSink.m_OnErrorDelegate != null && oSink.m_OnErrorDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        // The count still includes the removed sink. With an iCount of 1 the list
                        // is now empty, so the connection point is released and both fields are
                        // nulled. With an iCount of 3, two sinks remain and nothing is released.
                        if (iCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed, even when the same handler was added
                        // more than once.
                        break;
                    }
                }
            }
        }
        
        public void add_OnServerConnect(_IJalvavanDictionaryEvents_OnServerConnectEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                
                _IJalvavanDictionaryEvents_SinkHelper oSink = new _IJalvavanDictionaryEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_OnServerConnectDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        public void remove_OnServerConnect(_IJalvavanDictionaryEvents_OnServerConnectEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                
                int iCount = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < iCount; index++)
                {
                    _IJalvavanDictionaryEvents_SinkHelper oSink = (_IJalvavanDictionaryEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
                    // This is the same search as remove_OnError, but on the server-connect field;
                    // sinks made for other events are skipped.
                    if (oSink.m_OnServerConnectDelegate != null && oSink.m_OnServerConnectDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        if (iCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        public void add_OnServerDisconnect(_IJalvavanDictionaryEvents_OnServerDisconnectEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                
                _IJalvavanDictionaryEvents_SinkHelper oSink = new _IJalvavanDictionaryEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_OnServerDisconnectDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        public void remove_OnServerDisconnect(_IJalvavanDictionaryEvents_OnServerDisconnectEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                
                int iCount = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < iCount; index++)
                {
                    _IJalvavanDictionaryEvents_SinkHelper oSink = (_IJalvavanDictionaryEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
                    // Again the same search, on the server-disconnect field.
                    if (oSink.m_OnServerDisconnectDelegate != null && oSink.m_OnServerDisconnectDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        if (iCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast requires the container to implement IConnectionPointContainer. No connection
        /// point is looked up here; that waits for the first add_ call.
        /// </summary>
        public _IJalvavanDictionaryEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
        
        /// <summary>
        /// Dispose hands all of its work to Finalize; SuppressFinalize then tells the runtime not
        /// to finalize this provider.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

}
