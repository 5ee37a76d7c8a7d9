/*
 * Bridges COM connection-point events into .NET delegates for a server that exposes
 * `IConnectionPointContainer`. The provider takes the container in its constructor and looks up
 * the connection point lazily, on the first handler added. Each added handler gets its own sink
 * helper, which is registered separately through `Advise` and kept in a list together with its
 * cookie. The server then calls every registered sink for every event, and each sink forwards only
 * the one event whose delegate it holds. Removing a handler unregisters its sink by cookie, and
 * removing the last sink releases the connection point, so a later add starts over from lookup.
 */
namespace DorraTec
{

    /// <summary>
    /// The callback object handed to the COM server. `ClassInterfaceType.None` means no class
    /// interface is generated, so COM reaches it only through `_IJalvavanMotorControlEvents`.
    /// `FHidden` marks the type as hidden in type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IJalvavanMotorControlEvents_SinkHelper : _IJalvavanMotorControlEvents
    {
        /// <summary>
        /// The provider sets at most one of these delegate fields per sink, so a given sink
        /// forwards one kind of event and ignores the other seven.
        /// </summary>
        public _IJalvavanMotorControlEvents_OnAttachEventHandler m_OnAttachDelegate;
        public _IJalvavanMotorControlEvents_OnDetachEventHandler m_OnDetachDelegate;
        public _IJalvavanMotorControlEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IJalvavanMotorControlEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;
        public _IJalvavanMotorControlEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;
        public _IJalvavanMotorControlEvents_OnInputChangeEventHandler m_OnInputChangeDelegate;
        public _IJalvavanMotorControlEvents_OnVelocityChangeEventHandler m_OnVelocityChangeDelegate;
        public _IJalvavanMotorControlEvents_OnMotorChangeEventHandler m_OnMotorChangeDelegate;
        /// <summary>
        /// The cookie returned by `Advise`. The provider passes it back to `Unadvise` to unregister
        /// exactly this sink; it stays 0 until `Advise` succeeds.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every event method follows the same shape: forward to the delegate if this sink holds
        /// one, otherwise return silently. Since each sink is advised for all events, most calls
        /// land here with a null delegate and do nothing.
        /// </summary>
        public void OnAttach()
        {
            if (m_OnAttachDelegate != null) m_OnAttachDelegate();
        }
        
        public void OnDetach()
        {
            if (m_OnDetachDelegate != null) m_OnDetachDelegate();
        }
        
        /// <summary>
        /// The description and error code from the server are passed through unchanged; no
        /// translation or filtering happens here.
        /// </summary>
        public void OnError(string description, JalvavanCOM_Error errorCode)
        {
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
        /// `index` and the value are passed straight to the handler. The same holds for velocity
        /// and motor changes below, where the `double` arrives exactly as the server sent it.
        /// </summary>
        public void OnInputChange(int index, bool state)
        {
            if (m_OnInputChangeDelegate != null) m_OnInputChangeDelegate(index, state);
        }
        
        public void OnVelocityChange(int index, double velocity)
        {
            if (m_OnVelocityChangeDelegate != null) m_OnVelocityChangeDelegate(index, velocity);
        }
        
        public void OnMotorChange(int index, double current)
        {
            if (m_OnMotorChangeDelegate != null) m_OnMotorChangeDelegate(index, current);
        }
        
        /// <summary>
        /// Only code in this assembly, such as the provider, can create sinks. The explicit
        /// assignments give the same values as field defaults, leaving a sink that ignores every
        /// event until a delegate is set.
        /// </summary>
        internal _IJalvavanMotorControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnAttachDelegate = null;
            m_OnDetachDelegate = null;
            m_OnErrorDelegate = null;
            m_OnServerConnectDelegate = null;
            m_OnServerDisconnectDelegate = null;
            m_OnInputChangeDelegate = null;
            m_OnVelocityChangeDelegate = null;
            m_OnMotorChangeDelegate = null;
        }
    }

    internal sealed partial class _IJalvavanMotorControlEvents_EventProvider : _IJalvavanMotorControlEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The server-side container cast in the constructor. It is only read by `Init` to locate
        /// the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every sink that is currently advised. It is null before the first add and again
        /// after the last sink is removed, and the remove methods treat null as having nothing to
        /// remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialized or fully torn down. The add methods use that null as the
        /// signal to call `Init`.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point and starts a fresh, empty sink list. It is called under
        /// the lock from an add method whenever `m_ConnectionPoint` is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The interface ID passed to `FindConnectionPoint`. It must match the outgoing
            // interface the server publishes, or the lookup fails.
            System.Guid iid = new System.Guid(0x50484945, 0x4745, 0x5453, 0x20, 0x00, 0x00,
                                                    0x00, 0x00, 0x00, 0x00, 0x0B);
            // `ComTypes` methods surface a failing HRESULT as an exception. If that happens,
            // `m_ConnectionPoint` stays null and the calling add method throws before anything is
            // advised.
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // Replacing the list here means a re-initialization after full teardown never sees
            // sinks from an earlier cycle.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adds one handler by creating and advising a new sink. Adding the same delegate twice
        /// creates two sinks, and the handler then runs twice per event.
        /// </summary>
        public void add_OnAttach(_IJalvavanMotorControlEvents_OnAttachEventHandler value)
        {
            // Locking on the provider serializes all add and remove calls, so initialization, list
            // changes and teardown never interleave.
            lock (this)
            {
                // Initialization is lazy, so nothing is looked up until a handler is actually
                // attached.
                if (m_ConnectionPoint == null) Init();
                
                _IJalvavanMotorControlEvents_SinkHelper oSink = new _IJalvavanMotorControlEvents_SinkHelper();
                int dwCookie = 0;
                // `Advise` runs before the sink is stored. If it throws, the list is left
                // unchanged and no stale cookie is kept.
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                // The delegate is assigned after `Advise`. Until this line runs, the sink's null
                // check makes it ignore any event the server sends.
                oSink.m_OnAttachDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes one handler by finding its sink, unregistering it, and tearing down the
        /// connection point when that sink was the last one.
        /// </summary>
        public void remove_OnAttach(_IJalvavanMotorControlEvents_OnAttachEventHandler value)
        {
            lock (this)
            {
                // A null list means either nothing was ever added or every sink was already
                // removed. In both cases there is nothing to unadvise.
                if (m_aEventSinkHelpers == null) return;
                
                // The count is captured before removal, so the last-sink test below compares
                // against the size the list had on entry.
                int iCount = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < iCount; index++)
                {
                    _IJalvavanMotorControlEvents_SinkHelper oSink = (_IJalvavanMotorControlEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
                    // Delegate `Equals` compares target and method. Only the first matching sink
                    // is removed, so a handler added twice needs two removes.
                    if (oSink.m_OnAttachDelegate != null && oSink.m_OnAttachDelegate.Equals(value))
                    {
                        // The loop breaks right after `RemoveAt`, so the index shift that removal
                        // causes never affects the iteration.
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvising by the stored cookie stops the server from calling this sink
                        // again.
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        // Worked example: with two sinks, `iCount` is 2, one sink remains and the
                        // connection point is kept. With one sink, `iCount` is 1, the list is now
                        // empty, and everything is released.
                        if (iCount <= 1)
                        {
                            // Releasing the COM reference and nulling both fields returns the
                            // provider to its initial state. The next add will call `Init` and
                            // `FindConnectionPoint` again.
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
        /// Same advise-and-store sequence as for `OnAttach`, with the handler kept in
        /// `m_OnDetachDelegate`.
        /// </summary>
        public void add_OnDetach(_IJalvavanMotorControlEvents_OnDetachEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                
                _IJalvavanMotorControlEvents_SinkHelper oSink = new _IJalvavanMotorControlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_OnDetachDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Matches on `m_OnDetachDelegate` only, so sinks holding other event kinds are skipped
        /// even if their delegate is equal.
        /// </summary>
        public void remove_OnDetach(_IJalvavanMotorControlEvents_OnDetachEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                
                int iCount = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < iCount; index++)
                {
                    _IJalvavanMotorControlEvents_SinkHelper oSink = (_IJalvavanMotorControlEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
                    if (oSink.m_OnDetachDelegate != null && oSink.m_OnDetachDelegate.Equals(value))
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
        /// Advises a sink whose `OnError` forwards the description and error code to this handler.
        /// </summary>
        public void add_OnError(_IJalvavanMotorControlEvents_OnErrorEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                
                _IJalvavanMotorControlEvents_SinkHelper oSink = new _IJalvavanMotorControlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_OnErrorDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Searches the shared sink list for an equal `m_OnErrorDelegate`. Teardown happens only
        /// when the list held one sink on entry, whichever event that sink served.
        /// </summary>
        public void remove_OnError(_IJalvavanMotorControlEvents_OnErrorEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                
                int iCount = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < iCount; index++)
                {
                    _IJalvavanMotorControlEvents_SinkHelper oSink = (_IJalvavanMotorControlEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
                    if (oSink.m_OnErrorDelegate != null && oSink.m_OnErrorDelegate.Equals(value))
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
        /// Advises a sink that forwards `OnServerConnect` to this handler.
        /// </summary>
        public void add_OnServerConnect(_IJalvavanMotorControlEvents_OnServerConnectEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                
                _IJalvavanMotorControlEvents_SinkHelper oSink = new _IJalvavanMotorControlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_OnServerConnectDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose `m_OnServerConnectDelegate` equals the handler. A handler
        /// that was never added leaves everything unchanged.
        /// </summary>
        public void remove_OnServerConnect(_IJalvavanMotorControlEvents_OnServerConnectEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                
                int iCount = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < iCount; index++)
                {
                    _IJalvavanMotorControlEvents_SinkHelper oSink = (_IJalvavanMotorControlEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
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
        
        /// <summary>
        /// Advises a sink that forwards `OnServerDisconnect` to this handler.
        /// </summary>
        public void add_OnServerDisconnect(_IJalvavanMotorControlEvents_OnServerDisconnectEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                
                _IJalvavanMotorControlEvents_SinkHelper oSink = new _IJalvavanMotorControlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_OnServerDisconnectDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Same removal and last-sink teardown logic, keyed on `m_OnServerDisconnectDelegate`.
        /// </summary>
        public void remove_OnServerDisconnect(_IJalvavanMotorControlEvents_OnServerDisconnectEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                
                int iCount = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < iCount; index++)
                {
                    _IJalvavanMotorControlEvents_SinkHelper oSink = (_IJalvavanMotorControlEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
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
        /// Advises a sink that forwards input index and state changes to this handler.
        /// </summary>
        public void add_OnInputChange(_IJalvavanMotorControlEvents_OnInputChangeEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                
                _IJalvavanMotorControlEvents_SinkHelper oSink = new _IJalvavanMotorControlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_OnInputChangeDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose `m_OnInputChangeDelegate` equals the handler, releasing the
        /// connection point when that sink was the last one.
        /// </summary>
        public void remove_OnInputChange(_IJalvavanMotorControlEvents_OnInputChangeEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                
                int iCount = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < iCount; index++)
                {
                    _IJalvavanMotorControlEvents_SinkHelper oSink = (_IJalvavanMotorControlEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
                    if (oSink.m_OnInputChangeDelegate != null && oSink.m_OnInputChangeDelegate.Equals(value))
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
        /// Advises a sink that forwards index and velocity values to this handler.
        /// </summary>
        public void add_OnVelocityChange(_IJalvavanMotorControlEvents_OnVelocityChangeEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                
                _IJalvavanMotorControlEvents_SinkHelper oSink = new _IJalvavanMotorControlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_OnVelocityChangeDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Same removal logic, keyed on `m_OnVelocityChangeDelegate`.
        /// </summary>
        public void remove_OnVelocityChange(_IJalvavanMotorControlEvents_OnVelocityChangeEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                
                int iCount = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < iCount; index++)
                {
                    _IJalvavanMotorControlEvents_SinkHelper oSink = (_IJalvavanMotorControlEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
                    if (oSink.m_OnVelocityChangeDelegate != null && oSink.m_OnVelocityChangeDelegate.Equals(value))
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
        /// Advises a sink that forwards index and current values from `OnMotorChange` to this
        /// handler.
        /// </summary>
        public void add_OnMotorChange(_IJalvavanMotorControlEvents_OnMotorChangeEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                
                _IJalvavanMotorControlEvents_SinkHelper oSink = new _IJalvavanMotorControlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_OnMotorChangeDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Same removal logic, keyed on `m_OnMotorChangeDelegate`. Like the other remove methods,
        /// it does nothing when no sinks exist.
        /// </summary>
        public void remove_OnMotorChange(_IJalvavanMotorControlEvents_OnMotorChangeEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                
                int iCount = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < iCount; index++)
                {
                    _IJalvavanMotorControlEvents_SinkHelper oSink = (_IJalvavanMotorControlEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
                    if (oSink.m_OnMotorChangeDelegate != null && oSink.m_OnMotorChangeDelegate.Equals(value))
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
        /// Only stores the container; no COM call is made until the first add. An object that does
        /// not implement `IConnectionPointContainer` fails here with `InvalidCastException`.
        /// </summary>
        public _IJalvavanMotorControlEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
        
        /// <summary>
        /// Runs the class's `Finalize` cleanup directly. `SuppressFinalize` then keeps the garbage
        /// collector from running it a second time later.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
