/*
 * Receives the pH sensor's COM event calls and hands each one to the managed delegate stored in
 * the matching field, doing nothing when that field is null. The event provider advises an
 * instance of this class on the connection point. Its cleanup reads m_dwCookie from each listed
 * helper to unadvise it.
 */
using System.Runtime.InteropServices;
namespace DorraTec {
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IJalvavanPHSensorEvents_SinkHelper : _IJalvavanPHSensorEvents {
        public _IJalvavanPHSensorEvents_OnAttachEventHandler m_OnAttachDelegate;
        public _IJalvavanPHSensorEvents_OnDetachEventHandler m_OnDetachDelegate;
        public _IJalvavanPHSensorEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IJalvavanPHSensorEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;
        public _IJalvavanPHSensorEvents_OnServerDisconnectEventHandler
        m_OnServerDisconnectDelegate;
        public _IJalvavanPHSensorEvents_OnPHChangeEventHandler m_OnPHChangeDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; Unadvise needs exactly this
        /// value, and it stays 0 until the provider stores it.
        /// </summary>
        public int m_dwCookie;
        public void OnAttach() {
            // The null check lets a helper whose handler is set for one event ignore calls for the
            // others.
            if (m_OnAttachDelegate != null) {
                m_OnAttachDelegate();
            }
        }
        public void OnDetach() {
            if (m_OnDetachDelegate != null) {
                m_OnDetachDelegate();
            }
        }
        public void OnError(string ErrorDescription, JalvavanCOM_Error ErrorNumber) {
            if (m_OnErrorDelegate != null) {
                m_OnErrorDelegate(ErrorDescription, ErrorNumber);
            }
        }
        public void OnServerConnect() {
            if (m_OnServerConnectDelegate != null) {
                m_OnServerConnectDelegate();
            }
        }
        public void OnServerDisconnect() {
            if (m_OnServerDisconnectDelegate != null) {
                m_OnServerDisconnectDelegate();
            }
        }
        public void OnPHChange(double Value) {
            if (m_OnPHChangeDelegate != null) {
                m_OnPHChangeDelegate(Value);
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly creates helpers.
        /// </summary>
        internal _IJalvavanPHSensorEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnAttachDelegate = null;
            m_OnDetachDelegate = null;
            m_OnErrorDelegate = null;
            m_OnServerConnectDelegate = null;
            m_OnServerDisconnectDelegate = null;
            m_OnPHChangeDelegate = null;
        }
    }
}
