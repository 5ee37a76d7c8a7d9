/*
 * Receives the calls a connection point makes on an advised _IJalvavanStepperEvents sink and
 * passes each one, with its arguments unchanged, to the delegate in the matching public field. A
 * method whose field is null does nothing, so a sink holding only one handler can still be called
 * with every method of the interface. The fields and m_dwCookie are public and start out null and
 * 0, and the code that creates the sink sets them; the constructor is internal, so only code in
 * this assembly can create one.
 */
namespace DorraTec
{
	using System.Runtime.InteropServices;

    /// <summary>
    /// Event proxy.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IJalvavanStepperEvents_SinkHelper : _IJalvavanStepperEvents
    {
        /// <summary>
        /// There is one field per event of the interface. A sink may be called with all nine
        /// methods, but only the fields that were set receive anything, and assigning a field
        /// replaces its delegate rather than adding to it.
        /// </summary>
        public _IJalvavanStepperEvents_OnAttachEventHandler m_OnAttachDelegate;
        public _IJalvavanStepperEvents_OnDetachEventHandler m_OnDetachDelegate;
        public _IJalvavanStepperEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IJalvavanStepperEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;
        public _IJalvavanStepperEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;
        public _IJalvavanStepperEvents_OnInputChangeEventHandler m_OnInputChangeDelegate;
        public _IJalvavanStepperEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;
        public _IJalvavanStepperEvents_OnCurrentChangeEventHandler m_OnCurrentChangeDelegate;
        public _IJalvavanStepperEvents_OnVelocityChangeEventHandler m_OnVelocityChangeDelegate;

        /// <summary>
        /// Holds the cookie that Advise returns for this sink, kept so the sink can be unadvised
        /// later; until then it is 0, which ConnectionPointStandIn never hands out because its
        /// cookies start at 1.
        /// </summary>
        public int m_dwCookie;

        public void OnAttach()
        {
            // DeviceStandIn.Raise calls the named method on every advised sink, so this check
            // keeps an event from reaching sinks advised for other events.
            if (m_OnAttachDelegate != null) 
            { 
                 m_OnAttachDelegate();
            } 
        }

        public void OnDetach()
        {
            if (m_OnDetachDelegate != null) 
            { 
                 m_OnDetachDelegate();
            } 
        }

        public void OnError(string Description, JalvavanCOM_Error ErrorCode)
        {
            if (m_OnErrorDelegate != null) 
            { 
                 m_OnErrorDelegate(Description, ErrorCode);
            } 
        }

        public void OnServerConnect()
        {
            if (m_OnServerConnectDelegate != null) 
            { 
                 m_OnServerConnectDelegate();
            } 
        }

        public void OnServerDisconnect()
        {
            if (m_OnServerDisconnectDelegate != null) 
            { 
                 m_OnServerDisconnectDelegate();
            } 
        }

        public void OnInputChange(int index, bool newVal)
        {
            if (m_OnInputChangeDelegate != null) 
            { 
                 m_OnInputChangeDelegate(index,newVal);
            } 
        }

        public void OnPositionChange(int index, int value)
        {
            if (m_OnPositionChangeDelegate != null) 
            { 
                 m_OnPositionChangeDelegate(index,value);
            } 
        }

        public void OnCurrentChange(int index, double value)
        {
            if (m_OnCurrentChangeDelegate != null) 
            { 
                 m_OnCurrentChangeDelegate(index,value);
            } 
        }

        public void OnVelocityChange(int index, double value)
        {
            if (m_OnVelocityChangeDelegate != null) 
            { 
                 m_OnVelocityChangeDelegate(index,value);
            } 
        }
		internal _IJalvavanStepperEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnAttachDelegate = null;
			m_OnDetachDelegate = null;
			m_OnErrorDelegate = null;
			m_OnServerConnectDelegate = null;
			m_OnServerDisconnectDelegate = null;
			m_OnInputChangeDelegate = null;
			m_OnPositionChangeDelegate = null;
			m_OnCurrentChangeDelegate = null;
			m_OnVelocityChangeDelegate = null;
		}
    }
}
