/*
 * Connects managed handlers for the servo events to the COM object's connection point. The
 * constructor only stores the container. The first add_ call runs Init, which looks up the
 * connection point and creates the helper list. Each add_ call advises a new sink helper holding
 * just that handler and records it with its cookie. Each remove_ call unadvises the first helper
 * whose delegate for that event equals the handler. When the last helper is gone, remove_ releases
 * the connection point and drops the list, so a later add_ starts over through Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace DorraTec
{
	sealed partial class _IJalvavanServoEvents_EventProvider : _IJalvavanServoEvents_Event, IDisposable
	{

		//
		// Private implementation
		//

		private IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Runs only from an add_ method, under the lock, when m_ConnectionPoint is null: before
		/// the first subscription or after the last one was removed.
		/// </summary>
		private void Init()
		{

			IConnectionPoint connectionPoint = null;
			// The GUID passed to FindConnectionPoint selects which outgoing interface's connection
			// point the container returns.
			Guid g = new Guid(new byte[] { 0x45, 0x49, 0x48, 0x50, 0x45, 0x47, 0x53, 0x54, 0x20, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x04 });

			// If the lookup throws, m_ConnectionPoint is never assigned and stays null, so the
			// next add_ call tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPoint);

			m_ConnectionPoint = connectionPoint;

			// A new empty list is created each time Init succeeds, which matches the connection
			// point being fresh.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Null before the first add_ call and after the last remove_ call; the add_ methods use
		/// this as the signal to run Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		//
		// Public implementation
		//

		public void add_OnAttach(_IJalvavanServoEvents_OnAttachEventHandler handler)
		{

			// Serialises subscribing and unsubscribing, so the lazy Init, the Advise call and the
			// list update happen as one step for other add_ and remove_ calls on this provider.
			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();

				_IJalvavanServoEvents_SinkHelper helper = new _IJalvavanServoEvents_SinkHelper();

				int cookie = 0;

				// Advise hands the helper to the COM server, which then calls it for events. If
				// Advise throws, the helper is never added to the list, so nothing is left to
				// unadvise.
				this.m_ConnectionPoint.Advise(helper, out cookie);


				helper.m_dwCookie = cookie;
				// Only this event's delegate is set, which is how remove_OnAttach later picks out
				// its own helpers from those of other events.
				helper.m_OnAttachDelegate = handler;
				// Adding the same handler twice creates two helpers and two advises; each
				// remove_OnAttach call then takes away one of them.
				m_aEventSinkHelpers.Add(helper);

			}
		}

		/// <summary>
		/// Does nothing when the list is null or when no helper holds an equal OnAttach delegate.
		/// </summary>
		public void remove_OnAttach(_IJalvavanServoEvents_OnAttachEventHandler handler)
		{

			lock (this)
			{

				if (null != m_aEventSinkHelpers)
				{

					// count is read before removal; the loop breaks right after RemoveAt, so the
					// old count is never used to index the shorter list.
					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{

						_IJalvavanServoEvents_SinkHelper helper = (_IJalvavanServoEvents_SinkHelper)(m_aEventSinkHelpers[index]);

						// Delegate.Equals compares the delegate's type, target and method, so a
						// new delegate made from the same method on the same object matches the
						// one added.
						if ((null != helper.m_OnAttachDelegate) && (helper.m_OnAttachDelegate.Equals(handler)))
						{

							m_aEventSinkHelpers.RemoveAt(index);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							// count is the size before removal, so this is true only when the list
							// has just become empty. For example, with one helper (count 1) the
							// connection point is released; with two helpers (count 2) it stays.
							if (1 >= count)
							{

								// Setting the field to null after the release makes the next add_
								// call run Init again instead of using a released object.
								Marshal.ReleaseComObject(m_ConnectionPoint); m_ConnectionPoint = null;

								m_aEventSinkHelpers = null;

							}
							// Only the first matching helper is removed per call.
							break;
						}
					}
				}
			}
		}


		/// <summary>
		/// Same steps as add_OnAttach, but it sets m_OnDetachDelegate on the new helper.
		/// </summary>
		public void add_OnDetach(_IJalvavanServoEvents_OnDetachEventHandler handler)
		{

			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();

				_IJalvavanServoEvents_SinkHelper helper = new _IJalvavanServoEvents_SinkHelper();

				int cookie = 0;

				this.m_ConnectionPoint.Advise(helper, out cookie);


				helper.m_dwCookie = cookie;
				helper.m_OnDetachDelegate = handler;
				m_aEventSinkHelpers.Add(helper);

			}
		}

		/// <summary>
		/// Helpers of every event share one list, so removing the last OnDetach handler releases
		/// the connection point only if no helper for any other event remains.
		/// </summary>
		public void remove_OnDetach(_IJalvavanServoEvents_OnDetachEventHandler handler)
		{

			lock (this)
			{

				if (null != m_aEventSinkHelpers)
				{

					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{

						_IJalvavanServoEvents_SinkHelper helper = (_IJalvavanServoEvents_SinkHelper)(m_aEventSinkHelpers[index]);

						if ((null != helper.m_OnDetachDelegate) && (helper.m_OnDetachDelegate.Equals(handler)))
						{

							m_aEventSinkHelpers.RemoveAt(index);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (1 >= count)
							{

								Marshal.ReleaseComObject(m_ConnectionPoint); m_ConnectionPoint = null;

								m_aEventSinkHelpers = null;

							}
							break;
						}
					}
				}
			}
		}


		/// <summary>
		/// Error handlers are advised the same way; each gets its own helper and cookie.
		/// </summary>
		public void add_OnError(_IJalvavanServoEvents_OnErrorEventHandler handler)
		{

			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();

				_IJalvavanServoEvents_SinkHelper helper = new _IJalvavanServoEvents_SinkHelper();

				int cookie = 0;

				this.m_ConnectionPoint.Advise(helper, out cookie);


				helper.m_dwCookie = cookie;
				helper.m_OnErrorDelegate = handler;
				m_aEventSinkHelpers.Add(helper);

			}
		}

		public void remove_OnError(_IJalvavanServoEvents_OnErrorEventHandler handler)
		{

			lock (this)
			{

				if (null != m_aEventSinkHelpers)
				{

					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{

						_IJalvavanServoEvents_SinkHelper helper = (_IJalvavanServoEvents_SinkHelper)(m_aEventSinkHelpers[index]);

						if ((null != helper.m_OnErrorDelegate) && (helper.m_OnErrorDelegate.Equals(handler)))
						{

							m_aEventSinkHelpers.RemoveAt(index);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (1 >= count)
							{

								Marshal.ReleaseComObject(m_ConnectionPoint); m_ConnectionPoint = null;

								m_aEventSinkHelpers = null;

							}
							break;
						}
					}
				}
			}
		}


		public void add_OnServerConnect(_IJalvavanServoEvents_OnServerConnectEventHandler handler)
		{

			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();

				_IJalvavanServoEvents_SinkHelper helper = new _IJalvavanServoEvents_SinkHelper();

				int cookie = 0;

				this.m_ConnectionPoint.Advise(helper, out cookie);


				helper.m_dwCookie = cookie;
				helper.m_OnServerConnectDelegate = handler;
				m_aEventSinkHelpers.Add(helper);

			}
		}

		public void remove_OnServerConnect(_IJalvavanServoEvents_OnServerConnectEventHandler handler)
		{

			lock (this)
			{

				if (null != m_aEventSinkHelpers)
				{

					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{

						_IJalvavanServoEvents_SinkHelper helper = (_IJalvavanServoEvents_SinkHelper)(m_aEventSinkHelpers[index]);

						if ((null != helper.m_OnServerConnectDelegate) && (helper.m_OnServerConnectDelegate.Equals(handler)))
						{

							m_aEventSinkHelpers.RemoveAt(index);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (1 >= count)
							{

								Marshal.ReleaseComObject(m_ConnectionPoint); m_ConnectionPoint = null;

								m_aEventSinkHelpers = null;

							}
							break;
						}
					}
				}
			}
		}


		public void add_OnServerDisconnect(_IJalvavanServoEvents_OnServerDisconnectEventHandler handler)
		{

			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();

				_IJalvavanServoEvents_SinkHelper helper = new _IJalvavanServoEvents_SinkHelper();

				int cookie = 0;

				this.m_ConnectionPoint.Advise(helper, out cookie);


				helper.m_dwCookie = cookie;
				helper.m_OnServerDisconnectDelegate = handler;
				m_aEventSinkHelpers.Add(helper);

			}
		}

		public void remove_OnServerDisconnect(_IJalvavanServoEvents_OnServerDisconnectEventHandler handler)
		{

			lock (this)
			{

				if (null != m_aEventSinkHelpers)
				{

					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{

						_IJalvavanServoEvents_SinkHelper helper = (_IJalvavanServoEvents_SinkHelper)(m_aEventSinkHelpers[index]);

						if ((null != helper.m_OnServerDisconnectDelegate) && (helper.m_OnServerDisconnectDelegate.Equals(handler)))
						{

							m_aEventSinkHelpers.RemoveAt(index);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (1 >= count)
							{

								Marshal.ReleaseComObject(m_ConnectionPoint); m_ConnectionPoint = null;

								m_aEventSinkHelpers = null;

							}
							break;
						}
					}
				}
			}
		}


		/// <summary>
		/// Position handlers share the same connection point and list as every other event.
		/// </summary>
		public void add_OnPositionChange(_IJalvavanServoEvents_OnPositionChangeEventHandler handler)
		{

			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();

				_IJalvavanServoEvents_SinkHelper helper = new _IJalvavanServoEvents_SinkHelper();

				int cookie = 0;

				this.m_ConnectionPoint.Advise(helper, out cookie);


				helper.m_dwCookie = cookie;
				helper.m_OnPositionChangeDelegate = handler;
				m_aEventSinkHelpers.Add(helper);

			}
		}

		public void remove_OnPositionChange(_IJalvavanServoEvents_OnPositionChangeEventHandler handler)
		{

			lock (this)
			{

				if (null != m_aEventSinkHelpers)
				{

					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{

						_IJalvavanServoEvents_SinkHelper helper = (_IJalvavanServoEvents_SinkHelper)(m_aEventSinkHelpers[index]);

						if ((null != helper.m_OnPositionChangeDelegate) && (helper.m_OnPositionChangeDelegate.Equals(handler)))
						{

							m_aEventSinkHelpers.RemoveAt(index);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (1 >= count)
							{

								Marshal.ReleaseComObject(m_ConnectionPoint); m_ConnectionPoint = null;

								m_aEventSinkHelpers = null;

							}
							break;
						}
					}
				}
			}
		}


		public void add_OnMotorPositionChange(_IJalvavanServoEvents_OnMotorPositionChangeEventHandler handler)
		{

			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();

				_IJalvavanServoEvents_SinkHelper helper = new _IJalvavanServoEvents_SinkHelper();

				int cookie = 0;

				this.m_ConnectionPoint.Advise(helper, out cookie);


				helper.m_dwCookie = cookie;
				helper.m_OnMotorPositionChangeDelegate = handler;
				m_aEventSinkHelpers.Add(helper);

			}
		}

		public void remove_OnMotorPositionChange(_IJalvavanServoEvents_OnMotorPositionChangeEventHandler handler)
		{

			lock (this)
			{

				if (null != m_aEventSinkHelpers)
				{

					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{

						_IJalvavanServoEvents_SinkHelper helper = (_IJalvavanServoEvents_SinkHelper)(m_aEventSinkHelpers[index]);

						if ((null != helper.m_OnMotorPositionChangeDelegate) && (helper.m_OnMotorPositionChangeDelegate.Equals(handler)))
						{

							m_aEventSinkHelpers.RemoveAt(index);

							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (1 >= count)
							{

								Marshal.ReleaseComObject(m_ConnectionPoint); m_ConnectionPoint = null;

								m_aEventSinkHelpers = null;

							}
							break;
						}
					}
				}
			}
		}



		/// <summary>
		/// Only stores the container, so no COM call happens until the first add_ call. The cast
		/// throws InvalidCastException if the object does not implement IConnectionPointContainer.
		/// </summary>
		public _IJalvavanServoEvents_EventProvider(object container)
		{

			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// Runs the cleanup from this class's other part, which uses each listed helper's
			// m_dwCookie.
			Finalize();
			// Called after the cleanup so the garbage collector does not finalize this provider
			// again once Dispose has released its COM references.
			GC.SuppressFinalize(this);
		}

	}
}
