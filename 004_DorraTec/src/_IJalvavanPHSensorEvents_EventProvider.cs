/*
 * Turns a pH sensor's COM connection-point events, six of them including pH change, into calls on
 * managed delegates. The provider wraps a COM source and, on the first handler added, finds one
 * connection point and starts a list of sink helpers. Each add creates and advises a separate sink
 * that holds just that handler and its cookie. Each remove unadvises the first sink whose delegate
 * for that event equals the argument. When the last sink goes, the connection point is released
 * and the next add looks it up again. Every add and remove runs under a lock on the provider.
 */
namespace DorraTec
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    #region Event Container Class

    internal sealed partial class _IJalvavanPHSensorEvents_EventProvider : _IJalvavanPHSensorEvents_Event, IDisposable
    {
        /// <summary>
        /// The cast throws InvalidCastException if the source lacks IConnectionPointContainer. The
        /// connection point itself is found later, on the first add_ call.
        /// </summary>
        public _IJalvavanPHSensorEvents_EventProvider(Object objSource)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
        }

        /// <summary>
        /// Runs the type's Finalize, then stops the garbage collector from running it again for
        /// this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Reached only from add_ methods that find m_ConnectionPoint null. It fetches the
        /// connection point and a new empty sink list; the remove_ methods null both again after
        /// the last sink.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The 16 bytes make up the interface ID passed to FindConnectionPoint and must name
            // the event interface the source offers.
            Guid tmpGuid = new Guid(new byte[] { (byte)'E', (byte)'I', (byte)'H', (byte)'P', (byte)'E', (byte)'G', (byte)'S', (byte)'T', (byte)' ', (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)21 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Lazily initialises, then builds a fresh sink, advises it, stores the cookie and handler,
        /// and lists it. A handler added twice gets two sinks, is called twice per event and needs
        /// two removes.
        /// </summary>
        public void add_OnAttach(_IJalvavanPHSensorEvents_OnAttachEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IJalvavanPHSensorEvents_SinkHelper sinkHelper = new _IJalvavanPHSensorEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the handler is stored on the sink, so any event arriving in
                // between finds no delegate on it.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAttachDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Searches the list in order for the first sink whose attach delegate equals value,
        /// unlists it and unadvises it. With no list yet, or no match, nothing changes.
        /// </summary>
        public void remove_OnAttach(_IJalvavanPHSensorEvents_OnAttachEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                // cnt is taken before RemoveAt, so it counts the sink being removed. Example: with
                // three sinks, cnt is 3 and the connection point stays; only a removal that starts
                // from one sink releases it.
                int cnt = this.m_aEventSinkHelpers.Count, index = 0;
                for (index = 0; index < cnt; ++index)
                {
                    _IJalvavanPHSensorEvents_SinkHelper sinkHelper = (_IJalvavanPHSensorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // The null check skips sinks made for other events, and Delegate.Equals
                    // matches any delegate with the same target and method.
                    if (sinkHelper.m_OnAttachDelegate != null && sinkHelper.m_OnAttachDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // Uses the cookie recorded when the sink was advised; without it the
                        // connection point cannot tell which sink to drop.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // After the list empties, the connection point is released and both fields
                        // are set to null, so Init runs again on the next add.
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Leaves after the first match, so each call removes at most one sink and
                        // no index shifted by RemoveAt is read.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnAttach, with the handler stored in m_OnDetachDelegate.
        /// </summary>
        public void add_OnDetach(_IJalvavanPHSensorEvents_OnDetachEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IJalvavanPHSensorEvents_SinkHelper sinkHelper = new _IJalvavanPHSensorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDetachDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first sink whose detach delegate equals value, by the same rules as
        /// remove_OnAttach.
        /// </summary>
        public void remove_OnDetach(_IJalvavanPHSensorEvents_OnDetachEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int cnt = this.m_aEventSinkHelpers.Count, index = 0;
                for (index = 0; index < cnt; ++index)
                {
                    _IJalvavanPHSensorEvents_SinkHelper sinkHelper = (_IJalvavanPHSensorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnDetachDelegate != null && sinkHelper.m_OnDetachDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnAttach, with the handler stored in m_OnErrorDelegate.
        /// </summary>
        public void add_OnError(_IJalvavanPHSensorEvents_OnErrorEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IJalvavanPHSensorEvents_SinkHelper sinkHelper = new _IJalvavanPHSensorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first sink whose error delegate equals value, releasing the connection point
        /// if no sink remains.
        /// </summary>
        public void remove_OnError(_IJalvavanPHSensorEvents_OnErrorEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int cnt = this.m_aEventSinkHelpers.Count, index = 0;
                for (index = 0; index < cnt; ++index)
                {
                    _IJalvavanPHSensorEvents_SinkHelper sinkHelper = (_IJalvavanPHSensorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnErrorDelegate != null && sinkHelper.m_OnErrorDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnAttach, with the handler stored in m_OnServerConnectDelegate.
        /// </summary>
        public void add_OnServerConnect(_IJalvavanPHSensorEvents_OnServerConnectEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IJalvavanPHSensorEvents_SinkHelper sinkHelper = new _IJalvavanPHSensorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnServerConnectDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first sink whose server-connect delegate equals value, by the same rules as
        /// remove_OnAttach.
        /// </summary>
        public void remove_OnServerConnect(_IJalvavanPHSensorEvents_OnServerConnectEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int cnt = this.m_aEventSinkHelpers.Count, index = 0;
                for (index = 0; index < cnt; ++index)
                {
                    _IJalvavanPHSensorEvents_SinkHelper sinkHelper = (_IJalvavanPHSensorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnServerConnectDelegate != null && sinkHelper.m_OnServerConnectDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnAttach, with the handler stored in m_OnServerDisconnectDelegate.
        /// </summary>
        public void add_OnServerDisconnect(_IJalvavanPHSensorEvents_OnServerDisconnectEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IJalvavanPHSensorEvents_SinkHelper sinkHelper = new _IJalvavanPHSensorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnServerDisconnectDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first sink whose server-disconnect delegate equals value, by the same rules
        /// as remove_OnAttach.
        /// </summary>
        public void remove_OnServerDisconnect(_IJalvavanPHSensorEvents_OnServerDisconnectEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int cnt = this.m_aEventSinkHelpers.Count, index = 0;
                for (index = 0; index < cnt; ++index)
                {
                    _IJalvavanPHSensorEvents_SinkHelper sinkHelper = (_IJalvavanPHSensorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnServerDisconnectDelegate != null && sinkHelper.m_OnServerDisconnectDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a pH-change handler on its own advised sink, exactly as the other add_
        /// methods do.
        /// </summary>
        public void add_OnPHChange(_IJalvavanPHSensorEvents_OnPHChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IJalvavanPHSensorEvents_SinkHelper sinkHelper = new _IJalvavanPHSensorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPHChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first sink whose pH-change delegate equals value. If that sink was the only
        /// one, the connection point is released.
        /// </summary>
        public void remove_OnPHChange(_IJalvavanPHSensorEvents_OnPHChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int cnt = this.m_aEventSinkHelpers.Count, index = 0;
                for (index = 0; index < cnt; ++index)
                {
                    _IJalvavanPHSensorEvents_SinkHelper sinkHelper = (_IJalvavanPHSensorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // Sinks advised for the other five events have a null pH-change delegate and
                    // are passed over here.
                    if (sinkHelper.m_OnPHChangeDelegate != null && sinkHelper.m_OnPHChangeDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The source passed to the constructor, kept so Init can look the connection point up
        /// again after a full release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per added handler, in add order. It is null before the first add and after the
        /// last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point all sinks are advised on. It is non-null only while at least one
        /// sink is listed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    #endregion
}
