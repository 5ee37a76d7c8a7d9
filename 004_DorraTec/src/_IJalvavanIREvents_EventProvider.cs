/*
 * Connects .NET event handlers to a COM object's connection point. Each add_ accessor wraps one
 * delegate in a new sink helper, advises the connection point with it and keeps the returned
 * cookie. Each remove_ accessor finds the matching helper, unadvises it by that cookie and drops
 * it from the list. The connection point is looked up lazily from the container given to the
 * constructor, on the first subscription, and released when the last helper of any kind is
 * removed. All accessors take the lock on the provider instance before touching the shared list or
 * connection point.
 */
namespace DorraTec
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using Microsoft.Win32;
	using System.Collections;

	internal sealed partial class _IJalvavanIREvents_EventProvider : _IJalvavanIREvents_Event, IDisposable 
	{
		/// <summary>
		/// Set once by the constructor; Init queries it for a connection point whenever the
		/// provider has none.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per active subscription of any event kind, in the order added. It
		/// is null before the first subscription and after the last removal, and the remove
		/// accessors treat null as nothing to remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected: every add accessor checks it to decide whether Init must run,
		/// and the remove accessors set it back to null after releasing it.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Meant to run under the lock and only while m_ConnectionPoint is null, because it
		/// replaces the helper list with a new empty one and so would drop the cookies of any
		/// existing subscriptions.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP;
			Guid tmp_guid;
			// The interface id is built from a fixed 16-byte table; the Guid constructor that
			// takes a byte array throws unless it gets exactly 16 bytes.
			byte[] tmp_guid_bytes = new byte[16];
			tmp_guid_bytes[0] = 69;
			tmp_guid_bytes[1] = 73;
			tmp_guid_bytes[2] = 72;
			tmp_guid_bytes[3] = 80;
			tmp_guid_bytes[4] = 69;
			tmp_guid_bytes[5] = 71;
			tmp_guid_bytes[6] = 83;
			tmp_guid_bytes[7] = 84;
			tmp_guid_bytes[8] = 32;
			tmp_guid_bytes[9] = 0;
			tmp_guid_bytes[10] = 0;
			tmp_guid_bytes[11] = 0;
			tmp_guid_bytes[12] = 0;
			tmp_guid_bytes[13] = 0;
			tmp_guid_bytes[14] = 0;
			tmp_guid_bytes[15] = 22;
			tmp_guid = new Guid(tmp_guid_bytes);

			// Cleared first so that pCP ends up holding only what FindConnectionPoint hands back.
			pCP = null;
			// Asks the container for the connection point of the source interface with that id;
			// every later Advise and Unadvise goes through the object returned here.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
			this.m_ConnectionPoint = pCP;
			// The list is created in the same locked step as the connection point, so the add
			// accessors find both ready together.
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call makes its own sink and connection, even for a delegate that is already
		/// subscribed; adding one delegate twice gives two helpers with separate cookies, and each
		/// remove takes away one of them.
		/// </summary>
		public void add_OnAttach(_IJalvavanIREvents_OnAttachEventHandler value)
		{
			_IJalvavanIREvents_SinkHelper pEventSink;
			int dwCookie;
			// lockTaken tells the finally block whether Enter really acquired the lock, so Exit
			// runs only when this thread holds it.
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				// The first subscription of any kind, or the first one after the last removal,
				// triggers the lookup.
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				pEventSink = new _IJalvavanIREvents_SinkHelper();
				dwCookie = 0;
				// The helper is passed as the sink object, and the cookie returned here is the
				// only handle Unadvise accepts later for this connection.
				this.m_ConnectionPoint.Advise(pEventSink, out dwCookie);
				pEventSink.m_dwCookie = dwCookie;
				// Only the OnAttach field of this helper is set, which is how remove_OnAttach
				// later picks it out of the shared list.
				pEventSink.m_OnAttachDelegate = value;
				// The helper is added only after Advise has returned, so a throwing Advise leaves
				// no helper in the list.
				this.m_aEventSinkHelpers.Add(pEventSink);
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper whose OnAttach delegate equals value; it does nothing when no
		/// helper matches or nothing is subscribed.
		/// </summary>
		public void remove_OnAttach(_IJalvavanIREvents_OnAttachEventHandler value)
		{
			int dwMaxCount;
			int index;
			_IJalvavanIREvents_SinkHelper pEventSinkHelper;
			bool lockTaken = false;

			try
			{

				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					// The count is taken before removal, so a value of 1 at the check below means
					// the list is now empty. For example, with two subscriptions the first removal
					// sees 2 and keeps the connection point, while the second sees 1 and tears it
					// down.
					dwMaxCount = this.m_aEventSinkHelpers.Count;
					for (index = 0; index < dwMaxCount; index++)
					{
						pEventSinkHelper = (_IJalvavanIREvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// Helpers added for the other event kinds have this field null and are
						// skipped.
						if (pEventSinkHelper.m_OnAttachDelegate != null)
						{
							// Delegate equality compares the target and the method, so a new
							// delegate made from the same method on the same object matches the
							// one that was added.
							if (pEventSinkHelper.m_OnAttachDelegate.Equals(value))
							{
								// The break below ends the loop right after this removal, so the
								// shifted indices are never read.
								this.m_aEventSinkHelpers.RemoveAt(index);
								// By now the helper is already out of the list, so if Unadvise
								// throws, it stays removed.
								this.m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
								if (dwMaxCount <= 1)
								{
									// Releases the runtime wrapper's reference to the connection
									// point; clearing both fields makes the next add run Init
									// again.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								// Only one helper is removed per call, matching one add per
								// subscription.
								break;
							}
						}
					}
				}
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same steps as add_OnAttach, but stores the delegate in the helper's OnDetach
		/// field.
		/// </summary>
		public void add_OnDetach(_IJalvavanIREvents_OnDetachEventHandler value)
		{
			_IJalvavanIREvents_SinkHelper pEventSink;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				pEventSink = new _IJalvavanIREvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(pEventSink, out dwCookie);
				pEventSink.m_dwCookie = dwCookie;
				// This is the only field remove_OnDetach tests, so a detach handler can be removed
				// only through remove_OnDetach.
				pEventSink.m_OnDetachDelegate = value;
				this.m_aEventSinkHelpers.Add(pEventSink);
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Works like remove_OnAttach but matches on the OnDetach field; a null value never
		/// matches, because Equals on a non-null delegate is false for null.
		/// </summary>
		public void remove_OnDetach(_IJalvavanIREvents_OnDetachEventHandler value)
		{
			int dwMaxCount;
			int index;
			_IJalvavanIREvents_SinkHelper pEventSinkHelper;
			bool lockTaken = false;

			try
			{

				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					dwMaxCount = this.m_aEventSinkHelpers.Count;
					for (index = 0; index < dwMaxCount; index++)
					{
						pEventSinkHelper = (_IJalvavanIREvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (pEventSinkHelper.m_OnDetachDelegate != null)
						{
							if (pEventSinkHelper.m_OnDetachDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
								// The count covers the whole list, so the connection point is
								// released only when no helper of any kind is left.
								if (dwMaxCount <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// An error handler gets its own sink and cookie, and on its own it keeps the connection
		/// point alive.
		/// </summary>
		public void add_OnError(_IJalvavanIREvents_OnErrorEventHandler value)
		{
			_IJalvavanIREvents_SinkHelper pEventSink;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				pEventSink = new _IJalvavanIREvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(pEventSink, out dwCookie);
				pEventSink.m_dwCookie = dwCookie;
				// Stored only in the OnError field, which is what remove_OnError looks for.
				pEventSink.m_OnErrorDelegate = value;
				this.m_aEventSinkHelpers.Add(pEventSink);
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the OnError field; if two equal OnError handlers were added, this call
		/// unadvises only the earlier one.
		/// </summary>
		public void remove_OnError(_IJalvavanIREvents_OnErrorEventHandler value)
		{
			int dwMaxCount;
			int index;
			_IJalvavanIREvents_SinkHelper pEventSinkHelper;
			bool lockTaken = false;

			try
			{

				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					dwMaxCount = this.m_aEventSinkHelpers.Count;
					for (index = 0; index < dwMaxCount; index++)
					{
						pEventSinkHelper = (_IJalvavanIREvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (pEventSinkHelper.m_OnErrorDelegate != null)
						{
							if (pEventSinkHelper.m_OnErrorDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
								if (dwMaxCount <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same lazy-init, advise and record sequence, with the delegate stored in the
		/// OnServerConnect field.
		/// </summary>
		public void add_OnServerConnect(_IJalvavanIREvents_OnServerConnectEventHandler value)
		{
			_IJalvavanIREvents_SinkHelper pEventSink;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				pEventSink = new _IJalvavanIREvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(pEventSink, out dwCookie);
				pEventSink.m_dwCookie = dwCookie;
				pEventSink.m_OnServerConnectDelegate = value;
				this.m_aEventSinkHelpers.Add(pEventSink);
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Finds the first helper holding an equal OnServerConnect delegate, unadvises its cookie
		/// and releases the connection point if it was the last helper.
		/// </summary>
		public void remove_OnServerConnect(_IJalvavanIREvents_OnServerConnectEventHandler value)
		{
			int dwMaxCount;
			int index;
			_IJalvavanIREvents_SinkHelper pEventSinkHelper;
			bool lockTaken = false;

			try
			{

				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					dwMaxCount = this.m_aEventSinkHelpers.Count;
					for (index = 0; index < dwMaxCount; index++)
					{
						pEventSinkHelper = (_IJalvavanIREvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (pEventSinkHelper.m_OnServerConnectDelegate != null)
						{
							if (pEventSinkHelper.m_OnServerConnectDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
								if (dwMaxCount <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The add accessor for OnServerDisconnect uses the same steps, storing the delegate in
		/// that event's field.
		/// </summary>
		public void add_OnServerDisconnect(_IJalvavanIREvents_OnServerDisconnectEventHandler value)
		{
			_IJalvavanIREvents_SinkHelper pEventSink;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				pEventSink = new _IJalvavanIREvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(pEventSink, out dwCookie);
				pEventSink.m_dwCookie = dwCookie;
				pEventSink.m_OnServerDisconnectDelegate = value;
				this.m_aEventSinkHelpers.Add(pEventSink);
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the OnServerDisconnect field; helpers for OnServerConnect are separate
		/// entries and are never touched here.
		/// </summary>
		public void remove_OnServerDisconnect(_IJalvavanIREvents_OnServerDisconnectEventHandler value)
		{
			int dwMaxCount;
			int index;
			_IJalvavanIREvents_SinkHelper pEventSinkHelper;
			bool lockTaken = false;

			try
			{

				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					dwMaxCount = this.m_aEventSinkHelpers.Count;
					for (index = 0; index < dwMaxCount; index++)
					{
						pEventSinkHelper = (_IJalvavanIREvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (pEventSinkHelper.m_OnServerDisconnectDelegate != null)
						{
							if (pEventSinkHelper.m_OnServerDisconnectDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
								if (dwMaxCount <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes an OnCode handler through its own sink helper and cookie.
		/// </summary>
		public void add_OnCode(_IJalvavanIREvents_OnCodeEventHandler value)
		{
			_IJalvavanIREvents_SinkHelper pEventSink;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				pEventSink = new _IJalvavanIREvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(pEventSink, out dwCookie);
				pEventSink.m_dwCookie = dwCookie;
				pEventSink.m_OnCodeDelegate = value;
				this.m_aEventSinkHelpers.Add(pEventSink);
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the OnCode field with the same teardown rule: a count of 1 before removal
		/// means the connection point is released.
		/// </summary>
		public void remove_OnCode(_IJalvavanIREvents_OnCodeEventHandler value)
		{
			int dwMaxCount;
			int index;
			_IJalvavanIREvents_SinkHelper pEventSinkHelper;
			bool lockTaken = false;

			try
			{

				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					dwMaxCount = this.m_aEventSinkHelpers.Count;
					for (index = 0; index < dwMaxCount; index++)
					{
						pEventSinkHelper = (_IJalvavanIREvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (pEventSinkHelper.m_OnCodeDelegate != null)
						{
							if (pEventSinkHelper.m_OnCodeDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
								if (dwMaxCount <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes an OnLearn handler; the lock covers both Init and Advise, so two first
		/// subscriptions on different threads cannot both run Init.
		/// </summary>
		public void add_OnLearn(_IJalvavanIREvents_OnLearnEventHandler value)
		{
			_IJalvavanIREvents_SinkHelper pEventSink;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				pEventSink = new _IJalvavanIREvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(pEventSink, out dwCookie);
				pEventSink.m_dwCookie = dwCookie;
				pEventSink.m_OnLearnDelegate = value;
				this.m_aEventSinkHelpers.Add(pEventSink);
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the OnLearn field; when the list is null it returns without touching the
		/// connection point.
		/// </summary>
		public void remove_OnLearn(_IJalvavanIREvents_OnLearnEventHandler value)
		{
			int dwMaxCount;
			int index;
			_IJalvavanIREvents_SinkHelper pEventSinkHelper;
			bool lockTaken = false;

			try
			{

				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					dwMaxCount = this.m_aEventSinkHelpers.Count;
					for (index = 0; index < dwMaxCount; index++)
					{
						pEventSinkHelper = (_IJalvavanIREvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (pEventSinkHelper.m_OnLearnDelegate != null)
						{
							if (pEventSinkHelper.m_OnLearnDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
								if (dwMaxCount <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes an OnRawData handler in the same way as the other add accessors.
		/// </summary>
		public void add_OnRawData(_IJalvavanIREvents_OnRawDataEventHandler value)
		{
			_IJalvavanIREvents_SinkHelper pEventSink;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				pEventSink = new _IJalvavanIREvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(pEventSink, out dwCookie);
				pEventSink.m_dwCookie = dwCookie;
				pEventSink.m_OnRawDataDelegate = value;
				this.m_aEventSinkHelpers.Add(pEventSink);
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the OnRawData field and removes at most one helper.
		/// </summary>
		public void remove_OnRawData(_IJalvavanIREvents_OnRawDataEventHandler value)
		{
			int dwMaxCount;
			int index;
			_IJalvavanIREvents_SinkHelper pEventSinkHelper;
			bool lockTaken = false;

			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					dwMaxCount = this.m_aEventSinkHelpers.Count;
					for (index = 0; index < dwMaxCount; index++)
					{
						pEventSinkHelper = (_IJalvavanIREvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (pEventSinkHelper.m_OnRawDataDelegate != null)
						{
							if (pEventSinkHelper.m_OnRawDataDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
								if (dwMaxCount <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				if (lockTaken) System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The container is only cast and stored here, and the connection point is looked up at the
		/// first add. A container that does not implement IConnectionPointContainer fails this cast
		/// with InvalidCastException.
		/// </summary>
		public _IJalvavanIREvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Calls the class's Finalize method directly, then tells the garbage collector not to run
		/// this object's finalizer, so that cleanup is not repeated.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
