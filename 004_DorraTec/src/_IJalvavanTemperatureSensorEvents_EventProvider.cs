/*
 * Turns .NET event subscriptions for the temperature-sensor events into COM connection-point
 * registrations on a wrapped COM object. The constructor only stores that object as an
 * IConnectionPointContainer, and the first add_ call runs Init, which looks up the connection
 * point and creates the sink list. Each add_ creates a new sink helper holding one delegate,
 * advises it, and keeps it in m_aEventSinkHelpers with its cookie. Each remove_ unadvises the
 * first sink whose matching delegate equals the handler; when that was the only sink, it releases
 * the connection point and drops the list, so a later add starts over. All adds and removes lock
 * on the instance.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace DorraTec
{
  internal sealed partial class _IJalvavanTemperatureSensorEvents_EventProvider : _IJalvavanTemperatureSensorEvents_Event, IDisposable
  {
    /// <summary>
    /// Set once by the constructor and used only by Init to find the connection point.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink per added handler; it is null before the first add and after the last sink is
    /// removed.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// A null value marks the provider as not initialised, and every add_ tests it to decide
    /// whether to call Init.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Builds the interface ID from a fixed 16-byte array and asks the container for the matching
    /// connection point. It also creates a fresh sink list, replacing any earlier one.
    /// </summary>
    private void Init()
    {
      IConnectionPoint connectionPoint = null;
      Guid riid;
      byte[] arrayGuid = new byte[16]
      {
        69,
        73,
        72,
        80,
        69,
        71,
        83,
        84,
        32,
        0,
        0,
        0,
        0,
        0,
        0,
        16
      };
      riid = new Guid(arrayGuid);
      this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
      this.m_ConnectionPoint = connectionPoint;
      this.m_aEventSinkHelpers = new ArrayList();
    }

    public void add_OnAttach(_IJalvavanTemperatureSensorEvents_OnAttachEventHandler value)
    {
      // Locking on the instance serialises adds and removes, so Init runs once and the list is
      // never changed by two threads at the same time.
      lock (this)
      {
        if (this.m_ConnectionPoint == null)
          this.Init();

        _IJalvavanTemperatureSensorEvents_SinkHelper temperatureSensorEventsSinkHelper = new _IJalvavanTemperatureSensorEvents_SinkHelper();
        int dwCookie = 0;
        // Advise registers the sink with the COM object and returns a cookie for that
        // registration; the cookie is kept on the sink because Unadvise needs it.
        this.m_ConnectionPoint.Advise(temperatureSensorEventsSinkHelper, out dwCookie);
        temperatureSensorEventsSinkHelper.m_dwCookie = dwCookie;
        // Each sink carries exactly one delegate, so adding the same handler twice creates two
        // sinks and two registrations.
        temperatureSensorEventsSinkHelper.m_OnAttachDelegate = value;
        this.m_aEventSinkHelpers.Add(temperatureSensorEventsSinkHelper);
      }
    }

    /// <summary>
    /// Scans the sinks in list order and removes only the first one whose OnAttach delegate equals
    /// value by Delegate.Equals; if none matches, nothing changes. For example, with three sinks
    /// and a match at index 1, that sink is removed and unadvised and the scan stops, leaving two
    /// sinks. With a single matching sink, the connection point is released as well.
    /// </summary>
    public void remove_OnAttach(_IJalvavanTemperatureSensorEvents_OnAttachEventHandler value)
    {
      lock (this)
      {
        // A null list means nothing is registered, either before the first add or after teardown.
        if (this.m_aEventSinkHelpers == null)
          return;

        // count is taken before removal, so the teardown test below still sees the old size.
        int count = this.m_aEventSinkHelpers.Count;
        int index = 0;
        // An empty but non-null list has nothing to remove.
        if (0 >= count)
          return;

        while (true)
        {
          _IJalvavanTemperatureSensorEvents_SinkHelper aEventSinkHelper = (_IJalvavanTemperatureSensorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          // Sinks created for other events have null in this field and are skipped.
          if (aEventSinkHelper.m_OnAttachDelegate != null && aEventSinkHelper.m_OnAttachDelegate.Equals(value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            // Unadvise is given the cookie stored when this sink was advised.
            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
            // An old count above 1 means other sinks remain, so the connection point stays open.
            if (count > 1)
              break;

            // The last sink is gone, so the COM reference to the connection point is released and
            // both fields are reset; the next add_ then goes through Init again.
            Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          index++;
          // The scan ends after checking index count-1 without a match.
          if (index >= count)
            break;
        }
      }
    }

    /// <summary>
    /// Same steps as add_OnAttach, but the handler goes in the sink's OnDetach field.
    /// </summary>
    public void add_OnDetach(_IJalvavanTemperatureSensorEvents_OnDetachEventHandler value)
    {
      lock (this)
      {
        if (this.m_ConnectionPoint == null)
          this.Init();

        _IJalvavanTemperatureSensorEvents_SinkHelper temperatureSensorEventsSinkHelper = new _IJalvavanTemperatureSensorEvents_SinkHelper();
        int dwCookie = 0;
        this.m_ConnectionPoint.Advise(temperatureSensorEventsSinkHelper, out dwCookie);
        temperatureSensorEventsSinkHelper.m_dwCookie = dwCookie;
        temperatureSensorEventsSinkHelper.m_OnDetachDelegate = value;
        this.m_aEventSinkHelpers.Add(temperatureSensorEventsSinkHelper);
      }
    }

    /// <summary>
    /// Same search and teardown as remove_OnAttach, matching on the OnDetach field.
    /// </summary>
    public void remove_OnDetach(_IJalvavanTemperatureSensorEvents_OnDetachEventHandler value)
    {
      lock (this)
      {
        if (this.m_aEventSinkHelpers == null)
          return;

        int count = this.m_aEventSinkHelpers.Count;
        int index = 0;
        if (0 >= count)
          return;

        while (true)
        {
          _IJalvavanTemperatureSensorEvents_SinkHelper aEventSinkHelper = (_IJalvavanTemperatureSensorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_OnDetachDelegate != null && aEventSinkHelper.m_OnDetachDelegate.Equals(value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
            if (count > 1)
              break;

            Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          index++;
          if (index >= count)
            break;
        }
      }
    }

    /// <summary>
    /// Same steps as add_OnAttach, but the handler goes in the OnError field.
    /// </summary>
    public void add_OnError(_IJalvavanTemperatureSensorEvents_OnErrorEventHandler value)
    {
      lock (this)
      {
        if (this.m_ConnectionPoint == null)
          this.Init();

        _IJalvavanTemperatureSensorEvents_SinkHelper temperatureSensorEventsSinkHelper = new _IJalvavanTemperatureSensorEvents_SinkHelper();
        int dwCookie = 0;
        this.m_ConnectionPoint.Advise(temperatureSensorEventsSinkHelper, out dwCookie);
        temperatureSensorEventsSinkHelper.m_dwCookie = dwCookie;
        temperatureSensorEventsSinkHelper.m_OnErrorDelegate = value;
        this.m_aEventSinkHelpers.Add(temperatureSensorEventsSinkHelper);
      }
    }

    /// <summary>
    /// Same search and teardown as remove_OnAttach, matching on the OnError field.
    /// </summary>
    public void remove_OnError(_IJalvavanTemperatureSensorEvents_OnErrorEventHandler value)
    {
      lock (this)
      {
        if (this.m_aEventSinkHelpers == null)
          return;

        int count = this.m_aEventSinkHelpers.Count;
        int index = 0;
        if (0 >= count)
          return;

        while (true)
        {
          _IJalvavanTemperatureSensorEvents_SinkHelper aEventSinkHelper = (_IJalvavanTemperatureSensorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_OnErrorDelegate != null && aEventSinkHelper.m_OnErrorDelegate.Equals(value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
            if (count > 1)
              break;

            Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          index++;
          if (index >= count)
            break;
        }
      }
    }

    /// <summary>
    /// Same steps as add_OnAttach, but the handler goes in the OnServerConnect field.
    /// </summary>
    public void add_OnServerConnect(_IJalvavanTemperatureSensorEvents_OnServerConnectEventHandler value)
    {
      lock (this)
      {
        if (this.m_ConnectionPoint == null)
          this.Init();

        _IJalvavanTemperatureSensorEvents_SinkHelper temperatureSensorEventsSinkHelper = new _IJalvavanTemperatureSensorEvents_SinkHelper();
        int dwCookie = 0;
        this.m_ConnectionPoint.Advise(temperatureSensorEventsSinkHelper, out dwCookie);
        temperatureSensorEventsSinkHelper.m_dwCookie = dwCookie;
        temperatureSensorEventsSinkHelper.m_OnServerConnectDelegate = value;
        this.m_aEventSinkHelpers.Add(temperatureSensorEventsSinkHelper);
      }
    }

    /// <summary>
    /// Same search and teardown as remove_OnAttach, matching on the OnServerConnect field.
    /// </summary>
    public void remove_OnServerConnect(_IJalvavanTemperatureSensorEvents_OnServerConnectEventHandler value)
    {
      lock (this)
      {
        if (this.m_aEventSinkHelpers == null)
          return;

        int count = this.m_aEventSinkHelpers.Count;
        int index = 0;
        if (0 >= count)
          return;

        while (true)
        {
          _IJalvavanTemperatureSensorEvents_SinkHelper aEventSinkHelper = (_IJalvavanTemperatureSensorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_OnServerConnectDelegate != null && aEventSinkHelper.m_OnServerConnectDelegate.Equals(value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
            if (count > 1)
              break;

            Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          index++;
          if (index >= count)
            break;
        }
      }
    }

    /// <summary>
    /// Same steps as add_OnAttach, but the handler goes in the OnServerDisconnect field.
    /// </summary>
    public void add_OnServerDisconnect(_IJalvavanTemperatureSensorEvents_OnServerDisconnectEventHandler value)
    {
      lock (this)
      {
        if (this.m_ConnectionPoint == null)
          this.Init();

        _IJalvavanTemperatureSensorEvents_SinkHelper temperatureSensorEventsSinkHelper = new _IJalvavanTemperatureSensorEvents_SinkHelper();
        int dwCookie = 0;
        this.m_ConnectionPoint.Advise(temperatureSensorEventsSinkHelper, out dwCookie);
        temperatureSensorEventsSinkHelper.m_dwCookie = dwCookie;
        temperatureSensorEventsSinkHelper.m_OnServerDisconnectDelegate = value;
        this.m_aEventSinkHelpers.Add(temperatureSensorEventsSinkHelper);
      }
    }

    /// <summary>
    /// Same search and teardown as remove_OnAttach, matching on the OnServerDisconnect field.
    /// </summary>
    public void remove_OnServerDisconnect(_IJalvavanTemperatureSensorEvents_OnServerDisconnectEventHandler value)
    {
      lock (this)
      {
        if (this.m_aEventSinkHelpers == null)
          return;

        int count = this.m_aEventSinkHelpers.Count;
        int index = 0;
        if (0 >= count)
          return;

        while (true)
        {
          _IJalvavanTemperatureSensorEvents_SinkHelper aEventSinkHelper = (_IJalvavanTemperatureSensorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_OnServerDisconnectDelegate != null && aEventSinkHelper.m_OnServerDisconnectDelegate.Equals(value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
            if (count > 1)
              break;

            Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          index++;
          if (index >= count)
            break;
        }
      }
    }

    /// <summary>
    /// Same steps as add_OnAttach, but the handler goes in the OnTemperatureChange field.
    /// </summary>
    public void add_OnTemperatureChange(_IJalvavanTemperatureSensorEvents_OnTemperatureChangeEventHandler value)
    {
      lock (this)
      {
        if (this.m_ConnectionPoint == null)
          this.Init();

        _IJalvavanTemperatureSensorEvents_SinkHelper temperatureSensorEventsSinkHelper = new _IJalvavanTemperatureSensorEvents_SinkHelper();
        int dwCookie = 0;
        this.m_ConnectionPoint.Advise(temperatureSensorEventsSinkHelper, out dwCookie);
        temperatureSensorEventsSinkHelper.m_dwCookie = dwCookie;
        temperatureSensorEventsSinkHelper.m_OnTemperatureChangeDelegate = value;
        this.m_aEventSinkHelpers.Add(temperatureSensorEventsSinkHelper);
      }
    }

    /// <summary>
    /// Same search and teardown as remove_OnAttach, matching on the OnTemperatureChange field.
    /// </summary>
    public void remove_OnTemperatureChange(_IJalvavanTemperatureSensorEvents_OnTemperatureChangeEventHandler value)
    {
      lock (this)
      {
        if (this.m_aEventSinkHelpers == null)
          return;

        int count = this.m_aEventSinkHelpers.Count;
        int index = 0;
        if (0 >= count)
          return;

        while (true)
        {
          _IJalvavanTemperatureSensorEvents_SinkHelper aEventSinkHelper = (_IJalvavanTemperatureSensorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (aEventSinkHelper.m_OnTemperatureChangeDelegate != null && aEventSinkHelper.m_OnTemperatureChangeDelegate.Equals(value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
            if (count > 1)
              break;

            Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
          }
          index++;
          if (index >= count)
            break;
        }
      }
    }

    /// <summary>
    /// The cast throws InvalidCastException if the object does not implement
    /// IConnectionPointContainer. No connection point is looked up until the first add_.
    /// </summary>
    public _IJalvavanTemperatureSensorEvents_EventProvider(object RCW)
    {
      this.m_ConnectionPointContainer = (IConnectionPointContainer) RCW;
    }

    public void Dispose()
    {
      // Reflection invokes the virtual Finalize method on this instance, so any override runs now;
      // SuppressFinalize then stops the garbage collector from running it a second time.
      typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
      GC.SuppressFinalize(this);
    }
  }
}
