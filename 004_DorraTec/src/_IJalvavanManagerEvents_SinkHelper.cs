namespace DorraTec
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The native source calls this sink. Each instance forwards to whichever of its five delegates
    /// the event provider has set, and that is only ever one per instance.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IJalvavanManagerEvents_SinkHelper : _IJalvavanManagerEvents
    {
        #region Member variables
        public Int32                                   m_dwCookie;
        public _IJalvavanManagerEvents_OnAttachEventHandler m_OnAttachDelegate;
        public _IJalvavanManagerEvents_OnDetachEventHandler m_OnDetachDelegate;
        public _IJalvavanManagerEvents_OnErrorEventHandler  m_OnErrorDelegate;
        public _IJalvavanManagerEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;
        public _IJalvavanManagerEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;
        #endregion

        #region Constructor
        /// <summary>
        /// The cookie and all delegates start empty. The provider sets the cookie after Advise and
        /// assigns one delegate.
        /// </summary>
        internal _IJalvavanManagerEvents_SinkHelper()
        {
            m_dwCookie      = 0;
            m_OnAttachDelegate = null;
            m_OnDetachDelegate = null;
            m_OnErrorDelegate  = null;
            m_OnServerConnectDelegate = null;
            m_OnServerDisconnectDelegate = null;
        }
        #endregion

        #region Implementation of Jalvavans COM Event Interface
        // This member function implements COM signature exposed by I.Control (source interface)
        public void OnAttach (
                   string Device,
                   string DeviceClass,
                   int    DeviceID,
                   int    Version,
                   string unused1)
        {
            // Sinks advised for other events have no OnAttach delegate, so the native call is
            // ignored here.
            if (m_OnAttachDelegate != null)
                m_OnAttachDelegate(Device, DeviceClass, DeviceID, Version, unused1);
        }

        // This member function implements COM signature exposed by I.Control (source interface)
        public void OnDetach (
                   string Device,
                   string DeviceClass,
                   int    DeviceID,
                   int    Version,
                   string unused1)
        {
            if (m_OnDetachDelegate != null)
                m_OnDetachDelegate(Device, DeviceClass, DeviceID, Version, unused1);
        }

        // This member function implements COM signature exposed by I.Control (source interface)
        public void OnError (
				   string                    Device,
                   JalvavanCOM_Error          ErrorCode)
        {
            // ErrorCode is passed on as the JalvavanCOM_Error value the native side supplies.
            if (m_OnErrorDelegate != null)
                m_OnErrorDelegate(Device, ErrorCode);
        }

        // This member function implements COM signature exposed by I.Control (source interface)
        public void OnServerConnect ()
        {
            // Connect and disconnect carry no arguments, so the handler only learns that the event
            // happened.
            if (m_OnServerConnectDelegate != null)
                m_OnServerConnectDelegate();
        }

        // This member function implements COM signature exposed by I.Control (source interface)
        public void OnServerDisconnect ()
        {
            if (m_OnServerDisconnectDelegate != null)
                m_OnServerDisconnectDelegate();
        }
        #endregion
    }
}
