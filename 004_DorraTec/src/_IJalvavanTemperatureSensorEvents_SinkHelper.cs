/*
 * Receives calls for six temperature-sensor events from a COM source and forwards each to a .NET
 * delegate held in a public field. An instance handles only the events whose delegate field is
 * set; the rest return without doing anything, so several instances can each serve one handler.
 * m_dwCookie holds a value that whoever creates the helper can set and read back.
 */
namespace DorraTec {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Object class that implements all events for Temperature Sensor.
    ///</summary>
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJalvavanTemperatureSensorEvents_SinkHelper : _IJalvavanTemperatureSensorEvents {
        
        public _IJalvavanTemperatureSensorEvents_OnAttachEventHandler m_OnAttachDelegate;
        
        public _IJalvavanTemperatureSensorEvents_OnDetachEventHandler m_OnDetachDelegate;
        
        public _IJalvavanTemperatureSensorEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        public _IJalvavanTemperatureSensorEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;
        
        public _IJalvavanTemperatureSensorEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;
        
        public _IJalvavanTemperatureSensorEvents_OnTemperatureChangeEventHandler m_OnTemperatureChangeDelegate;
        
        /// <summary>
        /// Starts at 0; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        
        public void OnAttach() {
            // Null unless a handler was set for this event, in which case the call is ignored
            // instead of throwing.
            if ((m_OnAttachDelegate != null)) {
                m_OnAttachDelegate();
            }
        }
        
        public void OnDetach() {
            if ((m_OnDetachDelegate != null)) {
                m_OnDetachDelegate();
            }
        }
        
        /// <summary>
        /// Description and error code go to the handler as received; with no handler the error is
        /// dropped.
        /// </summary>
        public void OnError(string description, JalvavanCOM_Error errorCode) {
            if ((m_OnErrorDelegate != null)) {
                m_OnErrorDelegate(description, errorCode);
            }
        }
        
        public void OnServerConnect() {
            if ((m_OnServerConnectDelegate != null)) {
                m_OnServerConnectDelegate();
            }
        }
        
        public void OnServerDisconnect() {
            if ((m_OnServerDisconnectDelegate != null)) {
                m_OnServerDisconnectDelegate();
            }
        }
        
        /// <summary>
        /// Index and temperature pass through unchanged, with no range checks.
        /// </summary>
        public void OnTemperatureChange(int index, double temperature) {
            if ((m_OnTemperatureChangeDelegate != null)) {
                m_OnTemperatureChangeDelegate(index, temperature);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates helpers; every delegate slot starts
        /// null, so a new helper ignores all events until one is set.
        /// </summary>
        internal _IJalvavanTemperatureSensorEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnAttachDelegate = null;
            m_OnDetachDelegate = null;
            m_OnErrorDelegate = null;
            m_OnServerConnectDelegate = null;
            m_OnServerDisconnectDelegate = null;
            m_OnTemperatureChangeDelegate = null;
        }
    }
}
