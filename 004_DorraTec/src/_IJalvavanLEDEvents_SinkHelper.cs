/*
 * Turns the LED device's COM connection-point events into calls on managed delegates. The provider
 * wraps a COM source object. On the first handler added, it looks up one connection point and
 * starts a list of sink helpers. Each added handler gets its own sink helper, advised separately
 * with its own cookie and holding only that delegate, so a sink forwards its one event and ignores
 * the rest. Removing a handler unadvises the first sink whose delegate equals it, and removing the
 * last sink releases the connection point so that the next add looks it up again. Every add and
 * remove locks on the provider instance.
 */
namespace DorraTec
{
#pragma warning disable 108
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The COM sink for LED events. ClassInterfaceType.None means no class interface is generated,
    /// so COM sees this object only through _IJalvavanLEDEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IJalvavanLEDEvents_SinkHelper : _IJalvavanLEDEvents
    {
        /// <summary>
        /// The delegates this sink forwards to. The provider sets exactly one of them, right after
        /// advising the sink, so the other four stay null on that sink.
        /// </summary>
        public _IJalvavanLEDEvents_OnAttachEventHandler m_OnAttachDelegate;
        public _IJalvavanLEDEvents_OnDetachEventHandler m_OnDetachDelegate;
        public _IJalvavanLEDEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IJalvavanLEDEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;
        public _IJalvavanLEDEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;
        /// <summary>
        /// The cookie IConnectionPoint.Advise returned for this sink. The provider passes it back
        /// to Unadvise when the handler is removed, so it must keep the value Advise gave.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The source can call any event method on every advised sink, and a sink made for another
        /// event has a null delegate here. The check turns those calls into no-ops instead of a
        /// NullReferenceException.
        /// </summary>
        public void OnAttach()
        {
            if (this.m_OnAttachDelegate != null)
                this.m_OnAttachDelegate();
        }

        public void OnDetach()
        {
            if (this.m_OnDetachDelegate != null)
                this.m_OnDetachDelegate();
        }

        /// <summary>
        /// Hands Description and ErrorCode to the handler unchanged. If this sink has no error
        /// handler, the call does nothing.
        /// </summary>
        public void OnError(string Description, JalvavanCOM_Error ErrorCode)
        {
            if (this.m_OnErrorDelegate != null)
                this.m_OnErrorDelegate(Description, ErrorCode);
        }

        /// <summary>
        /// Same null-checked forwarding as OnAttach, for server connect.
        /// </summary>
        public void OnServerConnect()
        {
            if (this.m_OnServerConnectDelegate != null)
                this.m_OnServerConnectDelegate();
        }

        /// <summary>
        /// Same null-checked forwarding, for server disconnect.
        /// </summary>
        public void OnServerDisconnect()
        {
            if (this.m_OnServerDisconnectDelegate != null)
                this.m_OnServerDisconnectDelegate();
        }

        /// <summary>
        /// Internal, so sinks are created only inside this assembly, as the add_ methods below do.
        /// A sink starts with cookie 0 and every delegate null until the provider fills them in.
        /// </summary>
        internal _IJalvavanLEDEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnAttachDelegate = null;
            this.m_OnDetachDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnServerConnectDelegate = null;
            this.m_OnServerDisconnectDelegate = null;
        }
    }

    internal sealed partial class _IJalvavanLEDEvents_EventProvider : _IJalvavanLEDEvents_Event, IDisposable
    {
        /// <summary>
        /// The cast throws InvalidCastException if the source does not support
        /// IConnectionPointContainer. No connection point is looked up until the first add_ call.
        /// </summary>
        public _IJalvavanLEDEvents_EventProvider(Object objSource)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
        }

        /// <summary>
        /// Runs the type's Finalize, then tells the garbage collector not to run it again for this
        /// object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called lazily from each add_ method while m_ConnectionPoint is null. It asks the
        /// container for the connection point and starts an empty sink list. The remove_ methods
        /// clear both fields together when the last sink goes.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // These 16 bytes form the interface ID handed to FindConnectionPoint, so they must
            // name the event interface the source exposes.
            Guid tmpGuid = new Guid(new byte[] { (byte)'E', (byte)'I', (byte)'H', (byte)'P', (byte)'E', (byte)'G', (byte)'S', (byte)'T', (byte)' ', (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)13 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Under the lock it initialises on first use, then creates a sink, advises it, and records
        /// its cookie and handler before listing it. Adding the same handler twice makes two sinks,
        /// so the handler runs twice per event and must be removed twice.
        /// </summary>
        public void add_OnAttach(_IJalvavanLEDEvents_OnAttachEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IJalvavanLEDEvents_SinkHelper sinkHelper = new _IJalvavanLEDEvents_SinkHelper();
                int cookie = 0;
                // The delegate is assigned only after Advise returns. An event fired in that gap
                // reaches a sink whose delegate is still null and is dropped.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAttachDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Finds the first sink whose attach delegate equals value, drops it from the list and
        /// unadvises its cookie. A handler with no match, or a call before any add, changes
        /// nothing.
        /// </summary>
        public void remove_OnAttach(_IJalvavanLEDEvents_OnAttachEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                // cnt is the count before RemoveAt, so cnt == 1 below means the list has just
                // become empty. Example: with two sinks, the first removal sees cnt 2 and keeps
                // the connection point; the second sees cnt 1 and releases it.
                int cnt = this.m_aEventSinkHelpers.Count, index = 0;
                for (index = 0; index < cnt; ++index)
                {
                    _IJalvavanLEDEvents_SinkHelper sinkHelper = (_IJalvavanLEDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // Delegate.Equals compares target and method, so a new delegate built over the
                    // same method and instance matches the stored one.
                    if (sinkHelper.m_OnAttachDelegate != null && sinkHelper.m_OnAttachDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Once the last sink is gone, the connection point is released and both
                        // fields are nulled, so the next add_ call runs Init again.
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Stops after one match, so each call removes at most one sink, and the
                        // loop never reads indexes that RemoveAt has shifted.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnAttach, storing the handler in m_OnDetachDelegate.
        /// </summary>
        public void add_OnDetach(_IJalvavanLEDEvents_OnDetachEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IJalvavanLEDEvents_SinkHelper sinkHelper = new _IJalvavanLEDEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDetachDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same matching and release rule as remove_OnAttach, applied to m_OnDetachDelegate. Sinks
        /// for other events are skipped because this delegate is null on them.
        /// </summary>
        public void remove_OnDetach(_IJalvavanLEDEvents_OnDetachEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int cnt = this.m_aEventSinkHelpers.Count, index = 0;
                for (index = 0; index < cnt; ++index)
                {
                    _IJalvavanLEDEvents_SinkHelper sinkHelper = (_IJalvavanLEDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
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
        /// Same steps as add_OnAttach; the new sink forwards only OnError, with its description and
        /// error code.
        /// </summary>
        public void add_OnError(_IJalvavanLEDEvents_OnErrorEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IJalvavanLEDEvents_SinkHelper sinkHelper = new _IJalvavanLEDEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first sink whose error delegate equals value, and releases the connection
        /// point if that was the last sink.
        /// </summary>
        public void remove_OnError(_IJalvavanLEDEvents_OnErrorEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int cnt = this.m_aEventSinkHelpers.Count, index = 0;
                for (index = 0; index < cnt; ++index)
                {
                    _IJalvavanLEDEvents_SinkHelper sinkHelper = (_IJalvavanLEDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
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
        /// Same steps as add_OnAttach, storing the handler in m_OnServerConnectDelegate.
        /// </summary>
        public void add_OnServerConnect(_IJalvavanLEDEvents_OnServerConnectEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IJalvavanLEDEvents_SinkHelper sinkHelper = new _IJalvavanLEDEvents_SinkHelper();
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
        public void remove_OnServerConnect(_IJalvavanLEDEvents_OnServerConnectEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int cnt = this.m_aEventSinkHelpers.Count, index = 0;
                for (index = 0; index < cnt; ++index)
                {
                    _IJalvavanLEDEvents_SinkHelper sinkHelper = (_IJalvavanLEDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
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
        /// Same steps as add_OnAttach, storing the handler in m_OnServerDisconnectDelegate.
        /// </summary>
        public void add_OnServerDisconnect(_IJalvavanLEDEvents_OnServerDisconnectEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IJalvavanLEDEvents_SinkHelper sinkHelper = new _IJalvavanLEDEvents_SinkHelper();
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
        public void remove_OnServerDisconnect(_IJalvavanLEDEvents_OnServerDisconnectEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int cnt = this.m_aEventSinkHelpers.Count, index = 0;
                for (index = 0; index < cnt; ++index)
                {
                    _IJalvavanLEDEvents_SinkHelper sinkHelper = (_IJalvavanLEDEvents_SinkHelper)this.m_aEventSinkHelpers[index];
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
        /// The source object given to the constructor. Init asks it for the connection point
        /// whenever m_ConnectionPoint is null at an add.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per added handler, in the order added. It is null before the first add and
        /// again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point every sink is advised on. It is released with
        /// Marshal.ReleaseComObject when the last sink is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

#pragma warning restore 108
}
