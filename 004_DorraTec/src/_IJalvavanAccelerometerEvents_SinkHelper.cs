/*
 * Receives calls from a COM connection point and forwards each one to a .NET delegate. The event
 * provider creates one helper per subscription, fills exactly one delegate field and m_dwCookie,
 * and advises it on the connection point. The source then calls the interface methods on every
 * advised helper, and each method invokes its delegate only when that field is set.
 */
namespace DorraTec {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Object class that implements all events for Accelerometer.
    ///</summary>
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJalvavanAccelerometerEvents_SinkHelper : _IJalvavanAccelerometerEvents {
        
        public _IJalvavanAccelerometerEvents_OnAttachEventHandler m_OnAttachDelegate;
        
        public _IJalvavanAccelerometerEvents_OnDetachEventHandler m_OnDetachDelegate;
        
        public _IJalvavanAccelerometerEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        public _IJalvavanAccelerometerEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;
        
        public _IJalvavanAccelerometerEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;
        
        public _IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler m_OnAccelerationChangeDelegate;
        
        /// <summary>
        /// Value returned by Advise for this helper, kept so the provider can pass it to Unadvise;
        /// 0 until then.
        /// </summary>
        public int m_dwCookie;
        
        public void OnAttach() {
            // Null for every helper not added for OnAttach, so the call is ignored instead of
            // throwing.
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
        /// Index and acceleration pass through unchanged; no range checks are made.
        /// </summary>
        public void OnAccelerationChange(int index, double acceleration) {
            if ((m_OnAccelerationChangeDelegate != null)) {
                m_OnAccelerationChangeDelegate(index, acceleration);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates helpers; every delegate slot starts
        /// null.
        /// </summary>
        internal _IJalvavanAccelerometerEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnAttachDelegate = null;
            m_OnDetachDelegate = null;
            m_OnErrorDelegate = null;
            m_OnServerConnectDelegate = null;
            m_OnServerDisconnectDelegate = null;
            m_OnAccelerationChangeDelegate = null;
        }
    }
}
