/*
 * Lets .NET code subscribe to the seven events of a COM source object through a connection point
 * on the container passed to the constructor. The first add, or the first add after a teardown,
 * calls Init to look up the connection point. Every add then wraps its delegate in a new sink
 * helper, advises it, stores the returned cookie on it and lists it. A remove finds the first
 * listed helper whose slot for that event equals the delegate and unadvises it. If that helper was
 * the last one listed, it also releases the connection point and nulls both shared fields, so the
 * next add reconnects; all of this runs under a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace DorraTec {
    internal sealed partial class _IJalvavanAdvancedServoEvents_EventProvider :
        _IJalvavanAdvancedServoEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init when it looks up the connection point;
        /// it is never released here.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper for each successful add, in add order and across all seven event
        /// kinds, and each remove scans it from the front. It is null before the first add and
        /// after the last helper is removed, and it is null exactly when m_ConnectionPoint is.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means no connection exists yet or the last removal tore it down; every add
        /// tests this field to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only inside an add, under the lock, while m_ConnectionPoint is null. If
        /// FindConnectionPoint throws, neither field is assigned, so the state stays as it was and
        /// the next add tries again.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            // The interface ID is built from a fixed 16-byte array, the exact length the Guid
            // byte-array constructor requires; it selects which connection point the container
            // hands back.
            Guid guid = new Guid(new byte[] { 0x45, 0x49, 0x48, 0x50, 0x45, 0x47,
            0x53, 0x54, 0x20, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0xc});
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            m_ConnectionPoint = pCP;
            // A fresh empty list is created together with the connection point, which keeps the
            // rule that both fields are null or both are set.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call advises a new helper, even for a delegate that is already subscribed, so
        /// adding the same handler twice creates two registrations and needs two removes.
        /// </summary>
        public void add_OnAttach(_IJalvavanAdvancedServoEvents_OnAttachEventHandler
        eventSink) {
            // The helper is created before the lock is taken, because only the shared fields need
            // protecting.
            _IJalvavanAdvancedServoEvents_SinkHelper EventSinkHelper = new
            _IJalvavanAdvancedServoEvents_SinkHelper();
            // The lock is the provider instance itself, shared by every add, remove and the
            // cleanup path, so outside code that locks this object contends with them.
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    // Lazy connection: this runs on the very first subscription and again after a
                    // remove or Dispose has nulled the connection point.
                    Init();
                }
                int dwCookie = 0;
                // Advise registers the helper with the source and returns a cookie. If it throws,
                // the helper is never listed and the finally block still releases the lock.
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                // The cookie is kept on the helper because Unadvise needs it later to cancel
                // exactly this registration.
                EventSinkHelper.m_dwCookie = dwCookie;
                // Only the OnAttach slot is filled, and the other delegate slots stay null, so
                // removes for other events pass over this helper.
                EventSinkHelper.m_OnAttachDelegate = eventSink;
                // The helper is listed only after Advise has succeeded, so every listed helper
                // carries a valid cookie.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes at most one helper: the first in list order whose OnAttach delegate equals the
        /// argument under delegate equality, which compares target and method. If no helper
        /// matches, nothing changes.
        /// </summary>
        public void remove_OnAttach(_IJalvavanAdvancedServoEvents_OnAttachEventHandler
        eventSink) {
            Monitor.Enter(this);
            try {
                // The list is null before the first add and after the last removal, so there is
                // nothing to remove. It is read under the lock, as another remove or Dispose may
                // clear it.
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                // The count is taken before any removal. The loop ends right after its single
                // RemoveAt, so this stale bound is never used to index past the shortened list.
                int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                for (int i = 0; i < numEventSinkHelpers; i++) {
                    _IJalvavanAdvancedServoEvents_SinkHelper eventSinkHelper =
                    (_IJalvavanAdvancedServoEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                    // The null test skips helpers that were advised for other events, since their
                    // OnAttach slot was never set.
                    if (eventSinkHelper.m_OnAttachDelegate != null && eventSinkHelper.
                    m_OnAttachDelegate.Equals(eventSink)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // numEventSinkHelpers is the count before removal, so a value above 1
                        // means helpers of some kind remain. For example, with 3 listed, removing
                        // one leaves 2 and the connection stays open.
                        if (numEventSinkHelpers > 1) {
                            break;
                        }
                        // This is reached only when the list held exactly one helper: the
                        // connection point's runtime-callable wrapper is released now rather than
                        // at garbage collection.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // Both fields are nulled together, so the next add runs Init again and any
                        // remove before then returns early.
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Follows the same steps as add_OnAttach; only the delegate slot that gets filled differs.
        /// </summary>
        public void add_OnDetach(_IJalvavanAdvancedServoEvents_OnDetachEventHandler
        eventSink) {
            _IJalvavanAdvancedServoEvents_SinkHelper EventSinkHelper = new
            _IJalvavanAdvancedServoEvents_SinkHelper();
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                int dwCookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                // Filling only the OnDetach slot lets remove_OnDetach tell this helper apart from
                // helpers advised for other events that share the same list.
                EventSinkHelper.m_OnDetachDelegate = eventSink;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Follows the same search and teardown rules as remove_OnAttach, matching on the OnDetach
        /// slot instead.
        /// </summary>
        public void remove_OnDetach(_IJalvavanAdvancedServoEvents_OnDetachEventHandler
        eventSink) {
            Monitor.Enter(this);
            try {
                // Returns early when nothing is connected, as in remove_OnAttach.
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                for (int i = 0; i < numEventSinkHelpers; i++) {
                    _IJalvavanAdvancedServoEvents_SinkHelper eventSinkHelper =
                    (_IJalvavanAdvancedServoEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_OnDetachDelegate != null && eventSinkHelper.
                    m_OnDetachDelegate.Equals(eventSink)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // Teardown depends on the total number of helpers, not on how many are
                        // OnDetach ones. Removing the only OnDetach handler while an OnError
                        // helper is listed leaves the connection open.
                        if (numEventSinkHelpers > 1) {
                            break;
                        }
                        // Worked case: one helper listed, so numEventSinkHelpers is 1, the break
                        // above is skipped, and the connection point is released here.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as the other adds, storing the delegate in the OnError slot.
        /// </summary>
        public void add_OnError(_IJalvavanAdvancedServoEvents_OnErrorEventHandler eventSink) {
            _IJalvavanAdvancedServoEvents_SinkHelper EventSinkHelper = new
            _IJalvavanAdvancedServoEvents_SinkHelper();
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                int dwCookie = 0;
                // The cookie assigned here is what remove_OnError later passes to Unadvise.
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_OnErrorDelegate = eventSink;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper whose OnError delegate equals the argument. Any later
        /// duplicates stay advised until further removes.
        /// </summary>
        public void remove_OnError(_IJalvavanAdvancedServoEvents_OnErrorEventHandler eventSink) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                for (int i = 0; i < numEventSinkHelpers; i++) {
                    _IJalvavanAdvancedServoEvents_SinkHelper eventSinkHelper =
                    (_IJalvavanAdvancedServoEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_OnErrorDelegate != null && eventSinkHelper.
                    m_OnErrorDelegate.Equals(eventSink)) {
                        // The list is updated before Unadvise is called.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (numEventSinkHelpers > 1) {
                            break;
                        }
                        // Reached only when this helper was the sole one listed.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern, for the OnServerConnect slot.
        /// </summary>
        public void add_OnServerConnect(_IJalvavanAdvancedServoEvents_OnServerConnectEventHandler
        eventSink) {
            _IJalvavanAdvancedServoEvents_SinkHelper EventSinkHelper = new
            _IJalvavanAdvancedServoEvents_SinkHelper();
            Monitor.Enter(this);
            try {
                // If a remove emptied the list earlier, this reconnects through Init before
                // advising.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                int dwCookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_OnServerConnectDelegate = eventSink;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as remove_OnAttach, matching on OnServerConnect.
        /// </summary>
        public void remove_OnServerConnect(_IJalvavanAdvancedServoEvents_OnServerConnectEventHandler
        eventSink) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                for (int i = 0; i < numEventSinkHelpers; i++) {
                    _IJalvavanAdvancedServoEvents_SinkHelper eventSinkHelper =
                    (_IJalvavanAdvancedServoEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_OnServerConnectDelegate != null &&
                    eventSinkHelper.m_OnServerConnectDelegate.Equals(eventSink)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // Break as soon as the one match is handled, keeping the connection while
                        // other helpers remain.
                        if (numEventSinkHelpers > 1) {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern, for the OnServerDisconnect slot.
        /// </summary>
        public void add_OnServerDisconnect(_IJalvavanAdvancedServoEvents_OnServerDisconnectEventHandler
        eventSink) {
            _IJalvavanAdvancedServoEvents_SinkHelper EventSinkHelper = new
            _IJalvavanAdvancedServoEvents_SinkHelper();
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                int dwCookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                // Only this slot is set on the new helper.
                EventSinkHelper.m_OnServerDisconnectDelegate = eventSink;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as remove_OnAttach, matching on OnServerDisconnect.
        /// </summary>
        public void remove_OnServerDisconnect(_IJalvavanAdvancedServoEvents_OnServerDisconnectEventHandler
        eventSink) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                for (int i = 0; i < numEventSinkHelpers; i++) {
                    _IJalvavanAdvancedServoEvents_SinkHelper eventSinkHelper =
                    (_IJalvavanAdvancedServoEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_OnServerDisconnectDelegate != null &&
                    eventSinkHelper.m_OnServerDisconnectDelegate.Equals(eventSink)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (numEventSinkHelpers > 1) {
                            break;
                        }
                        // The release and the nulling below happen together, so no caller can see
                        // a released connection point still stored in the field.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern, for the OnPositionChange slot.
        /// </summary>
        public void add_OnPositionChange(_IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler
        eventSink) {
            _IJalvavanAdvancedServoEvents_SinkHelper EventSinkHelper = new
            _IJalvavanAdvancedServoEvents_SinkHelper();
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                int dwCookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                // Only this slot is set on the new helper.
                EventSinkHelper.m_OnPositionChangeDelegate = eventSink;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as remove_OnAttach, matching on OnPositionChange.
        /// </summary>
        public void remove_OnPositionChange(_IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler
        eventSink) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                for (int i = 0; i < numEventSinkHelpers; i++) {
                    _IJalvavanAdvancedServoEvents_SinkHelper eventSinkHelper =
                    (_IJalvavanAdvancedServoEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_OnPositionChangeDelegate != null && eventSinkHelper.
                    m_OnPositionChangeDelegate.Equals(eventSink)) {
                        // RemoveAt shifts later helpers down, but the loop exits before reading
                        // any further index.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (numEventSinkHelpers > 1) {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern, for the OnCurrentChange slot.
        /// </summary>
        public void add_OnCurrentChange(_IJalvavanAdvancedServoEvents_OnCurrentChangeEventHandler
        eventSink) {
            _IJalvavanAdvancedServoEvents_SinkHelper EventSinkHelper = new
            _IJalvavanAdvancedServoEvents_SinkHelper();
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                int dwCookie = 0;
                // If Advise throws, no helper is listed; if it was also the first add, the empty
                // list made by Init remains.
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                EventSinkHelper.m_OnCurrentChangeDelegate = eventSink;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as remove_OnAttach, matching on OnCurrentChange.
        /// </summary>
        public void remove_OnCurrentChange(_IJalvavanAdvancedServoEvents_OnCurrentChangeEventHandler
        eventSink) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                for (int i = 0; i < numEventSinkHelpers; i++) {
                    _IJalvavanAdvancedServoEvents_SinkHelper eventSinkHelper =
                    (_IJalvavanAdvancedServoEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_OnCurrentChangeDelegate != null && eventSinkHelper.
                    m_OnCurrentChangeDelegate.Equals(eventSink)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // Above 1 before removal means at least one helper stays listed, so the
                        // connection must remain.
                        if (numEventSinkHelpers > 1) {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern, for the OnVelocityChange slot.
        /// </summary>
        public void add_OnVelocityChange(_IJalvavanAdvancedServoEvents_OnVelocityChangeEventHandler
        eventSink) {
            _IJalvavanAdvancedServoEvents_SinkHelper EventSinkHelper = new
            _IJalvavanAdvancedServoEvents_SinkHelper();
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                int dwCookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out dwCookie);
                EventSinkHelper.m_dwCookie = dwCookie;
                // Only this slot is set on the new helper.
                EventSinkHelper.m_OnVelocityChangeDelegate = eventSink;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same as remove_OnAttach, matching on OnVelocityChange.
        /// </summary>
        public void remove_OnVelocityChange(_IJalvavanAdvancedServoEvents_OnVelocityChangeEventHandler
        eventSink) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                for (int i = 0; i < numEventSinkHelpers; i++) {
                    _IJalvavanAdvancedServoEvents_SinkHelper eventSinkHelper =
                    (_IJalvavanAdvancedServoEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_OnVelocityChangeDelegate != null && eventSinkHelper.
                    m_OnVelocityChangeDelegate.Equals(eventSink)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (numEventSinkHelpers > 1) {
                            break;
                        }
                        // As in the other removes, teardown runs only after the single remaining
                        // helper is unadvised.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// No COM call happens here; the container is first used when an add runs Init. The cast
        /// throws InvalidCastException if the object does not provide IConnectionPointContainer.
        /// </summary>
        public _IJalvavanAdvancedServoEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Unadvises every helper still listed and releases the connection point, as the last
        /// remove does, then suppresses finalization.
        /// </summary>
        public void Dispose() {
            // The fields are passed by ref so the callee can change them in place. The lambda
            // gives it each helper's cookie without the callee needing to know the helper type.
            EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers,
            sinkHelper => ((_IJalvavanAdvancedServoEvents_SinkHelper)sinkHelper).m_dwCookie);
            // Tells the runtime not to run a finalizer for this object, since cleanup has already
            // been done here.
            System.GC.SuppressFinalize(this);
        }
    }
}
