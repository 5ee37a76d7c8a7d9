/*
 * Receives calls on the COM event interface and forwards each one to the .NET delegate stored for
 * that event, doing nothing when that delegate is null. The public delegate fields and the cookie
 * are filled in after construction by the code that advises the helper on a connection point.
 */
using System;
using System.Runtime.InteropServices ;

namespace DorraTec
{
    /// <summary>
    /// This class provides methods that can be added as event handlers
    /// for COM connection point events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IJalvavanTextLEDEvents_SinkHelper : _IJalvavanTextLEDEvents
    {
        public void OnAttach()
        {
            if( m_OnAttachDelegate != null )
            {
                m_OnAttachDelegate();
            }
        }
        public void OnDetach()
        {
            if( m_OnDetachDelegate != null )
            {
                m_OnDetachDelegate();
            }
        }
        /// <summary>
        /// Description and Code are passed unchanged to the OnError delegate.
        /// </summary>
        public void OnError( System.String Description , JalvavanCOM_Error Code)
        {
            if( m_OnErrorDelegate != null )
            {
                m_OnErrorDelegate( Description, Code );
            }
        }
        public void OnServerConnect()
        {
            if( m_OnServerConnectDelegate != null )
            {
                m_OnServerConnectDelegate();
            }
        }
        public void OnServerDisconnect()
        {
            if( m_OnServerDisconnectDelegate != null )
            {
                m_OnServerDisconnectDelegate();
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly can create helpers; each delegate starts null
        /// and the cookie starts at 0 until the helper is advised.
        /// </summary>
        internal _IJalvavanTextLEDEvents_SinkHelper()
        {
            m_dwCookie = 0 ;
            m_OnAttachDelegate = null ;
            m_OnDetachDelegate = null ;
            m_OnErrorDelegate = null ;
            m_OnServerConnectDelegate = null ;
            m_OnServerDisconnectDelegate = null ;
        }
        public _IJalvavanTextLEDEvents_OnAttachEventHandler m_OnAttachDelegate ;
        public _IJalvavanTextLEDEvents_OnDetachEventHandler m_OnDetachDelegate ;
        public _IJalvavanTextLEDEvents_OnErrorEventHandler m_OnErrorDelegate ;
        public _IJalvavanTextLEDEvents_OnServerConnectEventHandler m_OnServerConnectDelegate ;
        public _IJalvavanTextLEDEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate ;
        /// <summary>
        /// Holds the cookie returned by Advise, so that the matching Unadvise can find this sink.
        /// </summary>
        public Int32 m_dwCookie ;
    }
}
