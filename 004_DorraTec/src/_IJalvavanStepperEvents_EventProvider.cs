/*
 * Bridges .NET event subscriptions to a COM connection point. Each add_ method advises a new sink
 * helper on the connection point and records the returned cookie in that sink, together with the
 * one handler it carries. Each remove_ method finds the first sink holding an equal handler,
 * unadvises its cookie and drops it from the list. The connection point is looked up by Init on
 * the first add rather than in the constructor, and it is released again when the last sink is
 * removed, so m_ConnectionPoint and m_aEventSinkHelpers are either both null or both set. The nine
 * event kinds share one connection point and one list, and differ only in which delegate field of
 * the sink they fill and compare.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DorraTec
{
    /// <summary>
    /// Connects .NET event handlers to the COM connection point of a stepper object.
    /// </summary>
    internal sealed partial class _IJalvavanStepperEvents_EventProvider : _IJalvavanStepperEvents_Event , IDisposable
    {
        /// <summary>
        /// Looks up the connection point and starts an empty sink list. It is called only from the
        /// add_ methods when no connection point is held, which includes the first add after the
        /// last remove has released the previous one.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null ;
            // The identifier names the outgoing event interface the container is asked for; the 16
            // bytes go straight into the Guid byte-array constructor.
            Guid tmpGuid = new Guid( new byte[]{  0x45, 0x49, 0x48, 0x50, 0x45, 0x47, 0x53, 0x54, 0x20, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x0F } );	

            // If this lookup throws, neither field is assigned, so m_ConnectionPoint stays null
            // and the next add calls Init again.
            m_ConnectionPointContainer.FindConnectionPoint( ref tmpGuid, out tempConnectionPoint );
            m_ConnectionPoint = tempConnectionPoint ;
            m_aEventSinkHelpers = new ArrayList() ;
        }

        /// <summary>
        /// Subscribes one OnAttach handler by giving it a sink of its own. Adding the same handler
        /// twice advises two sinks with two cookies, so two remove calls are needed to detach it
        /// fully.
        /// </summary>
        public void add_OnAttach( _IJalvavanStepperEvents_OnAttachEventHandler handler)
        {
            // Locking the instance makes the null check, Init, Advise and the list update one
            // step, so two threads adding at once cannot both run Init.
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init() ;

                _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = new _IJalvavanStepperEvents_SinkHelper() ;
                int cookie  = 0 ;
                // Advise registers the sink with the COM object and returns the cookie that
                // Unadvise needs later. The cookie and the handler are stored on the sink only
                // after Advise returns.
                m_ConnectionPoint.Advise( tmpSinkHelper, out cookie );
                tmpSinkHelper.m_dwCookie  = cookie ;
                tmpSinkHelper.m_OnAttachDelegate = handler ;
                // The list is the only record of each cookie, so a sink that never reached the
                // list could not be unadvised by the remove_ methods.
                m_aEventSinkHelpers.Add( tmpSinkHelper ); 
            }
        }
        /// <summary>
        /// Detaches the first sink whose OnAttach delegate equals the handler. A handler that was
        /// never added does nothing, and neither does a remove made before any add, while the list
        /// is still null.
        /// </summary>
        public void remove_OnAttach( _IJalvavanStepperEvents_OnAttachEventHandler handler)
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return ;

                // count holds the list size before removal and is tested below to tell whether the
                // removed sink was the last one. For example, with two sinks count is 2, so after
                // one removal the connection point stays held.
                int index, count = m_aEventSinkHelpers.Count ;
                for(index = 0 ; index < count; index++ )
                {
                    _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = (_IJalvavanStepperEvents_SinkHelper) m_aEventSinkHelpers[index] ;
                    // The null test skips sinks advised for other events, since this method only
                    // ever compares the OnAttach field.
                    if( tmpSinkHelper.m_OnAttachDelegate != null && tmpSinkHelper.m_OnAttachDelegate.Equals( handler ) )
                    {
                        // The sink leaves the list before Unadvise. The loop then breaks at once,
                        // so the indexes that shift after RemoveAt are never read.
                        m_aEventSinkHelpers.RemoveAt( index );
                        m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie );
                        // When count was 1 the list is now empty. The connection point is released
                        // and both fields are reset to null, which makes the next add of any kind
                        // run Init again.
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null ;
                            m_aEventSinkHelpers = null ;
                        }
                        break ;
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same steps as add_OnAttach but stores the handler in the sink's OnDetach
        /// field; each call costs one Advise call on the COM object.
        /// </summary>
        public void add_OnDetach( _IJalvavanStepperEvents_OnDetachEventHandler handler)
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init() ;

                _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = new _IJalvavanStepperEvents_SinkHelper() ;
                int cookie  = 0 ;
                m_ConnectionPoint.Advise( tmpSinkHelper, out cookie );
                tmpSinkHelper.m_dwCookie  = cookie ;
                tmpSinkHelper.m_OnDetachDelegate = handler ;
                m_aEventSinkHelpers.Add( tmpSinkHelper ); 
            }
        }
        /// <summary>
        /// Matches on the OnDetach field only, so passing a handler that was added through
        /// add_OnAttach leaves it subscribed.
        /// </summary>
        public void remove_OnDetach( _IJalvavanStepperEvents_OnDetachEventHandler handler)
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return ;

                int index, count = m_aEventSinkHelpers.Count ;
                for(index = 0 ; index < count; index++ )
                {
                    _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = (_IJalvavanStepperEvents_SinkHelper) m_aEventSinkHelpers[index] ;
                    if( tmpSinkHelper.m_OnDetachDelegate != null && tmpSinkHelper.m_OnDetachDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( index );
                        m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie );
                        // For example, with one OnAttach sink and one OnDetach sink, removing the
                        // OnDetach handler sees count 2 and keeps the connection point; removing
                        // the OnAttach one afterwards sees count 1 and releases it.
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null ;
                            m_aEventSinkHelpers = null ;
                        }
                        break ;
                    }
                }
            }
        }
        /// <summary>
        /// OnError handlers take a description and a code, but the sink is advised exactly as for
        /// the parameterless events; the delegate type alone decides which sink field is filled.
        /// </summary>
        public void add_OnError( _IJalvavanStepperEvents_OnErrorEventHandler handler)
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init() ;

                _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = new _IJalvavanStepperEvents_SinkHelper() ;
                int cookie  = 0 ;
                m_ConnectionPoint.Advise( tmpSinkHelper, out cookie );
                tmpSinkHelper.m_dwCookie  = cookie ;
                tmpSinkHelper.m_OnErrorDelegate = handler ;
                m_aEventSinkHelpers.Add( tmpSinkHelper ); 
            }
        }
        /// <summary>
        /// Delegate equality compares the target and the method, so a handler created again from
        /// the same method on the same object still matches here.
        /// </summary>
        public void remove_OnError( _IJalvavanStepperEvents_OnErrorEventHandler handler)
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return ;

                int index, count = m_aEventSinkHelpers.Count ;
                for(index = 0 ; index < count; index++ )
                {
                    _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = (_IJalvavanStepperEvents_SinkHelper) m_aEventSinkHelpers[index] ;
                    if( tmpSinkHelper.m_OnErrorDelegate != null && tmpSinkHelper.m_OnErrorDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( index );
                        m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null ;
                            m_aEventSinkHelpers = null ;
                        }
                        break ;
                    }
                }
            }
        }
        /// <summary>
        /// Like every add, this runs Init first when no connection point is held, so whichever
        /// subscription comes first, of any kind, is the one that queries the container.
        /// </summary>
        public void add_OnServerConnect( _IJalvavanStepperEvents_OnServerConnectEventHandler handler)
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init() ;

                _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = new _IJalvavanStepperEvents_SinkHelper() ;
                int cookie  = 0 ;
                m_ConnectionPoint.Advise( tmpSinkHelper, out cookie );
                tmpSinkHelper.m_dwCookie  = cookie ;
                tmpSinkHelper.m_OnServerConnectDelegate = handler ;
                m_aEventSinkHelpers.Add( tmpSinkHelper ); 
            }
        }
        /// <summary>
        /// Only one matching sink is removed per call, even when the same handler was added several
        /// times.
        /// </summary>
        public void remove_OnServerConnect( _IJalvavanStepperEvents_OnServerConnectEventHandler handler)
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return ;

                int index, count = m_aEventSinkHelpers.Count ;
                for(index = 0 ; index < count; index++ )
                {
                    _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = (_IJalvavanStepperEvents_SinkHelper) m_aEventSinkHelpers[index] ;
                    if( tmpSinkHelper.m_OnServerConnectDelegate != null && tmpSinkHelper.m_OnServerConnectDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( index );
                        m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null ;
                            m_aEventSinkHelpers = null ;
                        }
                        break ;
                    }
                }
            }
        }
        /// <summary>
        /// Adds an OnServerDisconnect sink with its own cookie, independent of any OnServerConnect
        /// sink for the same object.
        /// </summary>
        public void add_OnServerDisconnect( _IJalvavanStepperEvents_OnServerDisconnectEventHandler handler)
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init() ;

                _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = new _IJalvavanStepperEvents_SinkHelper() ;
                int cookie  = 0 ;
                m_ConnectionPoint.Advise( tmpSinkHelper, out cookie );
                tmpSinkHelper.m_dwCookie  = cookie ;
                tmpSinkHelper.m_OnServerDisconnectDelegate = handler ;
                m_aEventSinkHelpers.Add( tmpSinkHelper ); 
            }
        }
        /// <summary>
        /// Removing a disconnect handler while other sinks remain leaves the shared connection
        /// point untouched.
        /// </summary>
        public void remove_OnServerDisconnect( _IJalvavanStepperEvents_OnServerDisconnectEventHandler handler)
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return ;

                int index, count = m_aEventSinkHelpers.Count ;
                for(index = 0 ; index < count; index++ )
                {
                    _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = (_IJalvavanStepperEvents_SinkHelper) m_aEventSinkHelpers[index] ;
                    if( tmpSinkHelper.m_OnServerDisconnectDelegate != null && tmpSinkHelper.m_OnServerDisconnectDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( index );
                        m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null ;
                            m_aEventSinkHelpers = null ;
                        }
                        break ;
                    }
                }
            }
        }
        /// <summary>
        /// Any event kind can be the first add or the last remove, because all kinds share the one
        /// connection point and the one list.
        /// </summary>
        public void add_OnInputChange( _IJalvavanStepperEvents_OnInputChangeEventHandler handler)
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init() ;

                _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = new _IJalvavanStepperEvents_SinkHelper() ;
                int cookie  = 0 ;
                m_ConnectionPoint.Advise( tmpSinkHelper, out cookie );
                tmpSinkHelper.m_dwCookie  = cookie ;
                tmpSinkHelper.m_OnInputChangeDelegate = handler ;
                m_aEventSinkHelpers.Add( tmpSinkHelper ); 
            }
        }
        /// <summary>
        /// Searches the whole shared list, which holds sinks of every kind, and compares only the
        /// OnInputChange field.
        /// </summary>
        public void remove_OnInputChange( _IJalvavanStepperEvents_OnInputChangeEventHandler handler)
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return ;

                int index, count = m_aEventSinkHelpers.Count ;
                for(index = 0 ; index < count; index++ )
                {
                    _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = (_IJalvavanStepperEvents_SinkHelper) m_aEventSinkHelpers[index] ;
                    if( tmpSinkHelper.m_OnInputChangeDelegate != null && tmpSinkHelper.m_OnInputChangeDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( index );
                        m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null ;
                            m_aEventSinkHelpers = null ;
                        }
                        break ;
                    }
                }
            }
        }
        /// <summary>
        /// Adds an OnPositionChange sink; the lock also covers the Advise call, so subscriptions
        /// are registered one at a time.
        /// </summary>
        public void add_OnPositionChange( _IJalvavanStepperEvents_OnPositionChangeEventHandler handler)
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init() ;

                _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = new _IJalvavanStepperEvents_SinkHelper() ;
                int cookie  = 0 ;
                m_ConnectionPoint.Advise( tmpSinkHelper, out cookie );
                tmpSinkHelper.m_dwCookie  = cookie ;
                tmpSinkHelper.m_OnPositionChangeDelegate = handler ;
                m_aEventSinkHelpers.Add( tmpSinkHelper ); 
            }
        }
        /// <summary>
        /// Returns early when the list is null, which covers both a remove before any add and a
        /// remove after the connection point has been released.
        /// </summary>
        public void remove_OnPositionChange( _IJalvavanStepperEvents_OnPositionChangeEventHandler handler)
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return ;

                int index, count = m_aEventSinkHelpers.Count ;
                for(index = 0 ; index < count; index++ )
                {
                    _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = (_IJalvavanStepperEvents_SinkHelper) m_aEventSinkHelpers[index] ;
                    if( tmpSinkHelper.m_OnPositionChangeDelegate != null && tmpSinkHelper.m_OnPositionChangeDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( index );
                        m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null ;
                            m_aEventSinkHelpers = null ;
                        }
                        break ;
                    }
                }
            }
        }
        /// <summary>
        /// Adds an OnCurrentChange sink in the same way as the other adds.
        /// </summary>
        public void add_OnCurrentChange( _IJalvavanStepperEvents_OnCurrentChangeEventHandler handler)
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init() ;

                _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = new _IJalvavanStepperEvents_SinkHelper() ;
                int cookie  = 0 ;
                m_ConnectionPoint.Advise( tmpSinkHelper, out cookie );
                tmpSinkHelper.m_dwCookie  = cookie ;
                tmpSinkHelper.m_OnCurrentChangeDelegate = handler ;
                m_aEventSinkHelpers.Add( tmpSinkHelper ); 
            }
        }
        /// <summary>
        /// Compares only the OnCurrentChange field, so handlers for other events are never matched
        /// here.
        /// </summary>
        public void remove_OnCurrentChange( _IJalvavanStepperEvents_OnCurrentChangeEventHandler handler)
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return ;

                int index, count = m_aEventSinkHelpers.Count ;
                for(index = 0 ; index < count; index++ )
                {
                    _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = (_IJalvavanStepperEvents_SinkHelper) m_aEventSinkHelpers[index] ;
                    if( tmpSinkHelper.m_OnCurrentChangeDelegate != null && tmpSinkHelper.m_OnCurrentChangeDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( index );
                        m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null ;
                            m_aEventSinkHelpers = null ;
                        }
                        break ;
                    }
                }
            }
        }
        /// <summary>
        /// Adds an OnVelocityChange sink; it is advised separately from any position or current
        /// sinks.
        /// </summary>
        public void add_OnVelocityChange( _IJalvavanStepperEvents_OnVelocityChangeEventHandler handler)
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init() ;

                _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = new _IJalvavanStepperEvents_SinkHelper() ;
                int cookie  = 0 ;
                m_ConnectionPoint.Advise( tmpSinkHelper, out cookie );
                tmpSinkHelper.m_dwCookie  = cookie ;
                tmpSinkHelper.m_OnVelocityChangeDelegate = handler ;
                m_aEventSinkHelpers.Add( tmpSinkHelper ); 
            }
        }
        /// <summary>
        /// As in the other removes, Unadvise uses the cookie saved in the sink when it was advised.
        /// </summary>
        public void remove_OnVelocityChange( _IJalvavanStepperEvents_OnVelocityChangeEventHandler handler)
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return ;

                int index, count = m_aEventSinkHelpers.Count ;
                for(index = 0 ; index < count; index++ )
                {
                    _IJalvavanStepperEvents_SinkHelper tmpSinkHelper = (_IJalvavanStepperEvents_SinkHelper) m_aEventSinkHelpers[index] ;
                    if( tmpSinkHelper.m_OnVelocityChangeDelegate != null && tmpSinkHelper.m_OnVelocityChangeDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( index );
                        m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null ;
                            m_aEventSinkHelpers = null ;
                        }
                        break ;
                    }
                }
            }
        }
        /// <summary>
        /// Stores the container only; no COM call is made until the first add. The cast throws here
        /// if the object does not expose IConnectionPointContainer.
        /// </summary>
        public _IJalvavanStepperEvents_EventProvider( object pcontainer )
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pcontainer ;
        }

    /// <summary>
    /// Implementation of System.IDisposable.Dispose
    /// </summary>
    public void Dispose()
    {
        // Runs the class's Finalize logic directly, then SuppressFinalize keeps the garbage
        // collector from calling the finalizer again for this instance.
        Finalize();
        GC.SuppressFinalize( this );
    }

      /// <summary>
      /// Set only by the constructor and read only by Init, which uses it to look the connection
      /// point up again after each full release.
      /// </summary>
      private IConnectionPointContainer m_ConnectionPointContainer ;
      /// <summary>
      /// Holds every advised sink across all event kinds; it is null until the first add and again
      /// after the last remove.
      /// </summary>
      private ArrayList                 m_aEventSinkHelpers ;
      /// <summary>
      /// Shared by all event kinds and released with Marshal.ReleaseComObject when the last sink is
      /// removed.
      /// </summary>
      private IConnectionPoint          m_ConnectionPoint ;
   }
}
