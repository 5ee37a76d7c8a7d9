/*
 * Receives callbacks on the _IJalvavanAdvancedServoEvents interface and forwards each one to the
 * matching delegate field. Each callback checks only its own delegate and returns quietly when
 * that field is null, so one instance can carry any subset of handlers. The hidden type-library
 * flag and ClassInterfaceType.None mean COM sees no class interface of its own, only the event
 * interface this class implements. m_dwCookie is storage for a registration cookie that other code
 * assigns and reads; the class itself only zeroes it.
 */
using System;
using System.Runtime.InteropServices;
namespace DorraTec
{
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _IJalvavanAdvancedServoEvents_SinkHelper : _IJalvavanAdvancedServoEvents
  {
    /// <summary>
    /// Public fields, so creating code can assign handlers directly; each callback reads its field
    /// once per call.
    /// </summary>
    public _IJalvavanAdvancedServoEvents_OnAttachEventHandler m_OnAttachDelegate;
    public _IJalvavanAdvancedServoEvents_OnDetachEventHandler m_OnDetachDelegate;
    public _IJalvavanAdvancedServoEvents_OnErrorEventHandler m_OnErrorDelegate;
    public _IJalvavanAdvancedServoEvents_OnServerConnectEventHandler m_OnServerConnectDelegate;
    public _IJalvavanAdvancedServoEvents_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;
    public _IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;
    public _IJalvavanAdvancedServoEvents_OnCurrentChangeEventHandler m_OnCurrentChangeDelegate;
    public _IJalvavanAdvancedServoEvents_OnVelocityChangeEventHandler m_OnVelocityChangeDelegate;
    /// <summary>
    /// Zero after construction; nothing in this class changes it afterwards.
    /// </summary>
    public int m_dwCookie;

    public void OnAttach()
    {
      // A null field means no handler is attached for this event, and the call ends without error.
      if (this.m_OnAttachDelegate == null)
        return;

      this.m_OnAttachDelegate();
    }

    public void OnDetach()
    {
      if (this.m_OnDetachDelegate == null)
        return;

      this.m_OnDetachDelegate();
    }

    /// <summary>
    /// The message and code are passed on unchanged, with no check on either.
    /// </summary>
    public void OnError(string strError, JalvavanCOM_Error Code)
    {
      if (this.m_OnErrorDelegate == null)
        return;

      this.m_OnErrorDelegate(strError, Code);
    }

    public void OnServerConnect()
    {
      if (this.m_OnServerConnectDelegate == null)
        return;

      this.m_OnServerConnectDelegate();
    }

    public void OnServerDisconnect()
    {
      if (this.m_OnServerDisconnectDelegate == null)
        return;

      this.m_OnServerDisconnectDelegate();
    }

    /// <summary>
    /// Index and Value reach the handler exactly as received, with no range check.
    /// </summary>
    public void OnPositionChange(int Index, double Value)
    {
      if (this.m_OnPositionChangeDelegate == null)
        return;

      this.m_OnPositionChangeDelegate(Index, Value);
    }

    public void OnCurrentChange(int Index, double Value)
    {
      if (this.m_OnCurrentChangeDelegate == null)
        return;

      this.m_OnCurrentChangeDelegate(Index, Value);
    }

    public void OnVelocityChange(int Index, double Value)
    {
      if (this.m_OnVelocityChangeDelegate == null)
        return;

      this.m_OnVelocityChangeDelegate(Index, Value);
    }

    /// <summary>
    /// Internal, so only code in the same assembly can create a sink; every field is set to zero or
    /// null, which matches its default value.
    /// </summary>
    internal _IJalvavanAdvancedServoEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_OnAttachDelegate = (_IJalvavanAdvancedServoEvents_OnAttachEventHandler) null;
      this.m_OnDetachDelegate = (_IJalvavanAdvancedServoEvents_OnDetachEventHandler) null;
      this.m_OnErrorDelegate = (_IJalvavanAdvancedServoEvents_OnErrorEventHandler) null;
      this.m_OnServerConnectDelegate = (_IJalvavanAdvancedServoEvents_OnServerConnectEventHandler) null;
      this.m_OnServerDisconnectDelegate = (_IJalvavanAdvancedServoEvents_OnServerDisconnectEventHandler) null;
      this.m_OnPositionChangeDelegate = (_IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler) null;
      this.m_OnCurrentChangeDelegate = (_IJalvavanAdvancedServoEvents_OnCurrentChangeEventHandler) null;
      this.m_OnVelocityChangeDelegate = (_IJalvavanAdvancedServoEvents_OnVelocityChangeEventHandler) null;
    }
  }
}
