/*
 * Lets managed code subscribe to and unsubscribe from eight kinds of RFID events raised by a COM
 * object, using the COM connection point protocol. The constructor stores the object's
 * IConnectionPointContainer. The first add_ call runs Init, which looks up a single connection
 * point by a fixed GUID and creates the helper list. Each add_ call wraps its handler in a new
 * sink helper, registers that helper with Advise, and keeps it in the list along with the returned
 * cookie. Each remove_ call finds the first helper holding an equal delegate of its kind and calls
 * Unadvise; if that helper was the only one left, it also releases the connection point and clears
 * both fields. Every add_ and remove_ call locks on the provider instance, so the list and the
 * connection point are changed by one caller at a time.
 */
using System.Collections;

namespace DorraTec
{
    internal sealed partial class _IJalvavanRFIDEvents_EventProvider : _IJalvavanRFIDEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor. Init queries it for the connection point on the first add_
        /// call and again after every full release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per registered handler, in registration order, across all event
        /// kinds. It is null before the first add_ call and becomes null again when the last helper
        /// is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_ call and again after the last handler is removed. The add_
        /// methods test this field, not the list, to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Must run before any Advise, so the add_ methods call it under the lock whenever
        /// m_ConnectionPoint is null. If FindConnectionPoint throws, neither field is assigned,
        /// because both assignments come after the call.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // These bytes follow the Guid(byte[]) layout, and the array must hold exactly 16 bytes
            // or the Guid constructor throws. The resulting value tells the container which event
            // interface's connection point to return.
            System.Guid g = new System.Guid(new byte[] {
                        69, 
                        73, 
                        72, 
                        80, 
                        69, 
                        71, 
                        83, 
                        84, 
                        32, 
                        0, 
                        0, 
                        0, 
                        0, 
                        0, 
                        0, 
                        7});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // A new empty list is created on every Init, because a full release in any remove_
            // method set the list to null.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Each call makes its own sink helper and Advise connection. Adding the same delegate
        /// twice therefore gives two helpers, two cookies and two calls per OnAttach event. If
        /// Advise throws, the helper is never stored, but an Init run by this call stays in effect.
        /// </summary>
        public void add_OnAttach(_IJalvavanRFIDEvents_OnAttachEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int tempCookie = 0;
                // Advise hands the helper to the COM source as its sink and returns the cookie.
                // Unadvise later needs this cookie to cut exactly this connection.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                // The cookie and delegate are filled in only after Advise returns. The helper
                // checks its delegate for null, so an event arriving in that gap is ignored rather
                // than failing.
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnAttachDelegate = eventHandler;
                // The list entry is the only record of this connection. The matching remove_ call
                // searches it, and without it the cookie could never reach Unadvise.
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Undoes one earlier add_OnAttach for an equal delegate. Delegate equality compares target
        /// and method, so a different delegate instance over the same method and object also
        /// matches. With no match, or before any add_ call, the method does nothing.
        /// </summary>
        public void remove_OnAttach(_IJalvavanRFIDEvents_OnAttachEventHandler eventHandler)
        {
            lock (this)
            {
                // The list is null before the first add_ call and after a full release, so a
                // removal at those times is a no-op.
                if ((m_aEventSinkHelpers != null))
                {
                    // The count is read once before the loop. Every match ends in break, so the
                    // loop never goes on indexing the list after RemoveAt has shortened it.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < helperCount); index++)
                    {
                        _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only helpers created by add_OnAttach have this slot set, so helpers for
                        // other event kinds are skipped. If the same delegate was added twice, the
                        // earlier one, at the lower index, is removed first.
                        if ((((tempSinkHelper.m_OnAttachDelegate != null) 
                                    && tempSinkHelper.m_OnAttachDelegate.Equals(eventHandler))))
                        {
                            // Example: with three helpers and a match at index 1, the entry is
                            // removed and Unadvise cuts that connection. Because helperCount was
                            // 3, the method then stops, and the point stays in use by the other
                            // two helpers.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // helperCount counts helpers of every event kind. The connection point
                            // is kept while any handler of any kind remains, and only when the
                            // matched helper was the sole entry do the lines below release it.
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            // Releasing the point and nulling both fields returns the provider to
                            // its state before Init. The next add_ call of any kind runs Init
                            // again and gets a connection point from the container anew.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_OnAttach, but fills the helper's OnDetach slot. That
        /// helper is advised for the whole event interface yet reacts only to OnDetach calls.
        /// </summary>
        public void add_OnDetach(_IJalvavanRFIDEvents_OnDetachEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnDetachDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose OnDetach slot equals the handler. A helper added through
        /// add_OnAttach for the same object is never touched here.
        /// </summary>
        public void remove_OnDetach(_IJalvavanRFIDEvents_OnDetachEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < helperCount); index++)
                    {
                        _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((tempSinkHelper.m_OnDetachDelegate != null) 
                                    && tempSinkHelper.m_OnDetachDelegate.Equals(eventHandler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The helper created here passes the string and JalvavanCOM_Error arguments of each
        /// OnError call to this handler unchanged.
        /// </summary>
        public void add_OnError(_IJalvavanRFIDEvents_OnErrorEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnErrorDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Example: with one OnAttach and one OnError handler registered, this sees helperCount 2,
        /// removes the OnError helper and breaks. The connection point stays alive for the
        /// remaining OnAttach helper.
        /// </summary>
        public void remove_OnError(_IJalvavanRFIDEvents_OnErrorEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < helperCount); index++)
                    {
                        _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((tempSinkHelper.m_OnErrorDelegate != null) 
                                    && tempSinkHelper.m_OnErrorDelegate.Equals(eventHandler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Like every add_ method, this may be the call that triggers Init, because all eight event
        /// kinds share one connection point.
        /// </summary>
        public void add_OnServerConnect(_IJalvavanRFIDEvents_OnServerConnectEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnServerConnectDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// If no helper holds an equal OnServerConnect delegate, the loop runs to helperCount
        /// without removing, unadvising or releasing anything.
        /// </summary>
        public void remove_OnServerConnect(_IJalvavanRFIDEvents_OnServerConnectEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < helperCount); index++)
                    {
                        _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((tempSinkHelper.m_OnServerConnectDelegate != null) 
                                    && tempSinkHelper.m_OnServerConnectDelegate.Equals(eventHandler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A null handler is still advised and stored, but its helper ignores every event.
        /// remove_OnServerDisconnect(null) cannot find it, because the match test skips null slots.
        /// </summary>
        public void add_OnServerDisconnect(_IJalvavanRFIDEvents_OnServerDisconnectEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnServerDisconnectDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Removing the last of several OnServerDisconnect registrations leaves the point open as
        /// long as helpers of other kinds are still in the list.
        /// </summary>
        public void remove_OnServerDisconnect(_IJalvavanRFIDEvents_OnServerDisconnectEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < helperCount); index++)
                    {
                        _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((tempSinkHelper.m_OnServerDisconnectDelegate != null) 
                                    && tempSinkHelper.m_OnServerDisconnectDelegate.Equals(eventHandler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The helper forwards the string from each OnTag call to this handler as it arrives.
        /// </summary>
        public void add_OnTag(_IJalvavanRFIDEvents_OnTagEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnTagDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Example: with a single helper in the list, helperCount is 1. After Unadvise, the code
        /// does not break early, so it releases the point and nulls both fields.
        /// </summary>
        public void remove_OnTag(_IJalvavanRFIDEvents_OnTagEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < helperCount); index++)
                    {
                        _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((tempSinkHelper.m_OnTagDelegate != null) 
                                    && tempSinkHelper.m_OnTagDelegate.Equals(eventHandler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The helper forwards the string from each OnTagLost call to this handler unchanged.
        /// </summary>
        public void add_OnTagLost(_IJalvavanRFIDEvents_OnTagLostEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnTagLostDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Only the first equal OnTagLost registration is removed per call. A second call is needed
        /// for a duplicate.
        /// </summary>
        public void remove_OnTagLost(_IJalvavanRFIDEvents_OnTagLostEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < helperCount); index++)
                    {
                        _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((tempSinkHelper.m_OnTagLostDelegate != null) 
                                    && tempSinkHelper.m_OnTagLostDelegate.Equals(eventHandler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The helper passes the int and bool from each OnOutputChange call straight through to
        /// this handler.
        /// </summary>
        public void add_OnOutputChange(_IJalvavanRFIDEvents_OnOutputChangeEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnOutputChangeDelegate = eventHandler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// As in the other remove_ methods, the cookie stored at add time is what identifies the
        /// connection to Unadvise.
        /// </summary>
        public void remove_OnOutputChange(_IJalvavanRFIDEvents_OnOutputChangeEventHandler eventHandler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < helperCount); index++)
                    {
                        _IJalvavanRFIDEvents_SinkHelper tempSinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((tempSinkHelper.m_OnOutputChangeDelegate != null) 
                                    && tempSinkHelper.m_OnOutputChangeDelegate.Equals(eventHandler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException unless the object supports
        /// IConnectionPointContainer. The COM object is not contacted again until the first add_
        /// call.
        /// </summary>
        public _IJalvavanRFIDEvents_EventProvider(object ConnectionPointContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(ConnectionPointContainer));
        }
        
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
