/*
 * Bridges the manager COM object's connection-point events to .NET add and remove accessors for
 * five events: attach, detach, error, server connect and server disconnect. The wrapped object is
 * kept as a connection point container, and the first add of any event runs Init to find the
 * single connection point and start an empty helper list. Every add advises a new sink helper that
 * carries exactly one delegate and stores the cookie Advise returns. Every remove finds the first
 * helper holding an equal delegate of its own kind, unadvises it and drops it from the list. All
 * five events share the connection point and the list, so they are released only when the last
 * helper of any kind is removed.
 */
namespace DorraTec
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    // This class will wrap unamanaged COM connection points into .NET-style event
    // This class is internal, meaning that it can only be used from.inside the assembly. This
    // class cannot be used outside of this assembly because the classes it is designed to work with
    // are not accessible or visible outside the assembly in which this class resides.
    internal sealed partial class _IJalvavanManagerEvents_EventProvider : _IJalvavanManagerEvents_Event, IDisposable
    {
        #region Member variables
        /// <summary>
        /// Set once by the constructor and read only by Init. It is what FindConnectionPoint is
        /// called on.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared by all five events, with one entry per add that has not yet been removed. It is
        /// null before the first add and after the last remove.
        /// </summary>
        private ArrayList                 m_aEventSinkHelpers;
        /// <summary>
        /// Also shared by all five events. Each add accessor treats null as the signal to call Init
        /// first.
        /// </summary>
        private IConnectionPoint          m_ConnectionPoint;
        #endregion

        #region Constructor
        /// <summary>
        /// Only casts and stores the object, which throws InvalidCastException if the object is not
        /// a connection point container. The connection point itself is not requested until an
        /// event handler is added.
        /// </summary>
        public _IJalvavanManagerEvents_EventProvider(Object RCW)
        {
            // Save the object that contains the connection point container (ActiveX Control)
            // RCW = Runtime Callable Wrapper
            m_ConnectionPointContainer     = (IConnectionPointContainer)RCW;
        }
        #endregion

        #region ActiveX event support
        /// <summary>
        /// Runs only from an add accessor while the lock is held and the connection point is null.
        /// It replaces both shared fields, so any earlier list has already been discarded by the
        /// last remove.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ConnectionPoint = null;

            // Go find the source_interface GUID we're interested in
            Guid SourceInterfaceGuid = new Guid(new byte[]{0x45, 0x49, 0x48, 0x50,
                                                                     0x45, 0x47, 0x53, 0x54,
                                                                     0x20, 0x00, 0x00, 0x00,
                                                                     0x00, 0x00, 0x00, 0x02});
            // The GUID selects the outgoing interface to subscribe to, and the connection point
            // found for it is stored in the next step.
            m_ConnectionPointContainer.FindConnectionPoint(ref SourceInterfaceGuid, out ConnectionPoint);
            m_ConnectionPoint              = ConnectionPoint;
            m_aEventSinkHelpers            = new ArrayList();
        }

        /// <summary>
        /// Handler bookkeeping is per helper, not per event, so each attach handler gets its own
        /// Advise and cookie even when other events already have helpers.
        /// </summary>
        public void add_OnAttach(_IJalvavanManagerEvents_OnAttachEventHandler NewDelegate)
        {
            // Locking on the provider makes add and remove calls run one at a time, so Init, the
            // list and the connection point are never changed by two threads at once.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IJalvavanManagerEvents_SinkHelper EventSinkHelper = new _IJalvavanManagerEvents_SinkHelper();
                Int32 nCookie;
                // The sink is advised before its delegate is set, so an attach event delivered in
                // that gap reaches a helper whose delegate is still null and is dropped by the
                // sink's null check.
                m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);
                EventSinkHelper.m_dwCookie = nCookie;
                EventSinkHelper.m_OnAttachDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Removes at most one helper, the first whose attach delegate equals the argument. Helpers
        /// for the other four events are skipped because their attach slot is null.
        /// </summary>
        public void remove_OnAttach(_IJalvavanManagerEvents_OnAttachEventHandler NewDelegate)
        {
            Int32 nEventSinkCount;

            lock (this)
            {
                // Programatically initiate the connection point container walk
                if (m_aEventSinkHelpers != null)
                {
                    // Captured before RemoveAt. This is safe because the loop breaks immediately
                    // after removing.
                    nEventSinkCount = m_aEventSinkHelpers.Count;
                    for (Int32 nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++)
                    {
                        _IJalvavanManagerEvents_SinkHelper TestEventSinkHelper = (_IJalvavanManagerEvents_SinkHelper)m_aEventSinkHelpers[nEventSink];
                        if (TestEventSinkHelper.m_OnAttachDelegate != null && TestEventSinkHelper.m_OnAttachDelegate.Equals(NewDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nEventSink);
                            m_ConnectionPoint.Unadvise(TestEventSinkHelper.m_dwCookie);
                            // Suppose three helpers exist, one per event. Removing the attach
                            // handler sees a count of 3 and keeps the connection point. Only a
                            // remove that starts from a count of 1 releases it and nulls both
                            // fields.
                            if (nEventSinkCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Like add_OnAttach, but fills only the detach slot of the new helper.
        /// </summary>
        public void add_OnDetach(_IJalvavanManagerEvents_OnDetachEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IJalvavanManagerEvents_SinkHelper EventSinkHelper = new _IJalvavanManagerEvents_SinkHelper();
                Int32 nCookie;
                // The returned cookie is stored on the helper so remove_OnDetach can unadvise
                // exactly this subscription.
                m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);
                EventSinkHelper.m_dwCookie = nCookie;
                EventSinkHelper.m_OnDetachDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Does nothing when no helpers exist or when no detach delegate matches. A handler added
        /// twice needs two removes.
        /// </summary>
        public void remove_OnDetach(_IJalvavanManagerEvents_OnDetachEventHandler NewDelegate)
        {
            Int32 nEventSinkCount;

            lock (this)
            {
                // Programatically initiate the connection point container walk
                if (m_aEventSinkHelpers != null)
                {
                    nEventSinkCount = m_aEventSinkHelpers.Count;
                    for (Int32 nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++)
                    {
                        _IJalvavanManagerEvents_SinkHelper TestEventSinkHelper = (_IJalvavanManagerEvents_SinkHelper)m_aEventSinkHelpers[nEventSink];
                        // Delegate equality means the same target and method, so a new delegate
                        // built from the same method still matches.
                        if (TestEventSinkHelper.m_OnDetachDelegate != null && TestEventSinkHelper.m_OnDetachDelegate.Equals(NewDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nEventSink);
                            m_ConnectionPoint.Unadvise(TestEventSinkHelper.m_dwCookie);
                            if (nEventSinkCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Fills only the error slot. The sink passes the device string and the JalvavanCOM_Error
        /// value straight through to this delegate.
        /// </summary>
        public void add_OnError(_IJalvavanManagerEvents_OnErrorEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IJalvavanManagerEvents_SinkHelper EventSinkHelper = new _IJalvavanManagerEvents_SinkHelper();
                Int32 nCookie;
                m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);
                EventSinkHelper.m_dwCookie = nCookie;
                EventSinkHelper.m_OnErrorDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Same walk as the other removes, matching error delegates only. The final removal of any
        /// kind releases the shared connection point.
        /// </summary>
        public void remove_OnError(_IJalvavanManagerEvents_OnErrorEventHandler NewDelegate)
        {
            Int32 nEventSinkCount;

            lock (this)
            {
                // Programatically initiate the connection point container walk
                if (m_aEventSinkHelpers != null)
                {
                    nEventSinkCount = m_aEventSinkHelpers.Count;
                    for (Int32 nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++)
                    {
                        _IJalvavanManagerEvents_SinkHelper TestEventSinkHelper = (_IJalvavanManagerEvents_SinkHelper)m_aEventSinkHelpers[nEventSink];
                        // A helper added for another event has a null error slot and fails the
                        // first test, so Equals is never called on null.
                        if (TestEventSinkHelper.m_OnErrorDelegate != null && TestEventSinkHelper.m_OnErrorDelegate.Equals(NewDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nEventSink);
                            m_ConnectionPoint.Unadvise(TestEventSinkHelper.m_dwCookie);
                            if (nEventSinkCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Server connect takes no arguments, but it still gets its own sink helper and cookie like
        /// the other events.
        /// </summary>
        public void add_OnServerConnect(_IJalvavanManagerEvents_OnServerConnectEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IJalvavanManagerEvents_SinkHelper EventSinkHelper = new _IJalvavanManagerEvents_SinkHelper();
                Int32 nCookie;
                m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);
                EventSinkHelper.m_dwCookie = nCookie;
                EventSinkHelper.m_OnServerConnectDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Matches server-connect delegates only. Once the last helper is gone, the next add of any
        /// event calls Init again.
        /// </summary>
        public void remove_OnServerConnect(_IJalvavanManagerEvents_OnServerConnectEventHandler NewDelegate)
        {
            Int32 nEventSinkCount;

            lock (this)
            {
                // Programatically initiate the connection point container walk
                if (m_aEventSinkHelpers != null)
                {
                    nEventSinkCount = m_aEventSinkHelpers.Count;
                    for (Int32 nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++)
                    {
                        _IJalvavanManagerEvents_SinkHelper TestEventSinkHelper = (_IJalvavanManagerEvents_SinkHelper)m_aEventSinkHelpers[nEventSink];
                        if (TestEventSinkHelper.m_OnServerConnectDelegate != null && TestEventSinkHelper.m_OnServerConnectDelegate.Equals(NewDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nEventSink);
                            m_ConnectionPoint.Unadvise(TestEventSinkHelper.m_dwCookie);
                            // A count of 1 before removal means the list is now empty, so the
                            // connection point is released through Marshal.ReleaseComObject and
                            // both fields are reset for a later Init.
                            if (nEventSinkCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Fills only the server-disconnect slot of a fresh helper advised on the shared connection
        /// point.
        /// </summary>
        public void add_OnServerDisconnect(_IJalvavanManagerEvents_OnServerDisconnectEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IJalvavanManagerEvents_SinkHelper EventSinkHelper = new _IJalvavanManagerEvents_SinkHelper();
                Int32 nCookie;
                m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);
                EventSinkHelper.m_dwCookie = nCookie;
                EventSinkHelper.m_OnServerDisconnectDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first matching server-disconnect helper, unadvising it with its stored
        /// cookie.
        /// </summary>
        public void remove_OnServerDisconnect(_IJalvavanManagerEvents_OnServerDisconnectEventHandler NewDelegate)
        {
            Int32 nEventSinkCount;

            lock (this)
            {
                // Programatically initiate the connection point container walk
                if (m_aEventSinkHelpers != null)
                {
                    nEventSinkCount = m_aEventSinkHelpers.Count;
                    for (Int32 nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++)
                    {
                        _IJalvavanManagerEvents_SinkHelper TestEventSinkHelper = (_IJalvavanManagerEvents_SinkHelper)m_aEventSinkHelpers[nEventSink];
                        if (TestEventSinkHelper.m_OnServerDisconnectDelegate != null && TestEventSinkHelper.m_OnServerDisconnectDelegate.Equals(NewDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nEventSink);
                            m_ConnectionPoint.Unadvise(TestEventSinkHelper.m_dwCookie);
                            // Clearing m_aEventSinkHelpers here makes later removes return at the
                            // null check instead of touching the released connection point.
                            if (nEventSinkCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Calls Finalize directly, then GC.SuppressFinalize so the runtime does not queue this
        /// object's finalizer.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
