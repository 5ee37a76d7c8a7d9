/*
 * Forwards the encoder's COM event callbacks to .NET delegates. Each interface method checks its
 * own public delegate field and, when that field is set, calls it with the same arguments, so an
 * unset field makes that callback do nothing. The class is hidden in the type library and has no
 * class interface of its own, so COM reaches it only through _IJalvavanEncoderEvents.
 */
using System.Runtime.InteropServices;

namespace DorraTec
{
[TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IJalvavanEncoderEvents_SinkHelper : _IJalvavanEncoderEvents
    {
        public _IJalvavanEncoderEvents_OnAttachEventHandler m_OnAttachDelegate;

        public _IJalvavanEncoderEvents_OnDetachEventHandler m_OnDetachDelegate;

        public _IJalvavanEncoderEvents_OnErrorEventHandler m_OnErrorDelegate;

        public _IJalvavanEncoderEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;

        public _IJalvavanEncoderEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;

        public _IJalvavanEncoderEvents_OnInputChangeEventHandler m_OnInputChangeDelegate;

        public _IJalvavanEncoderEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;

        /// <summary>
        /// Holds the cookie returned when this sink is advised on a connection point, so that the
        /// same registration can be unadvised later. It stays 0 until a caller stores one.
        /// </summary>
        public int m_dwCookie;

        public void OnAttach()
        {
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

        public void OnError(string description, JalvavanCOM_Error errorCode)
        {
            if (m_OnErrorDelegate != null)
            {
                m_OnErrorDelegate(description, errorCode);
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

        public void OnInputChange(int index, bool state)
        {
            if (m_OnInputChangeDelegate != null)
            {
                m_OnInputChangeDelegate(index, state);
            }
        }

        /// <summary>
        /// The three integers are passed on unchanged and in the same order, and index, time and
        /// positionChange are not checked or scaled here.
        /// </summary>
        public void OnPositionChange(int index, int time, int positionChange)
        {
            if (m_OnPositionChangeDelegate != null)
            {
                m_OnPositionChangeDelegate(index, time, positionChange);
            }
        }

        internal _IJalvavanEncoderEvents_SinkHelper()
        {
            // Only code inside this assembly can create a sink, and every field starts cleared, so
            // a new sink ignores all callbacks until a delegate is assigned.
            m_dwCookie = 0;
            m_OnAttachDelegate = null;
            m_OnDetachDelegate = null;
            m_OnErrorDelegate = null;
            m_OnServerConnectDelegate = null;
            m_OnServerDisconnectDelegate = null;
            m_OnInputChangeDelegate = null;
            m_OnPositionChangeDelegate = null;
        }
    }
}
