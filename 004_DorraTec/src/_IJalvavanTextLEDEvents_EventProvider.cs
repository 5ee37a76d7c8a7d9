/*
 * Exposes the text-LED COM object's connection-point events as .NET add and remove accessors for
 * attach, detach, error, server connect and server disconnect. The constructor only stores the
 * object as a connection point container. The first add of any of these events calls Init, which
 * finds the connection point for one source interface and creates an empty helper list. Each add
 * advises its own sink helper holding one delegate plus its cookie, and each remove unadvises and
 * drops the first helper whose delegate of that kind is equal. The five events share one
 * connection point and list, which are released once the last helper of any kind is removed.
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
    internal sealed partial class _IJalvavanTextLEDEvents_EventProvider : _IJalvavanTextLEDEvents_Event, IDisposable
    {
        #region Member variables
        /// <summary>
        /// Kept from the constructor and used solely by Init to request the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per add still in effect, across all five events. It is null when nothing
        /// is subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no subscription is active, and the add accessors use that to decide whether
        /// to run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        #endregion

        #region Constructor
        /// <summary>
        /// A wrong object type fails here with InvalidCastException. Event wiring is deferred until
        /// the first handler is added.
        /// </summary>
        public _IJalvavanTextLEDEvents_EventProvider(Object RCW)
        {
            // Save the object that contains the connection point container (ActiveX Control)
            // RCW = Runtime Callable Wrapper
            m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
        }
        #endregion

        #region ActiveX event support
        /// <summary>
        /// Reached only with the lock held and no current connection point. It rebuilds the
        /// connection point and the helper list as a pair.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ConnectionPoint = null;

            // Go find the source_interface GUID we're interested in
            Guid SourceInterfaceGuid = new Guid(new byte[]{0x45, 0x49, 0x48, 0x50,
                                                                     0x45, 0x47, 0x53, 0x54,
                                                                     0x20, 0x00, 0x00, 0x00,
                                                                     0x00, 0x00, 0x00, 0x12});
            // The GUID picks the outgoing interface whose connection point is requested from the
            // container.
            m_ConnectionPointContainer.FindConnectionPoint(ref SourceInterfaceGuid, out ConnectionPoint);
            m_ConnectionPoint = ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call creates and advises a separate helper, so the same handler added twice is
        /// called twice per attach event.
        /// </summary>
        public void add_OnAttach(_IJalvavanTextLEDEvents_OnAttachEventHandler NewDelegate)
        {
            // The provider object itself is the lock, which keeps Init, Advise and list updates
            // from different threads apart.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IJalvavanTextLEDEvents_SinkHelper EventSinkHelper = new _IJalvavanTextLEDEvents_SinkHelper();
                Int32 nCookie;
                // Advise comes before the delegate is assigned, so an event delivered in between
                // is ignored by the sink's null check.
                m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);
                EventSinkHelper.m_dwCookie = nCookie;
                EventSinkHelper.m_OnAttachDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Finds the first helper whose attach delegate equals the argument. With no match, or with
        /// the list null, nothing changes.
        /// </summary>
        public void remove_OnAttach(_IJalvavanTextLEDEvents_OnAttachEventHandler NewDelegate)
        {
            Int32 nEventSinkCount;

            lock (this)
            {
                // Programatically initiate the connection point container walk
                if (m_aEventSinkHelpers != null)
                {
                    // Read before RemoveAt. The break after a removal keeps the loop from using
                    // the old count on the shorter list.
                    nEventSinkCount = m_aEventSinkHelpers.Count;
                    for (Int32 nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++)
                    {
                        _IJalvavanTextLEDEvents_SinkHelper TestEventSinkHelper = (_IJalvavanTextLEDEvents_SinkHelper)m_aEventSinkHelpers[nEventSink];
                        if (TestEventSinkHelper.m_OnAttachDelegate != null && TestEventSinkHelper.m_OnAttachDelegate.Equals(NewDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nEventSink);
                            m_ConnectionPoint.Unadvise(TestEventSinkHelper.m_dwCookie);
                            // Example: two attach handlers are added and one is removed, so the
                            // count is 2 and the connection point stays. Removing the other then
                            // sees 1, releases the connection point and nulls the list.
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
        /// Sets only the detach delegate of the new helper. Its attach, error and server slots stay
        /// null.
        /// </summary>
        public void add_OnDetach(_IJalvavanTextLEDEvents_OnDetachEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IJalvavanTextLEDEvents_SinkHelper EventSinkHelper = new _IJalvavanTextLEDEvents_SinkHelper();
                Int32 nCookie;
                // The cookie returned here identifies this subscription for the Unadvise in
                // remove_OnDetach.
                m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);
                EventSinkHelper.m_dwCookie = nCookie;
                EventSinkHelper.m_OnDetachDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Matches only detach delegates, and only the first equal one is removed per call.
        /// </summary>
        public void remove_OnDetach(_IJalvavanTextLEDEvents_OnDetachEventHandler NewDelegate)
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
                        _IJalvavanTextLEDEvents_SinkHelper TestEventSinkHelper = (_IJalvavanTextLEDEvents_SinkHelper)m_aEventSinkHelpers[nEventSink];
                        // Helpers from other events have a null detach slot and are skipped before
                        // Equals is reached.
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
        /// Fills only the error slot of a new helper advised on the shared connection point.
        /// </summary>
        public void add_OnError(_IJalvavanTextLEDEvents_OnErrorEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IJalvavanTextLEDEvents_SinkHelper EventSinkHelper = new _IJalvavanTextLEDEvents_SinkHelper();
                Int32 nCookie;
                m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);
                EventSinkHelper.m_dwCookie = nCookie;
                EventSinkHelper.m_OnErrorDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Removes one error subscription. The shared connection point is released only if this was
        /// the last helper of any kind.
        /// </summary>
        public void remove_OnError(_IJalvavanTextLEDEvents_OnErrorEventHandler NewDelegate)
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
                        _IJalvavanTextLEDEvents_SinkHelper TestEventSinkHelper = (_IJalvavanTextLEDEvents_SinkHelper)m_aEventSinkHelpers[nEventSink];
                        if (TestEventSinkHelper.m_OnErrorDelegate != null && TestEventSinkHelper.m_OnErrorDelegate.Equals(NewDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nEventSink);
                            m_ConnectionPoint.Unadvise(TestEventSinkHelper.m_dwCookie);
                            // The comparison uses the count before removal, so 1 means the list is
                            // now empty.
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
        /// Gives the server-connect handler its own helper and cookie, separate from any handlers
        /// already added for other events.
        /// </summary>
        public void add_OnServerConnect(_IJalvavanTextLEDEvents_OnServerConnectEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IJalvavanTextLEDEvents_SinkHelper EventSinkHelper = new _IJalvavanTextLEDEvents_SinkHelper();
                Int32 nCookie;
                m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);
                EventSinkHelper.m_dwCookie = nCookie;
                EventSinkHelper.m_OnServerConnectDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first equal server-connect handler. Other events' helpers stay advised.
        /// </summary>
        public void remove_OnServerConnect(_IJalvavanTextLEDEvents_OnServerConnectEventHandler NewDelegate)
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
                        _IJalvavanTextLEDEvents_SinkHelper TestEventSinkHelper = (_IJalvavanTextLEDEvents_SinkHelper)m_aEventSinkHelpers[nEventSink];
                        if (TestEventSinkHelper.m_OnServerConnectDelegate != null && TestEventSinkHelper.m_OnServerConnectDelegate.Equals(NewDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nEventSink);
                            m_ConnectionPoint.Unadvise(TestEventSinkHelper.m_dwCookie);
                            if (nEventSinkCount <= 1)
                            {
                                // Releases the runtime's reference to the connection point once no
                                // helper needs it. The two assignments after it make the next add
                                // go through Init.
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
        /// Adds a server-disconnect subscription through its own helper, initialising the
        /// connection point first if none is held.
        /// </summary>
        public void add_OnServerDisconnect(_IJalvavanTextLEDEvents_OnServerDisconnectEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IJalvavanTextLEDEvents_SinkHelper EventSinkHelper = new _IJalvavanTextLEDEvents_SinkHelper();
                Int32 nCookie;
                m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);
                EventSinkHelper.m_dwCookie = nCookie;
                EventSinkHelper.m_OnServerDisconnectDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Mirrors the other removes, matching on the server-disconnect slot.
        /// </summary>
        public void remove_OnServerDisconnect(_IJalvavanTextLEDEvents_OnServerDisconnectEventHandler NewDelegate)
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
                        _IJalvavanTextLEDEvents_SinkHelper TestEventSinkHelper = (_IJalvavanTextLEDEvents_SinkHelper)m_aEventSinkHelpers[nEventSink];
                        if (TestEventSinkHelper.m_OnServerDisconnectDelegate != null && TestEventSinkHelper.m_OnServerDisconnectDelegate.Equals(NewDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nEventSink);
                            m_ConnectionPoint.Unadvise(TestEventSinkHelper.m_dwCookie);
                            if (nEventSinkCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // With the list null, later removes return at once and later adds
                                // see a null connection point and re-run Init.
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
        /// Runs Finalize itself, then calls GC.SuppressFinalize so the runtime skips the finalizer
        /// for this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
