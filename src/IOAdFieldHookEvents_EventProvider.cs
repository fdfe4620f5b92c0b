/*
 * Lets .NET handlers subscribe to the five field hook events of a COM source by giving each
 * subscription its own sink object on the source's connection point. The provider is built around
 * an object that must be an IConnectionPointContainer. The first add_ call looks up the connection
 * point, and every add_ then creates a fresh sink helper, advises it, stores the returned cookie
 * and keeps the helper in a list. When the COM source raises an event, it calls every advised
 * helper, and each helper forwards the call to the single delegate it holds. A remove_ call
 * unadvises the first helper whose delegate of that kind equals the argument, and when that helper
 * was the last one it releases the connection point so the next add_ starts over. All add_ and
 * remove_ calls lock on the provider instance.
 */
namespace ClearQuestOleServer
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using System.Threading;
  using System.Collections;

  /// <summary>
  /// The connection point calls this sink when an event fires. ClassInterface None means COM sees
  /// only the implemented event interface, and FHidden keeps the class out of type browsers. The
  /// provider creates one instance per subscription and sets only one delegate field on it, so the
  /// other fields stay null.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IOAdFieldHookEvents_SinkHelper : IOAdFieldHookEvents
  {
    /// <summary>
    /// Set only for a DefaultValue subscription. When it is null, DefaultValue does nothing.
    /// </summary>
    public IOAdFieldHookEvents_DefaultValueEventHandler m_DefaultValueDelegate; // Holds the delegate to call
    public IOAdFieldHookEvents_PermissionEventHandler m_PermissionDelegate; // Holds the delegate to call
    public IOAdFieldHookEvents_choiceListEventHandler m_choiceListDelegate; // Holds the delegate to call
    public IOAdFieldHookEvents_ValueChangedEventHandler m_ValueChangedDelegate; // Holds the delegate to call
    public IOAdFieldHookEvents_ValidationEventHandler m_ValidationDelegate; // Holds the delegate to call
    /// <summary>
    /// Cookie returned by IConnectionPoint.Advise. remove_ passes it to Unadvise to drop exactly
    /// this helper's connection. It stays zero until Advise succeeds.
    /// </summary>
    public int m_dwCookie; // Holds the cookie for this connection

    // Simply call the user's delegate
    public void DefaultValue(string fieldName)
    {
      // Every advised helper receives every event of the interface. A helper made for another
      // event therefore arrives here with a null delegate, and the call does nothing.
      if (m_DefaultValueDelegate != null)
        m_DefaultValueDelegate(fieldName);
    }

    // Simply call the user's delegate
    public int Permission(string fieldName, string userName)
    {
      // With no Permission delegate the helper returns 0. Helpers made for other events also
      // receive this call, so they return 0 while the real handler's helper returns the delegate's
      // answer.
      if (m_PermissionDelegate != null)
        return m_PermissionDelegate(fieldName, userName);
      else
        return 0;
    }

    // Simply call the user's delegate
    public void choiceList(string fieldName, object choices)
    {
      // choices is handed on as the same untyped object reference the COM caller supplied. The
      // helper does not inspect it.
      if (m_choiceListDelegate != null)
        m_choiceListDelegate(fieldName, choices);
    }

    // Simply call the user's delegate
    public void ValueChanged(string fieldName)
    {
      if (m_ValueChangedDelegate != null)
        m_ValueChangedDelegate(fieldName);
    }

    // Simply call the user's delegate
    public string Validation(string fieldName)
    {
      // Returns the delegate's string unchanged, or null when this helper carries no Validation
      // delegate.
      if (m_ValidationDelegate != null)
        return m_ValidationDelegate(fieldName);
      else
        return null;
    }

    /// <summary>
    /// Only code in this assembly can create helpers. The fields start cleared, and the provider
    /// fills in the cookie and one delegate around the Advise call.
    /// </summary>
    internal IOAdFieldHookEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_DefaultValueDelegate = null;
      m_PermissionDelegate = null;
      m_choiceListDelegate = null;
      m_ValueChangedDelegate = null;
      m_ValidationDelegate = null;
    }
  }

  /// <summary>
  /// Implements the event interface's add_/remove_ accessors. m_ConnectionPoint and
  /// m_aEventSinkHelpers are both null before the first add_ and after the last remove_, and Init
  /// sets both together.
  /// </summary>
  internal sealed class IOAdFieldHookEvents_EventProvider : IOAdFieldHookEvents_Event, IDisposable
  {
    // Private class members
    private IConnectionPointContainer m_ConnectionPointContainer; // Reference to the connection point container
    /// <summary>
    /// Holds one entry per successful add_, in subscription order. remove_ scans it from the front,
    /// so when a handler was added twice the oldest copy is removed first.
    /// </summary>
    private ArrayList m_aEventSinkHelpers; // Collection of helpers assisting with this link
    /// <summary>
    /// Null until the first add_ and again after the last helper is removed. Whether it is null
    /// decides if add_ must call Init.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint; // Connection point for IOAdFieldHookEvents events

    // Private functions
    private void Init()
    {
      // Interface ID of the field hook event interface. The container uses it to return the
      // matching connection point.
      Guid tmpIID = new Guid("754F0160-B0EF-11D0-A475-10A024DED613");
      // If the container has no connection point for this ID, the COM call fails and interop
      // raises an exception before m_ConnectionPoint is assigned.
      m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out m_ConnectionPoint);
      m_aEventSinkHelpers = new ArrayList();
    }

    // Adds the specified delegate to the invocation list
    public void add_DefaultValue(IOAdFieldHookEvents_DefaultValueEventHandler DefaultValueDelegate)
    {
      // Locks the provider so concurrent add_ and remove_ calls cannot interleave Init, Advise and
      // the list updates.
      Monitor.Enter(this);
      try
      {
        // Connects lazily on the first subscription, or reconnects after remove_ has released
        // everything.
        if (m_ConnectionPoint == null)
          Init();

        // Create an instance of the sink helper class
        IOAdFieldHookEvents_SinkHelper tmpSinkHelper = new IOAdFieldHookEvents_SinkHelper();
        // Advise registers the helper with the COM source and returns a cookie. If Advise throws,
        // the helper never reaches the list, and the finally block still releases the lock.
        m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
        // Only the DefaultValue slot is filled, so this helper answers the other four events with
        // their defaults.
        tmpSinkHelper.m_DefaultValueDelegate = DefaultValueDelegate;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Removes the specified delegate from the invocation list.
    public void remove_DefaultValue(IOAdFieldHookEvents_DefaultValueEventHandler DefaultValueDelegate)
    {
      Monitor.Enter(this);
      try
      {
        // A null list means nothing was ever added or the last helper was removed, so the call
        // does nothing.
        if (m_aEventSinkHelpers != null)
        {
          // count is taken before any removal. It bounds the scan and later shows whether the
          // matched helper was the only one.
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              IOAdFieldHookEvents_SinkHelper tmpSinkHelper = (IOAdFieldHookEvents_SinkHelper)m_aEventSinkHelpers[index];
              // For a single-method delegate, Equals compares target and method, so a new delegate
              // built for the same method still matches. Only the first match is removed, even
              // when the same handler was added twice.
              if (tmpSinkHelper.m_DefaultValueDelegate != null && tmpSinkHelper.m_DefaultValueDelegate.Equals(DefaultValueDelegate))
              {
                // The helper leaves the list before Unadvise runs. The captured cookie still
                // identifies its connection.
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                // count <= 1 means this helper was the only entry. For example, with one
                // DefaultValue subscriber count is 1, so after Unadvise the connection point is
                // released and both fields become null. With count 3 this branch is skipped and
                // the other two helpers stay connected.
                if (count <= 1)
                {
                  // Drops this provider's reference to the connection point's runtime wrapper. The
                  // field is nulled next so no later call uses the released object.
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              // No match at this index. The loop ends after count entries, which leaves everything
              // unchanged when the delegate was never added.
              ++index;
              if (index >= count)
                break;
            }
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Adds the specified delegate to the invocation list
    public void add_Permission(IOAdFieldHookEvents_PermissionEventHandler PermissionDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();

        // Create an instance of the sink helper class
        IOAdFieldHookEvents_SinkHelper tmpSinkHelper = new IOAdFieldHookEvents_SinkHelper();
        m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
        // Only the Permission slot is set. This helper's Permission answer comes from the
        // delegate, while helpers of other kinds answer 0.
        tmpSinkHelper.m_PermissionDelegate = PermissionDelegate;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Removes the specified delegate from the invocation list.
    public void remove_Permission(IOAdFieldHookEvents_PermissionEventHandler PermissionDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              IOAdFieldHookEvents_SinkHelper tmpSinkHelper = (IOAdFieldHookEvents_SinkHelper)m_aEventSinkHelpers[index];
              // Helpers created for other events have a null Permission slot, so the null check
              // skips them before Equals is called.
              if (tmpSinkHelper.m_PermissionDelegate != null && tmpSinkHelper.m_PermissionDelegate.Equals(PermissionDelegate))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              ++index;
              if (index >= count)
                break;
            }
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Adds the specified delegate to the invocation list
    public void add_choiceList(IOAdFieldHookEvents_choiceListEventHandler choiceListDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();

        // Create an instance of the sink helper class
        IOAdFieldHookEvents_SinkHelper tmpSinkHelper = new IOAdFieldHookEvents_SinkHelper();
        m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
        // Stores the choiceList handler. The handler later receives whatever choices object the
        // COM source passes.
        tmpSinkHelper.m_choiceListDelegate = choiceListDelegate;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Removes the specified delegate from the invocation list.
    public void remove_choiceList(IOAdFieldHookEvents_choiceListEventHandler choiceListDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              IOAdFieldHookEvents_SinkHelper tmpSinkHelper = (IOAdFieldHookEvents_SinkHelper)m_aEventSinkHelpers[index];
              if (tmpSinkHelper.m_choiceListDelegate != null && tmpSinkHelper.m_choiceListDelegate.Equals(choiceListDelegate))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              ++index;
              if (index >= count)
                break;
            }
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Adds the specified delegate to the invocation list
    public void add_ValueChanged(IOAdFieldHookEvents_ValueChangedEventHandler ValueChangedDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();

        // Create an instance of the sink helper class
        IOAdFieldHookEvents_SinkHelper tmpSinkHelper = new IOAdFieldHookEvents_SinkHelper();
        m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
        // Only ValueChanged is wired on this helper. Its other void event, DefaultValue, does
        // nothing here.
        tmpSinkHelper.m_ValueChangedDelegate = ValueChangedDelegate;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Removes the specified delegate from the invocation list.
    public void remove_ValueChanged(IOAdFieldHookEvents_ValueChangedEventHandler ValueChangedDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              IOAdFieldHookEvents_SinkHelper tmpSinkHelper = (IOAdFieldHookEvents_SinkHelper)m_aEventSinkHelpers[index];
              if (tmpSinkHelper.m_ValueChangedDelegate != null && tmpSinkHelper.m_ValueChangedDelegate.Equals(ValueChangedDelegate))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              ++index;
              if (index >= count)
                break;
            }
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Adds the specified delegate to the invocation list
    public void add_Validation(IOAdFieldHookEvents_ValidationEventHandler ValidationDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();

        // Create an instance of the sink helper class
        IOAdFieldHookEvents_SinkHelper tmpSinkHelper = new IOAdFieldHookEvents_SinkHelper();
        m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
        // With this slot set, Validation returns the delegate's string, while helpers of other
        // kinds return null.
        tmpSinkHelper.m_ValidationDelegate = ValidationDelegate;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Removes the specified delegate from the invocation list.
    public void remove_Validation(IOAdFieldHookEvents_ValidationEventHandler ValidationDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              IOAdFieldHookEvents_SinkHelper tmpSinkHelper = (IOAdFieldHookEvents_SinkHelper)m_aEventSinkHelpers[index];
              if (tmpSinkHelper.m_ValidationDelegate != null && tmpSinkHelper.m_ValidationDelegate.Equals(ValidationDelegate))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              ++index;
              // A match breaks out of the loop immediately, so RemoveAt never shifts an entry the
              // loop still has to read.
              if (index >= count)
                break;
            }
          }
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Constructor of the event provider
    public IOAdFieldHookEvents_EventProvider(object obj)
    {
      // The cast throws if obj does not implement IConnectionPointContainer. A null obj passes the
      // cast and only fails when the first add_ calls Init.
      m_ConnectionPointContainer = (IConnectionPointContainer)obj;
    }

    // Runs when the provider is collected with helpers still advised
    ~IOAdFieldHookEvents_EventProvider()
    {
      UnadviseAll();
    }

    // Unadvises every helper still in the list and releases the connection point
    private void UnadviseAll()
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint != null)
        {
          foreach (IOAdFieldHookEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
          Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    public void Dispose()
    {
      UnadviseAll();
      // Keeps the runtime from calling this object's finalizer after Dispose has run.
      GC.SuppressFinalize(this);
    }
  }
}
