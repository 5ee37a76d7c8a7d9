/*
 * Acts as the sink object for the IR events interface: each event method forwards its arguments to
 * the matching delegate field, and an event with no delegate assigned is ignored. Each instance
 * can hold one delegate per event, together with an integer cookie.
 */
using System;
using System.Runtime.InteropServices;

namespace DorraTec
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IJalvavanIREvents_SinkHelper : _IJalvavanIREvents   
	{
  		public void OnAttach()
		{
			if (this.m_OnAttachDelegate != null)
			{
				this.m_OnAttachDelegate();
			}
			
		}
		
		public void OnDetach()
		{
			if (this.m_OnDetachDelegate != null)
			{
				this.m_OnDetachDelegate();
			}
			
		}
		
		public void OnError(string errorString, JalvavanCOM_Error errorCode)
		{
			if (this.m_OnErrorDelegate != null)
			{
				this.m_OnErrorDelegate(errorString, errorCode);
			}
			
		}
		
		public void OnServerConnect()
		{
			if (this.m_OnServerConnectDelegate != null)
			{
				this.m_OnServerConnectDelegate();
			}
			
		}
		
		public void OnServerDisconnect()
		{
			if (this.m_OnServerDisconnectDelegate != null)
			{
				this.m_OnServerDisconnectDelegate();
			}
			
		}
		
		/// <summary>
		/// Data is passed by reference, so if the handler assigns a new array, the caller of OnCode
		/// sees that array.
		/// </summary>
		public void OnCode(ref Array data, int codeLength, int bitCount, bool isRepeat)
		{
			if (this.m_OnCodeDelegate != null)
			{
				this.m_OnCodeDelegate(ref data, codeLength, bitCount, isRepeat);
			}
			
		}
		
		/// <summary>
		/// Both data and codeInfo are passed by reference, so the handler's changes to either flow
		/// back to the caller.
		/// </summary>
		public void OnLearn(ref Array data, int codeLength, ref JalvavanIR_CodeInfo codeInfo)
		{
			if (this.m_OnLearnDelegate != null)
			{
				this.m_OnLearnDelegate(ref data, codeLength, ref codeInfo);
			}
			
		}
		
		public void OnRawData(ref Array data, int codeLength)
		{
			if (this.m_OnRawDataDelegate != null)
			{
				this.m_OnRawDataDelegate(ref data, codeLength);
			}
			
		}
		
		/// <summary>
		/// Internal, so instances can only be created inside this assembly; a new helper starts
		/// with every delegate unset and the cookie at zero.
		/// </summary>
		internal _IJalvavanIREvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnAttachDelegate = null;
			m_OnDetachDelegate = null;
			m_OnErrorDelegate = null;
			m_OnServerConnectDelegate = null;
			m_OnServerDisconnectDelegate = null;
			m_OnCodeDelegate = null;
			m_OnLearnDelegate = null;
			m_OnRawDataDelegate = null;
		}

		public _IJalvavanIREvents_OnAttachEventHandler  m_OnAttachDelegate;

		public _IJalvavanIREvents_OnDetachEventHandler  m_OnDetachDelegate;

		public _IJalvavanIREvents_OnErrorEventHandler  m_OnErrorDelegate;

		public _IJalvavanIREvents_OnServerConnectEventHandler  m_OnServerConnectDelegate;

		public _IJalvavanIREvents_OnServerDisconnectEventHandler  m_OnServerDisconnectDelegate;

		public _IJalvavanIREvents_OnCodeEventHandler  m_OnCodeDelegate;

		public _IJalvavanIREvents_OnLearnEventHandler  m_OnLearnDelegate;

		public _IJalvavanIREvents_OnRawDataEventHandler  m_OnRawDataDelegate;

		/// <summary>
		/// Starts at zero, is public and writable, and is not read by any method of this class.
		/// </summary>
		public int m_dwCookie;
	}
}
