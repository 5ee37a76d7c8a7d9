/*
 * Receives the RFID event calls that a COM source makes on its advised sink and forwards each one
 * to a managed delegate. The event provider creates one helper per registered handler, fills a
 * single delegate slot and the cookie, and keeps the helper in its list. The other slots stay
 * null, so a helper reacts to one event kind. Each event method checks its slot for null before
 * invoking, so calls for unset kinds return without effect.
 */
namespace DorraTec
{
    /// <summary>
    /// FHidden marks the type as hidden from type library browsers. ClassInterfaceType.None means
    /// no class interface is generated, so COM reaches the object only through the event interface
    /// it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJalvavanRFIDEvents_SinkHelper : _IJalvavanRFIDEvents
    {
        public _IJalvavanRFIDEvents_OnAttachEventHandler m_OnAttachDelegate;
        public _IJalvavanRFIDEvents_OnDetachEventHandler m_OnDetachDelegate;
        public _IJalvavanRFIDEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IJalvavanRFIDEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;
        public _IJalvavanRFIDEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;
        public _IJalvavanRFIDEvents_OnTagEventHandler m_OnTagDelegate;
        public _IJalvavanRFIDEvents_OnTagLostEventHandler m_OnTagLostDelegate;
        public _IJalvavanRFIDEvents_OnOutputChangeEventHandler m_OnOutputChangeDelegate;
        /// <summary>
        /// Connection cookie returned by Advise, which the provider passes to Unadvise when the
        /// handler is removed. It is zero until the provider assigns it.
        /// </summary>
        public int m_dwCookie;
        
        public void OnAttach()
        {
            if ((m_OnAttachDelegate != null))
            {
                m_OnAttachDelegate();
            }
        }
        
        public void OnDetach()
        {
            if ((m_OnDetachDelegate != null))
            {
                m_OnDetachDelegate();
            }
        }
        
        /// <summary>
        /// Both arguments reach the handler unchanged and in the order received. No check is made
        /// on the string or error value.
        /// </summary>
        public void OnError(string a, JalvavanCOM_Error b)
        {
            if ((m_OnErrorDelegate != null))
            {
                m_OnErrorDelegate(a, b);
            }
        }
        
        public void OnServerConnect()
        {
            if ((m_OnServerConnectDelegate != null))
            {
                m_OnServerConnectDelegate();
            }
        }
        
        public void OnServerDisconnect()
        {
            if ((m_OnServerDisconnectDelegate != null))
            {
                m_OnServerDisconnectDelegate();
            }
        }
        
        /// <summary>
        /// The tag string is forwarded as is, including a null or empty value.
        /// </summary>
        public void OnTag(string a)
        {
            if ((m_OnTagDelegate != null))
            {
                m_OnTagDelegate(a);
            }
        }
        
        public void OnTagLost(string a)
        {
            if ((m_OnTagLostDelegate != null))
            {
                m_OnTagLostDelegate(a);
            }
        }
        
        public void OnOutputChange(int a, bool b)
        {
            if ((m_OnOutputChangeDelegate != null))
            {
                m_OnOutputChangeDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Internal, so only code inside this assembly, such as the event provider, can create
        /// helpers. All slots start null and the cookie starts at zero.
        /// </summary>
        internal _IJalvavanRFIDEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnAttachDelegate = null;
            m_OnDetachDelegate = null;
            m_OnErrorDelegate = null;
            m_OnServerConnectDelegate = null;
            m_OnServerDisconnectDelegate = null;
            m_OnTagDelegate = null;
            m_OnTagLostDelegate = null;
            m_OnOutputChangeDelegate = null;
        }
    }
}
