/*
 * Bridges a COM connection-point event source to .NET delegates for six accelerometer events. The
 * constructor stores the source; the first add_ call runs Init to find the connection point and
 * start a list of sink helpers. Each add_ call advises a fresh sink helper holding only the given
 * delegate and keeps its cookie. The matching remove_ call unadvises the first helper holding an
 * equal delegate, and when that empties the list it releases the connection point, so the next
 * add_ starts over through Init. All add_ and remove_ methods lock on the instance and share one
 * list and connection point.
 */
namespace DorraTec {
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Object class that implements all events for Accelerometer.
    ///</summary>
    internal sealed partial class _IJalvavanAccelerometerEvents_EventProvider : _IJalvavanAccelerometerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The event source cast in the constructor; set once and read only by Init to look up the
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add_ call, for all six events together, in order of
        /// addition; it is null before the first add_ and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected: add_ methods test it to decide whether to call Init, and a
        /// remove_ that empties the helper list sets it back to null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from add_ methods, under the lock, when no connection point is held.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            // Identifier of the outgoing event interface whose connection point is requested;
            // FindConnectionPoint takes it by ref, hence the local.
            System.Guid guid = new System.Guid("50484945-4745-5453-2000-000000000011");
            // Through COM interop a failing lookup throws here, before either field below is
            // assigned, so the next add_ tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = pCP;
            // A new list on every Init; the previous list was already set to null by the remove_
            // call that released the last connection.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Subscribes a handler by giving it its own sink on the connection point; adding the same
        /// handler twice creates two sinks, and it then runs twice per event.
        /// </summary>
        public void add_OnAttach(_IJalvavanAccelerometerEvents_OnAttachEventHandler ev) {
            lock(this) {
                // True on the first subscription and on the first one after every handler was
                // removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // The helper carries only the OnAttach delegate; its other event methods find null
                // delegates and do nothing, so each event reaches only helpers added for it.
                _IJalvavanAccelerometerEvents_SinkHelper sinkObject = new _IJalvavanAccelerometerEvents_SinkHelper();
                int cookie = 0;
                // From here on the source calls this helper for the events it raises; the returned
                // cookie is the only handle for undoing this registration.
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                // Stored on the helper so remove_OnAttach can pass it to Unadvise.
                sinkObject.m_dwCookie = cookie;
                sinkObject.m_OnAttachDelegate = ev;
                // If Advise throws, the helper is never listed, so the list holds only helpers
                // whose Advise succeeded.
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
        }
        
        /// <summary>
        /// Removes at most one registration: the first listed helper whose OnAttach delegate equals
        /// ev; an unknown handler, or calling with nothing added, changes nothing.
        /// </summary>
        public void remove_OnAttach(_IJalvavanAccelerometerEvents_OnAttachEventHandler ev) {
            lock(this) {
                // Null when nothing was added yet or the last helper was removed; then there is
                // nothing to undo.
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // count is read once before the loop, and the loop stops at the first match,
                    // so removing an entry never shifts an index still to be visited.
                    if ((0 < count)) {
                        do  {
                            _IJalvavanAccelerometerEvents_SinkHelper sinkHelper = ((_IJalvavanAccelerometerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers added for other events hold null here and are skipped;
                            // delegate Equals compares target and method, so a new delegate
                            // instance for the same method also matches.
                            if (((sinkHelper.m_OnAttachDelegate != null) 
                                        && sinkHelper.m_OnAttachDelegate.Equals(ev))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Ends the COM registration made in add_OnAttach, using the cookie
                                // stored on the helper.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so 1 means the list is now
                                // empty. Example: with three helpers, removing one keeps the
                                // connection; with one, the connection point is released and both
                                // fields go null, so the next add_ runs Init again.
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, so a handler added twice must be
                                // removed twice.
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnAttach, with the delegate stored in the OnDetach slot of a new
        /// helper.
        /// </summary>
        public void add_OnDetach(_IJalvavanAccelerometerEvents_OnDetachEventHandler ev) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IJalvavanAccelerometerEvents_SinkHelper sinkObject = new _IJalvavanAccelerometerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                sinkObject.m_OnDetachDelegate = ev;
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
        }
        
        /// <summary>
        /// Same search as remove_OnAttach, matching on the OnDetach slot; because the list serves
        /// all events, count here includes helpers added for other events.
        /// </summary>
        public void remove_OnDetach(_IJalvavanAccelerometerEvents_OnDetachEventHandler ev) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IJalvavanAccelerometerEvents_SinkHelper sinkHelper = ((_IJalvavanAccelerometerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnDetachDelegate != null) 
                                        && sinkHelper.m_OnDetachDelegate.Equals(ev))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnAttach; the new helper carries only the OnError delegate, which
        /// receives the source's description and error code.
        /// </summary>
        public void add_OnError(_IJalvavanAccelerometerEvents_OnErrorEventHandler ev) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IJalvavanAccelerometerEvents_SinkHelper sinkObject = new _IJalvavanAccelerometerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                sinkObject.m_OnErrorDelegate = ev;
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
        }
        
        /// <summary>
        /// Same search as remove_OnAttach on the OnError slot; the connection point is released
        /// only if this removal empties the shared list.
        /// </summary>
        public void remove_OnError(_IJalvavanAccelerometerEvents_OnErrorEventHandler ev) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IJalvavanAccelerometerEvents_SinkHelper sinkHelper = ((_IJalvavanAccelerometerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnErrorDelegate != null) 
                                        && sinkHelper.m_OnErrorDelegate.Equals(ev))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnAttach, filling the OnServerConnect slot of a new helper with its
        /// own cookie.
        /// </summary>
        public void add_OnServerConnect(_IJalvavanAccelerometerEvents_OnServerConnectEventHandler ev) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IJalvavanAccelerometerEvents_SinkHelper sinkObject = new _IJalvavanAccelerometerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                sinkObject.m_OnServerConnectDelegate = ev;
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
        }
        
        /// <summary>
        /// Same search as remove_OnAttach on the OnServerConnect slot; only the first equal
        /// delegate is unadvised.
        /// </summary>
        public void remove_OnServerConnect(_IJalvavanAccelerometerEvents_OnServerConnectEventHandler ev) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IJalvavanAccelerometerEvents_SinkHelper sinkHelper = ((_IJalvavanAccelerometerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnServerConnectDelegate != null) 
                                        && sinkHelper.m_OnServerConnectDelegate.Equals(ev))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnAttach, filling the OnServerDisconnect slot of a new helper.
        /// </summary>
        public void add_OnServerDisconnect(_IJalvavanAccelerometerEvents_OnServerDisconnectEventHandler ev) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IJalvavanAccelerometerEvents_SinkHelper sinkObject = new _IJalvavanAccelerometerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                sinkObject.m_OnServerDisconnectDelegate = ev;
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
        }
        
        /// <summary>
        /// Same search as remove_OnAttach on the OnServerDisconnect slot; a handler not found
        /// leaves the list and connection untouched.
        /// </summary>
        public void remove_OnServerDisconnect(_IJalvavanAccelerometerEvents_OnServerDisconnectEventHandler ev) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IJalvavanAccelerometerEvents_SinkHelper sinkHelper = ((_IJalvavanAccelerometerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnServerDisconnectDelegate != null) 
                                        && sinkHelper.m_OnServerDisconnectDelegate.Equals(ev))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnAttach; the new helper receives the index and acceleration value of
        /// each change.
        /// </summary>
        public void add_OnAccelerationChange(_IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler ev) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IJalvavanAccelerometerEvents_SinkHelper sinkObject = new _IJalvavanAccelerometerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                sinkObject.m_OnAccelerationChangeDelegate = ev;
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
        }
        
        /// <summary>
        /// Matches on the OnAccelerationChange slot; since one list serves all six events, the
        /// connection point is released only when this removal empties the whole list, whatever
        /// events the earlier helpers served.
        /// </summary>
        public void remove_OnAccelerationChange(_IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler ev) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            _IJalvavanAccelerometerEvents_SinkHelper sinkHelper = ((_IJalvavanAccelerometerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnAccelerationChangeDelegate != null) 
                                        && sinkHelper.m_OnAccelerationChangeDelegate.Equals(ev))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Only casts and stores the source; no connection is made until the first add_. A source
        /// that does not implement IConnectionPointContainer throws InvalidCastException here.
        /// </summary>
        public _IJalvavanAccelerometerEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls Finalize directly, then tells the garbage collector not to call it again, so that
        /// cleanup runs once.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
