/*
 * Turns the key-listener COM object's connection-point events into .NET add and remove accessors
 * for key change and key removal. The constructor keeps the wrapped object as a connection point
 * container, and the first add runs Init to look up the connection point and start an empty list
 * of sink helpers. Each add advises a fresh sink helper that carries one delegate and records the
 * cookie Advise returns. Each remove unadvises the first helper holding an equal delegate of its
 * own kind. Both events share the one connection point and list, which are released and nulled
 * when the last helper goes, so a later add starts again from Init.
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
    internal sealed partial class _IJalvavanKeyListenerEvents_EventProvider : _IJalvavanKeyListenerEvents_Event, IDisposable
    {
        #region Member variables
        /// <summary>
        /// Wrapped COM object, cast once in the constructor and used only by Init to find the
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, of either event kind. It is null until the
        /// first add and becomes null again after the last helper is removed.
        /// </summary>
        private ArrayList                 m_aEventSinkHelpers;
        /// <summary>
        /// A null value doubles as the "not initialised" flag that every add accessor checks before
        /// advising.
        /// </summary>
        private IConnectionPoint          m_ConnectionPoint;
        #endregion

        #region Constructor
        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer. No COM call is made here, because the connection point is
        /// looked up lazily on the first add.
        /// </summary>
        public _IJalvavanKeyListenerEvents_EventProvider(Object RCW)
        {
            // Save the object that contains the connection point container (ActiveX Control)
            // RCW = Runtime Callable Wrapper
            m_ConnectionPointContainer     = (IConnectionPointContainer)RCW;
        }
        #endregion

        #region ActiveX event support
        /// <summary>
        /// Called under the lock from an add accessor whenever no connection point is held. It sets
        /// a new connection point and a new empty helper list together, so the two fields stay in
        /// step.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ConnectionPoint = null;

            // Go find the source_interface GUID we're interested in
            Guid SourceInterfaceGuid = new Guid(new byte[]{0x45, 0x49, 0x48, 0x50,
                                                                     0x45, 0x47, 0x53, 0x54,
                                                                     0x20, 0x00, 0x00, 0x00,
                                                                     0x00, 0x00, 0x00, 0x14});
            // The GUID names the outgoing interface whose connection point is requested, and the
            // result becomes the provider's connection point.
            m_ConnectionPointContainer.FindConnectionPoint(ref SourceInterfaceGuid, out ConnectionPoint);
            m_ConnectionPoint              = ConnectionPoint;
            m_aEventSinkHelpers            = new ArrayList();
        }

        /// <summary>
        /// Each call advises its own sink, so adding the same delegate twice gives two sinks and
        /// the handler runs twice per event.
        /// </summary>
        public void add_OnKeyChange(_IJalvavanKeyListenerEvents_OnKeyChangeEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IJalvavanKeyListenerEvents_SinkHelper EventSinkHelper = new _IJalvavanKeyListenerEvents_SinkHelper();
                Int32 nCookie;
                // Advise runs before the delegate is stored, so an event arriving in between finds
                // a null delegate and the sink ignores it. The cookie is what Unadvise needs
                // later.
                m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);
                EventSinkHelper.m_dwCookie = nCookie;
                EventSinkHelper.m_OnKeyChangeDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first helper whose key-change delegate equals the argument. If nothing
        /// matches, or nothing was ever added, the call does nothing.
        /// </summary>
        public void remove_OnKeyChange(_IJalvavanKeyListenerEvents_OnKeyChangeEventHandler NewDelegate)
        {
            Int32 nEventSinkCount;

            lock (this)
            {
                // Programatically initiate the connection point container walk
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before RemoveAt. The loop breaks right after a removal,
                    // so the shortened list is never indexed with the stale count.
                    nEventSinkCount = m_aEventSinkHelpers.Count;
                    for (Int32 nEventSink = 0; nEventSink < nEventSinkCount; nEventSink++)
                    {
                        _IJalvavanKeyListenerEvents_SinkHelper TestEventSinkHelper = (_IJalvavanKeyListenerEvents_SinkHelper)m_aEventSinkHelpers[nEventSink];
                        if (TestEventSinkHelper.m_OnKeyChangeDelegate != null && TestEventSinkHelper.m_OnKeyChangeDelegate.Equals(NewDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(nEventSink);
                            m_ConnectionPoint.Unadvise(TestEventSinkHelper.m_dwCookie);
                            // This uses the count from before removal. If the list held 1 helper,
                            // it is now empty and the connection point is released. If it held 2,
                            // the connection point stays for the remaining helper, which may
                            // belong to the other event.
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
        /// Works like add_OnKeyChange but fills the key-removal slot, leaving the helper's
        /// key-change slot null.
        /// </summary>
        public void add_OnKeyRemoval(_IJalvavanKeyListenerEvents_OnKeyRemovalEventHandler NewDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IJalvavanKeyListenerEvents_SinkHelper EventSinkHelper = new _IJalvavanKeyListenerEvents_SinkHelper();
                Int32 nCookie;
                m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);
                EventSinkHelper.m_dwCookie = nCookie;
                EventSinkHelper.m_OnKeyRemovalDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Mirrors remove_OnKeyChange but matches only key-removal delegates, so helpers added for
        /// key change are never removed here.
        /// </summary>
        public void remove_OnKeyRemoval(_IJalvavanKeyListenerEvents_OnKeyRemovalEventHandler NewDelegate)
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
                        _IJalvavanKeyListenerEvents_SinkHelper TestEventSinkHelper = (_IJalvavanKeyListenerEvents_SinkHelper)m_aEventSinkHelpers[nEventSink];
                        if (TestEventSinkHelper.m_OnKeyRemovalDelegate != null && TestEventSinkHelper.m_OnKeyRemovalDelegate.Equals(NewDelegate))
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
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Runs Finalize and then calls GC.SuppressFinalize, so the runtime does not run the
        /// finalizer again when the object is collected.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
