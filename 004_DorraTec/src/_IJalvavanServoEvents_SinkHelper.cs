/*
 * Receives servo event calls from a COM source and forwards each one to a managed delegate held in
 * a public field. Each event method invokes its delegate only when that delegate is non-null. A
 * helper with one slot filled therefore reacts to that event kind and ignores the rest. m_dwCookie
 * holds the value needed to unadvise the connection, and the constructor zeroes it and clears all
 * seven delegate slots.
 */
namespace DorraTec
{
    /// <summary>
    /// Hidden from type library browsers, with no class interface generated. COM callers see the
    /// object only through the servo event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJalvavanServoEvents_SinkHelper : _IJalvavanServoEvents
    {
        public _IJalvavanServoEvents_OnAttachEventHandler m_OnAttachDelegate;
        public _IJalvavanServoEvents_OnDetachEventHandler m_OnDetachDelegate;
        public _IJalvavanServoEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IJalvavanServoEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;
        public _IJalvavanServoEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;
        public _IJalvavanServoEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;
        public _IJalvavanServoEvents_OnMotorPositionChangeEventHandler m_OnMotorPositionChangeDelegate;
        /// <summary>
        /// Starts at zero. The helper never reads this value itself; it is kept for code that
        /// unadvises the connection.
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
        /// The message string and JalvavanCOM_Error value are passed on in the order the source
        /// supplied them.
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
        /// Both position events pass an int and a double straight through, and the helper neither
        /// checks nor converts them.
        /// </summary>
        public void OnPositionChange(int a, double b)
        {
            if ((m_OnPositionChangeDelegate != null))
            {
                m_OnPositionChangeDelegate(a, b);
            }
        }
        
        /// <summary>
        /// With no handler set, a motor position call returns without doing anything.
        /// </summary>
        public void OnMotorPositionChange(int a, double b)
        {
            if ((m_OnMotorPositionChangeDelegate != null))
            {
                m_OnMotorPositionChangeDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Internal constructor, so instances come only from within this assembly. Every field
        /// starts at zero or null.
        /// </summary>
        internal _IJalvavanServoEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnAttachDelegate = null;
            m_OnDetachDelegate = null;
            m_OnErrorDelegate = null;
            m_OnServerConnectDelegate = null;
            m_OnServerDisconnectDelegate = null;
            m_OnPositionChangeDelegate = null;
            m_OnMotorPositionChangeDelegate = null;
        }
    }
}
