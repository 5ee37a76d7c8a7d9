namespace DorraTec
{
    using System;
    using System.Runtime.InteropServices;

    // This class is a sink for incoming event calls from COM server
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IJalvavanKeyListenerEvents_SinkHelper : _IJalvavanKeyListenerEvents
    {
        #region Member variables
        public Int32                                      m_dwCookie;
        public _IJalvavanKeyListenerEvents_OnKeyChangeEventHandler m_OnKeyChangeDelegate;
        public _IJalvavanKeyListenerEvents_OnKeyRemovalEventHandler m_OnKeyRemovalDelegate;
        #endregion

        #region Constructor
        /// <summary>
        /// A new sink starts with no cookie and no handlers. The event provider sets the cookie
        /// after Advise and sets exactly one delegate.
        /// </summary>
        internal _IJalvavanKeyListenerEvents_SinkHelper()
        {
            m_dwCookie      = 0;
            m_OnKeyChangeDelegate = null;
            m_OnKeyRemovalDelegate = null;
        }
        #endregion

        #region Implementation of Jalvavans COM Event Interface
        // This member function implements COM signature exposed by I.Control (source interface)
        public void OnKeyChange (
                   string Key,
                   string Value)
        {
            // Only one of the two delegates is set on any sink, so a key-change sink ignores
            // removals and the other way round.
            if (m_OnKeyChangeDelegate != null)
                m_OnKeyChangeDelegate(Key, Value);
        }

        // This member function implements COM signature exposed by I.Control (source interface)
        public void OnKeyRemoval (
                   string Key,
                   string Value)
        {
            // When no removal handler is set, the native call returns without doing anything.
            if (m_OnKeyRemovalDelegate != null)
                m_OnKeyRemovalDelegate(Key, Value);
        }
        #endregion
    }
}
