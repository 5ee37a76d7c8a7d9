/*
 * Bridges the interface kit's COM connection-point events to .NET events. The sink helper
 * implements the COM events interface and forwards each callback to its delegate field when that
 * field is set. The provider wraps the source object as an IConnectionPointContainer. The first
 * handler added looks up the connection point through Init, and every add then creates a separate
 * sink helper that holds just that one delegate, advises it, and keeps it in a list with its
 * cookie. A remove finds the first helper whose delegate for that event equals the handler and
 * unadvises its cookie; once the shared list empties it releases the connection point, so the next
 * add starts over with Init. Every add and remove locks on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DorraTec
{
    //
    // Summary:
    //     Sink helper for the interface kit events interface.
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IJalvavanInterfaceKitEvents_SinkHelper : _IJalvavanInterfaceKitEvents
    {
        /// <summary>
        /// Each delegate field is called by the interface method of the same event name. The
        /// provider sets exactly one of them per sink helper, so the rest stay null and their
        /// callbacks are skipped.
        /// </summary>
        public _IJalvavanInterfaceKitEvents_OnAttachEventHandler m_OnAttachDelegate;

        public _IJalvavanInterfaceKitEvents_OnDetachEventHandler m_OnDetachDelegate;

        public _IJalvavanInterfaceKitEvents_OnErrorEventHandler m_OnErrorDelegate;

        public _IJalvavanInterfaceKitEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;

        public _IJalvavanInterfaceKitEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;

        public _IJalvavanInterfaceKitEvents_OnInputChangeEventHandler m_OnInputChangeDelegate;

        public _IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler m_OnSensorChangeDelegate;

        public _IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler m_OnOutputChangeDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper. The provider's remove
        /// accessors pass it to Unadvise to end only this helper's registration.
        /// </summary>
        public int m_dwCookie;

        //
        // Summary:
        //     Event to notify the user of a Jalvavan attachment.
        public void OnAttach()
        {
            if (m_OnAttachDelegate != null)
            {
                m_OnAttachDelegate();
            }
        }

        //
        // Summary:
        //     Event to notify the user that a Jalvavan has been detached.
        public void OnDetach()
        {
            if (m_OnDetachDelegate != null)
            {
                m_OnDetachDelegate();
            }
        }

        //
        // Summary:
        //     Event to notify the user of an error.
        //
        // Parameters:
        //   description:
        //     A Description of the error that occurred.
        //
        //   errorCode:
        //     A representation of the error.
        public void OnError(string description, JalvavanCOM_Error errorCode)
        {
            if (m_OnErrorDelegate != null)
            {
                m_OnErrorDelegate(description, errorCode);
            }
        }

        //
        // Summary:
        //     Event to notify the user that there is a connection with the Jalvavan webservice.
        public void OnServerConnect()
        {
            if (m_OnServerConnectDelegate != null)
            {
                m_OnServerConnectDelegate();
            }
        }

        //
        // Summary:
        //     Event to notify the user that there is no longer a connection with the Jalvavan
        //     webservice.
        public void OnServerDisconnect()
        {
            if (m_OnServerDisconnectDelegate != null)
            {
                m_OnServerDisconnectDelegate();
            }
        }

        //
        // Summary:
        //     Event to notify the user of digital input state changes.
        //
        // Parameters:
        //   index:
        //     The index of the input that has changed.
        //
        //   state:
        //     A boolean representing the sate of the input after the change.
        public void OnInputChange(int index, bool state)
        {
            if (m_OnInputChangeDelegate != null)
            {
                m_OnInputChangeDelegate(index, state);
            }
        }

        //
        // Summary:
        //     Event to notify the user of analog sensor changes.
        //
        // Parameters:
        //   index:
        //     The index of the sensor that has changed.
        //
        //   value:
        //     The new value of the sensor after the change.
        public void OnSensorChange(int index, int value)
        {
            // index and value reach the delegate just as the source sent them, and neither is
            // range-checked here.
            if (m_OnSensorChangeDelegate != null)
            {
                m_OnSensorChangeDelegate(index, value);
            }
        }

        //
        // Summary:
        //     Event to notify the user of digital output state changes.
        //
        // Parameters:
        //   index:
        //     The index of the output that has changed.
        //
        //   state:
        //     A boolean representing the sate of the output after the change.
        public void OnOutputChange(int index, bool state)
        {
            if (m_OnOutputChangeDelegate != null)
            {
                m_OnOutputChangeDelegate(index, state);
            }
        }

        //
        // Summary:
        //     Initializes a new instance of the DorraTec._IJalvavanInterfaceKitEvents_SinkHelper
        //     class.
        internal _IJalvavanInterfaceKitEvents_SinkHelper()
        {
            // Cleared so that a helper ignores every callback until the provider assigns its one
            // delegate.
            m_dwCookie = 0;
            m_OnAttachDelegate = null;
            m_OnDetachDelegate = null;
            m_OnErrorDelegate = null;
            m_OnServerConnectDelegate = null;
            m_OnServerDisconnectDelegate = null;
            m_OnInputChangeDelegate = null;
            m_OnSensorChangeDelegate = null;
            m_OnOutputChangeDelegate = null;
        }
    }
    internal sealed partial class _IJalvavanInterfaceKitEvents_EventProvider : _IJalvavanInterfaceKitEvents_Event, IDisposable
    {
        /// <summary>
        /// Source object cast in the constructor and used only by Init to look up the connection
        /// point for the events interface.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Sink helpers currently advised, in the order they were added, for all events together.
        /// It is null before the first add and again after the last remove. Remove takes the first
        /// match, so the order decides which duplicate goes first.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null before the first add and after the last remove. The add accessors treat that null
        /// as the signal to run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        //
        // Summary:
        //     Initializes a new instance of the DorraTec._IJalvavanInterfaceKitEvents_EventProvider
        //     class.
        //
        // Parameters:
        //   container:
        //     A container for IConnectionPointContainer.
        public _IJalvavanInterfaceKitEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException right here if container does not implement
            // IConnectionPointContainer. A null container passes the cast and fails only when Init
            // runs.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        //
        // Summary:
        //     Releases all resources used by this DorraTec._IJalvavanInterfaceKitEvents_EventProvider
        //     instance.
        public void Dispose()
        {
            Finalize();
            // After the cleanup call, SuppressFinalize keeps the runtime from running the
            // finalizer on this instance a second time.
            GC.SuppressFinalize(this);
        }

        // Summary:
        //     Initializes internal members.
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            // The interface ID is built from a fixed 16-byte array. It must match the IID under
            // which the COM source exposes this events interface, or FindConnectionPoint fails
            // with a COMException.
            Guid riid = new Guid(new byte[16]
            {
                69, 73, 72, 80, 69, 71, 83, 84, 32, 0,
                0, 0, 0, 0, 0, 3
            });

            // riid is passed by ref only because the interop signature of FindConnectionPoint
            // requires it.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            m_ConnectionPoint = ppCP;
            // Init runs only while m_ConnectionPoint is null, and at that point the list is also
            // null, so starting a new list discards no registered helper.
            m_aEventSinkHelpers = new ArrayList();
        }

        public event _IJalvavanInterfaceKitEvents_OnAttachEventHandler OnAttach
        {
            //
            // Summary:
            //     Connection Point to register OnAttach
            add
            {
                // Locking on the provider makes the null check, Init, Advise and the list update
                // one step. Two threads adding at once therefore cannot both run Init or
                // interleave their list changes.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        // Connects lazily, on the very first add or on the first add after every
                        // handler has been removed.
                        Init();
                    }

                    // Each handler gets its own sink helper and its own Advise. Adding three
                    // handlers creates three COM registrations, and the source calls each of them.
                    var itfKitEventsHandler = new _IJalvavanInterfaceKitEvents_SinkHelper();
                    int pdwCookie = 0;
                    // If Advise throws, the exception leaves the accessor before the helper is
                    // stored, so the list never holds a helper that was not advised.
                    m_ConnectionPoint.Advise(itfKitEventsHandler, out pdwCookie);
                    itfKitEventsHandler.m_dwCookie = pdwCookie;
                    itfKitEventsHandler.m_OnAttachDelegate = value;
                    m_aEventSinkHelpers.Add(itfKitEventsHandler);
                }
            }

            //
            // Summary:
            //     Connection Point to de-register OnAttach
            remove
            {
                lock (this) {
                    // Removing a handler that was never added, or removing after the list was
                    // released, finds no match and changes nothing.
                    if (m_aEventSinkHelpers != null)
                    {
                        // count is the size before removal. Keeping it fixed is fine because the
                        // loop breaks right after its single RemoveAt.
                        var count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IJalvavanInterfaceKitEvents_SinkHelper sinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Delegate Equals compares target and method, so a fresh delegate
                            // built from the same method and object matches the one added earlier.
                            // Helpers that carry another event's delegate fail the null test and
                            // are skipped.
                            if (sinkHelper.m_OnAttachDelegate != null && sinkHelper.m_OnAttachDelegate.Equals(value))
                            {
                                // If the same handler was added twice, only the first helper is
                                // removed and unadvised here, and the second one needs another
                                // remove.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                // count <= 1 means this was the last helper. With two helpers
                                // count is 2 and the connection point stays; with one, it is
                                // released and both fields are reset so that the next add runs
                                // Init again.
                                if (count <= 1)
                                {
                                    // ReleaseComObject drops this runtime wrapper's reference to
                                    // the connection point at once, without waiting for garbage
                                    // collection.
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
        }

        public event _IJalvavanInterfaceKitEvents_OnDetachEventHandler OnDetach
        {
            //
            // Summary:
            //     Connection Point to register OnDetach
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    var itfKitEventsHandler = new _IJalvavanInterfaceKitEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(itfKitEventsHandler, out pdwCookie);
                    itfKitEventsHandler.m_dwCookie = pdwCookie;
                    // The new helper's other delegates stay null, so if the source calls OnAttach
                    // or OnError on this sink nothing happens. Only an OnDetach callback reaches
                    // value.
                    itfKitEventsHandler.m_OnDetachDelegate = value;
                    m_aEventSinkHelpers.Add(itfKitEventsHandler);
                }
            }

            //
            // Summary:
            //     Connection Point to de-register OnDetach
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        var count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IJalvavanInterfaceKitEvents_SinkHelper sinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_OnDetachDelegate != null && sinkHelper.m_OnDetachDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                // The list is shared by all events, so a detach handler counts as
                                // the last helper only when no handler of any other event is still
                                // added.
                                if (count <= 1)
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
        }

        public event _IJalvavanInterfaceKitEvents_OnErrorEventHandler OnError
        {
            //
            // Summary:
            //     Connection Point to register OnError
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    var itfKitEventsHandler = new _IJalvavanInterfaceKitEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(itfKitEventsHandler, out pdwCookie);
                    itfKitEventsHandler.m_dwCookie = pdwCookie;
                    // The source's description and errorCode reach this delegate through the
                    // helper's OnError, and the provider itself never reads them.
                    itfKitEventsHandler.m_OnErrorDelegate = value;
                    m_aEventSinkHelpers.Add(itfKitEventsHandler);
                }
            }

            //
            // Summary:
            //     Connection Point to de-register OnError
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        var count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IJalvavanInterfaceKitEvents_SinkHelper sinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // For a multicast delegate, Equals requires the same invocation list
                            // in the same order, so a combined handler is removed only by an equal
                            // combination.
                            if (sinkHelper.m_OnErrorDelegate != null && sinkHelper.m_OnErrorDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count <= 1)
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
        }

        public event _IJalvavanInterfaceKitEvents_OnServerConnectEventHandler OnServerConnect
        {
            //
            // Summary:
            //     Connection Point to register OnServerConnect
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        // Init is shared by all events. Whichever event's add comes first finds
                        // the connection point, and later adds for any event reuse it.
                        Init();
                    }

                    var itfKitEventsHandler = new _IJalvavanInterfaceKitEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(itfKitEventsHandler, out pdwCookie);
                    itfKitEventsHandler.m_dwCookie = pdwCookie;
                    itfKitEventsHandler.m_OnServerConnectDelegate = value;
                    m_aEventSinkHelpers.Add(itfKitEventsHandler);
                }
            }

            //
            // Summary:
            //     Connection Point to de-register OnServerConnect
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        var count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IJalvavanInterfaceKitEvents_SinkHelper sinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_OnServerConnectDelegate != null && sinkHelper.m_OnServerConnectDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise uses the cookie stored in the helper at add time. If it
                                // throws, the helper has already been taken out of the list.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count <= 1)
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
        }

        public event _IJalvavanInterfaceKitEvents_OnServerDisconnectEventHandler OnServerDisconnect
        {
            //
            // Summary:
            //     Connection Point to register OnServerDisconnect
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    var itfKitEventsHandler = new _IJalvavanInterfaceKitEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(itfKitEventsHandler, out pdwCookie);
                    itfKitEventsHandler.m_dwCookie = pdwCookie;
                    // These handlers take no arguments; the helper just calls the delegate when
                    // the source calls OnServerDisconnect on it.
                    itfKitEventsHandler.m_OnServerDisconnectDelegate = value;
                    m_aEventSinkHelpers.Add(itfKitEventsHandler);
                }
            }

            //
            // Summary:
            //     Connection Point to de-register OnServerDisconnect
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        var count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IJalvavanInterfaceKitEvents_SinkHelper sinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_OnServerDisconnectDelegate != null && sinkHelper.m_OnServerDisconnectDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Clearing the list too makes any remove that follows do
                                    // nothing until another add runs Init.
                                    m_aEventSinkHelpers = null;

                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        public event _IJalvavanInterfaceKitEvents_OnInputChangeEventHandler OnInputChange
        {
            //
            // Summary:
            //     Connection Point to register OnInputChange
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // An add makes a new helper even if value is already registered. Adding the
                    // same handler twice means it runs twice for each input change, once through
                    // each helper.
                    var itfKitEventsHandler = new _IJalvavanInterfaceKitEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(itfKitEventsHandler, out pdwCookie);
                    itfKitEventsHandler.m_dwCookie = pdwCookie;
                    itfKitEventsHandler.m_OnInputChangeDelegate = value;
                    m_aEventSinkHelpers.Add(itfKitEventsHandler);
                }
            }

            //
            // Summary:
            //     Connection Point to de-register OnInputChange
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        var count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IJalvavanInterfaceKitEvents_SinkHelper sinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Only helpers created by this event's add carry
                            // m_OnInputChangeDelegate, so an equal delegate registered for
                            // OnOutputChange is not removed by this accessor.
                            if (sinkHelper.m_OnInputChangeDelegate != null && sinkHelper.m_OnInputChangeDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count <= 1)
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
        }

        public event _IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler OnSensorChange
        {
            //
            // Summary:
            //     Connection Point to register OnSensorChange
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    var itfKitEventsHandler = new _IJalvavanInterfaceKitEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(itfKitEventsHandler, out pdwCookie);
                    itfKitEventsHandler.m_dwCookie = pdwCookie;
                    // The sensor helper is created and advised the same way as every other event's
                    // helper, and only the delegate field it fills differs.
                    itfKitEventsHandler.m_OnSensorChangeDelegate = value;
                    m_aEventSinkHelpers.Add(itfKitEventsHandler);
                }
            }

            //
            // Summary:
            //     Connection Point to de-register OnSensorChange
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        var count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IJalvavanInterfaceKitEvents_SinkHelper sinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // The loop scans the whole shared list, so with many handlers of other
                            // events a sensor remove can walk past them before it finds a match.
                            if (sinkHelper.m_OnSensorChangeDelegate != null && sinkHelper.m_OnSensorChangeDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count <= 1)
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
        }

        public event _IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler OnOutputChange
        {
            //
            // Summary:
            //     Connection Point to register OnOutputChange
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    var itfKitEventsHandler = new _IJalvavanInterfaceKitEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(itfKitEventsHandler, out pdwCookie);
                    itfKitEventsHandler.m_dwCookie = pdwCookie;
                    // Storing the cookie before the list add lets a later remove pass this
                    // helper's own cookie to Unadvise.
                    itfKitEventsHandler.m_OnOutputChangeDelegate = value;
                    m_aEventSinkHelpers.Add(itfKitEventsHandler);
                }
            }

            //
            // Summary:
            //     Connection Point to de-register OnOutputChange
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        var count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IJalvavanInterfaceKitEvents_SinkHelper sinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_OnOutputChangeDelegate != null && sinkHelper.m_OnOutputChangeDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count <= 1)
                                {
                                    // Once released, this wrapper is no longer used, and
                                    // m_ConnectionPoint is nulled next so that no accessor calls
                                    // through it.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;

                                }
                                // Breaking after the first match stops the loop from indexing into
                                // the shortened list and removes one registration per remove call.
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}
