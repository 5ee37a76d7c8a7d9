/*
 * Lets .NET code subscribe to a COM object's encoder events through the standard connection-point
 * mechanism. The constructor keeps the object's IConnectionPointContainer, and Init looks up the
 * event interface's connection point on the first subscription. Every add_ method creates its own
 * sink helper, stores one handler in it, registers it with Advise and keeps it with its cookie in
 * a shared list. The matching remove_ method finds that helper, calls Unadvise and, once the last
 * helper is gone, releases the connection point so that the next add starts over with Init. All
 * access to the shared state happens under a Monitor lock on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace DorraTec
{
    internal sealed partial class _IJalvavanEncoderEvents_EventProvider : _IJalvavanEncoderEvents_Event, IDisposable
    {
        /// <summary>
        /// The cast throws InvalidCastException if ContainerObject does not implement
        /// IConnectionPointContainer; no connection point is looked up until the first handler is
        /// added.
        /// </summary>
        public _IJalvavanEncoderEvents_EventProvider(Object ContainerObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)ContainerObject;
        }

        /// <summary>
        /// Called lazily under the lock by each add_ method whenever m_ConnectionPoint is null,
        /// either on first use or after the last handler was removed, and it always starts an empty
        /// helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            Guid IID__IJalvavanEncoderEvents = new Guid(new Byte[] { 0x45, 0x49, 0x48, 0x50, 0x45, 0x47, 0x53, 0x54, 0x20, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0xE });

            // FindConnectionPoint asks the COM object for the connection point of the event
            // interface identified by the GUID above; the result becomes the target for every
            // later Advise and Unadvise.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID__IJalvavanEncoderEvents, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each subscription gets a separate COM connection, so adding the same handler twice
        /// produces two helpers and two cookies, and the handler then runs twice per event.
        /// </summary>
        public void add_OnAttach(_IJalvavanEncoderEvents_OnAttachEventHandler AddHandler)
        {
            try
            {
                // The lock is on the provider itself, so all add_ and remove_ calls on one
                // instance are serialized, whichever event they target.
                System.Threading.Monitor.Enter(this);

                // A null connection point means there are no live subscriptions, so Init must run
                // before Advise can be called.
                if (this.m_ConnectionPoint == null)
                    Init();

                _IJalvavanEncoderEvents_SinkHelper aSinkHelper = new _IJalvavanEncoderEvents_SinkHelper();
                int Cookie = 0;
                // Advise hands the new sink to the COM object and returns the cookie that Unadvise
                // will later need; if Advise throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                aSinkHelper.m_OnAttachDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first helper whose OnAttach delegate equals the handler, so a handler
        /// added twice needs two removals. A handler that was never added, or a call made while
        /// nothing is subscribed, does nothing.
        /// </summary>
        public void remove_OnAttach(_IJalvavanEncoderEvents_OnAttachEventHandler RemoveHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                // The list is null both before any add and after the last helper was removed, and
                // in both cases there is nothing to unsubscribe.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is taken before removal, so the test below sees the size the list
                    // had when this call began. For example, with OnAttach and OnError helpers,
                    // removing OnError sees 2 and keeps the connection point, and removing
                    // OnAttach after that sees 1 and tears it down.
                    int aCount = this.m_aEventSinkHelpers.Count;

                    for (int i = 0; i < aCount; i++)
                    {
                        _IJalvavanEncoderEvents_SinkHelper aSinkHelper = (_IJalvavanEncoderEvents_SinkHelper)this.m_aEventSinkHelpers[i];

                        if (aSinkHelper.m_OnAttachDelegate != null && aSinkHelper.m_OnAttachDelegate.Equals(RemoveHandler))
                        {
                            // Changing the list while the loop runs is harmless because the method
                            // returns right after this match.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // A count of 1 means the helper just removed was the last one, so the
                            // connection point's COM reference is released and both fields are
                            // cleared; the next add_ call then runs Init again.
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same steps as add_OnAttach but stores the handler in the helper's OnDetach
        /// delegate slot.
        /// </summary>
        public void add_OnDetach(_IJalvavanEncoderEvents_OnDetachEventHandler AddHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (this.m_ConnectionPoint == null)
                    Init();

                _IJalvavanEncoderEvents_SinkHelper aSinkHelper = new _IJalvavanEncoderEvents_SinkHelper();
                int Cookie = 0;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                aSinkHelper.m_OnDetachDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnAttach but matches on the OnDetach delegate and leaves helpers holding
        /// other events untouched.
        /// </summary>
        public void remove_OnDetach(_IJalvavanEncoderEvents_OnDetachEventHandler RemoveHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;

                    for (int i = 0; i < aCount; i++)
                    {
                        _IJalvavanEncoderEvents_SinkHelper aSinkHelper = (_IJalvavanEncoderEvents_SinkHelper)this.m_aEventSinkHelpers[i];

                        // Helpers made for other events have a null OnDetach delegate, and the
                        // null check skips them before Equals is called.
                        if (aSinkHelper.m_OnDetachDelegate != null && aSinkHelper.m_OnDetachDelegate.Equals(RemoveHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscription steps as add_OnAttach, keeping the handler in the OnError delegate
        /// slot of a new helper.
        /// </summary>
        public void add_OnError(_IJalvavanEncoderEvents_OnErrorEventHandler AddHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (this.m_ConnectionPoint == null)
                    Init();

                _IJalvavanEncoderEvents_SinkHelper aSinkHelper = new _IJalvavanEncoderEvents_SinkHelper();
                int Cookie = 0;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                aSinkHelper.m_OnErrorDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnAttach but matches on the OnError delegate; the last removal across all
        /// event kinds releases the connection point.
        /// </summary>
        public void remove_OnError(_IJalvavanEncoderEvents_OnErrorEventHandler RemoveHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;

                    for (int i = 0; i < aCount; i++)
                    {
                        _IJalvavanEncoderEvents_SinkHelper aSinkHelper = (_IJalvavanEncoderEvents_SinkHelper)this.m_aEventSinkHelpers[i];

                        if (aSinkHelper.m_OnErrorDelegate != null && aSinkHelper.m_OnErrorDelegate.Equals(RemoveHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscription steps as add_OnAttach, keeping the handler in the OnServerConnect
        /// delegate slot.
        /// </summary>
        public void add_OnServerConnect(_IJalvavanEncoderEvents_OnServerConnectEventHandler AddHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (this.m_ConnectionPoint == null)
                    Init();

                _IJalvavanEncoderEvents_SinkHelper aSinkHelper = new _IJalvavanEncoderEvents_SinkHelper();
                int Cookie = 0;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                aSinkHelper.m_OnServerConnectDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnAttach but matches on the OnServerConnect delegate.
        /// </summary>
        public void remove_OnServerConnect(_IJalvavanEncoderEvents_OnServerConnectEventHandler RemoveHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;

                    for (int i = 0; i < aCount; i++)
                    {
                        _IJalvavanEncoderEvents_SinkHelper aSinkHelper = (_IJalvavanEncoderEvents_SinkHelper)this.m_aEventSinkHelpers[i];

                        if (aSinkHelper.m_OnServerConnectDelegate != null && aSinkHelper.m_OnServerConnectDelegate.Equals(RemoveHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscription steps as add_OnAttach, keeping the handler in the OnServerDisconnect
        /// delegate slot.
        /// </summary>
        public void add_OnServerDisconnect(_IJalvavanEncoderEvents_OnServerDisconnectEventHandler AddHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (this.m_ConnectionPoint == null)
                    Init();

                _IJalvavanEncoderEvents_SinkHelper aSinkHelper = new _IJalvavanEncoderEvents_SinkHelper();
                int Cookie = 0;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                aSinkHelper.m_OnServerDisconnectDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnAttach but matches on the OnServerDisconnect delegate.
        /// </summary>
        public void remove_OnServerDisconnect(_IJalvavanEncoderEvents_OnServerDisconnectEventHandler RemoveHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;

                    for (int i = 0; i < aCount; i++)
                    {
                        _IJalvavanEncoderEvents_SinkHelper aSinkHelper = (_IJalvavanEncoderEvents_SinkHelper)this.m_aEventSinkHelpers[i];

                        if (aSinkHelper.m_OnServerDisconnectDelegate != null && aSinkHelper.m_OnServerDisconnectDelegate.Equals(RemoveHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscription steps as add_OnAttach, keeping the handler in the OnInputChange
        /// delegate slot.
        /// </summary>
        public void add_OnInputChange(_IJalvavanEncoderEvents_OnInputChangeEventHandler AddHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (this.m_ConnectionPoint == null)
                    Init();

                _IJalvavanEncoderEvents_SinkHelper aSinkHelper = new _IJalvavanEncoderEvents_SinkHelper();
                int Cookie = 0;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                aSinkHelper.m_OnInputChangeDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnAttach but matches on the OnInputChange delegate.
        /// </summary>
        public void remove_OnInputChange(_IJalvavanEncoderEvents_OnInputChangeEventHandler RemoveHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;

                    for (int i = 0; i < aCount; i++)
                    {
                        _IJalvavanEncoderEvents_SinkHelper aSinkHelper = (_IJalvavanEncoderEvents_SinkHelper)this.m_aEventSinkHelpers[i];

                        if (aSinkHelper.m_OnInputChangeDelegate != null && aSinkHelper.m_OnInputChangeDelegate.Equals(RemoveHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscription steps as add_OnAttach, keeping the handler in the OnPositionChange
        /// delegate slot.
        /// </summary>
        public void add_OnPositionChange(_IJalvavanEncoderEvents_OnPositionChangeEventHandler AddHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (this.m_ConnectionPoint == null)
                    Init();

                _IJalvavanEncoderEvents_SinkHelper aSinkHelper = new _IJalvavanEncoderEvents_SinkHelper();
                int Cookie = 0;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                aSinkHelper.m_OnPositionChangeDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnAttach but matches on the OnPositionChange delegate.
        /// </summary>
        public void remove_OnPositionChange(_IJalvavanEncoderEvents_OnPositionChangeEventHandler RemoveHandler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;

                    for (int i = 0; i < aCount; i++)
                    {
                        _IJalvavanEncoderEvents_SinkHelper aSinkHelper = (_IJalvavanEncoderEvents_SinkHelper)this.m_aEventSinkHelpers[i];

                        if (aSinkHelper.m_OnPositionChangeDelegate != null && aSinkHelper.m_OnPositionChangeDelegate.Equals(RemoveHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Set once by the constructor and used only by Init to find the connection point again
        /// after a full teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per active subscription across all event kinds, and is null whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all event kinds; it is non-null exactly while at least one subscription is
        /// registered.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs the class's finalization logic right away, then tells the garbage collector not to
        /// run it again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
