/*
 * Connects .NET handlers to the six record action hook events of a COM source, using one sink
 * object per subscription on the source's connection point. The provider receives the source as an
 * IConnectionPointContainer and looks up the action hook connection point only when the first
 * handler is added. Each add_ advises a new helper, keeps its cookie and stores it in a list. The
 * COM source then calls every advised helper, and each helper forwards only to the one delegate it
 * carries. Each remove_ unadvises the first helper with an equal delegate and releases the
 * connection point once the list is empty. A monitor on the provider instance serializes
 * subscription changes.
 */
namespace ClearQuestOleServer
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using System.Threading;
  using System.Collections;

  /// <summary>
  /// This sink is passed to Advise, and COM calls its methods when an action hook fires. The
  /// provider creates one helper per subscription, so at most one of the six delegate slots is
  /// non-null. The methods for the empty slots return a fixed default or do nothing.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IOAdEntityActionHookEvents_SinkHelper : IOAdEntityActionHookEvents
  {
    /// <summary>
    /// Set only by add_AccessControl. When it is null, AccessControl answers false.
    /// </summary>
    public IOAdEntityActionHookEvents_AccessControlEventHandler m_AccessControlDelegate; // Holds the delegate to call
    public IOAdEntityActionHookEvents_InitializationEventHandler m_InitializationDelegate; // Holds the delegate to call
    public IOAdEntityActionHookEvents_ValidationEventHandler m_ValidationDelegate; // Holds the delegate to call
    public IOAdEntityActionHookEvents_CommitEventHandler m_CommitDelegate; // Holds the delegate to call
    public IOAdEntityActionHookEvents_NotificationEventHandler m_NotificationDelegate; // Holds the delegate to call
    /// <summary>
    /// Set only by add_NamedHook. The delegate receives the hook name, its parameter string and an
    /// untyped value.
    /// </summary>
    public IOAdEntityActionHookEvents_NamedHookEventHandler m_NamedHookDelegate; // Holds the delegate to call
    /// <summary>
    /// Connection cookie from Advise. remove_ passes it to Unadvise, so it must be the value Advise
    /// returned for this helper.
    /// </summary>
    public int m_dwCookie; // Holds the cookie for this connection

    // Simply call the user's delegate
    public bool AccessControl(string actionName, int actionType, string userName)
    {
      // With no AccessControl delegate the answer is false. A helper subscribed for, say, Commit
      // is still advised on the same interface, so it also answers false here.
      if (m_AccessControlDelegate != null)
        return m_AccessControlDelegate(actionName, actionType, userName);
      else
        return false;
    }

    // Simply call the user's delegate
    public void Initialization(string actionName, int actionType)
    {
      // actionType is forwarded as the raw integer the source supplied. The helper gives it no
      // meaning of its own.
      if (m_InitializationDelegate != null)
        m_InitializationDelegate(actionName, actionType);
    }

    // Simply call the user's delegate
    public string Validation(string actionName, int actionType)
    {
      // Returns the delegate's string as it is, or null when this helper carries no Validation
      // delegate.
      if (m_ValidationDelegate != null)
        return m_ValidationDelegate(actionName, actionType);
      else
        return null;
    }

    // Simply call the user's delegate
    public void Commit(string actionName, int actionType)
    {
      // Commit returns no result, so a helper without the delegate simply returns.
      if (m_CommitDelegate != null)
        m_CommitDelegate(actionName, actionType);
    }

    // Simply call the user's delegate
    public void Notification(string actionName, int actionType)
    {
      // Notification follows the same rule: it calls the delegate if one is set and otherwise does
      // nothing.
      if (m_NotificationDelegate != null)
        m_NotificationDelegate(actionName, actionType);
    }

    // Simply call the user's delegate
    public void NamedHook(string name, string param, object value)
    {
      // name, param and value reach the delegate unchanged. value stays an object, so the handler
      // must cast it to whatever type it expects.
      if (m_NamedHookDelegate != null)
        m_NamedHookDelegate(name, param, value);
    }

    /// <summary>
    /// Only code in this assembly creates helpers. The provider sets the cookie and a single
    /// delegate right after construction and Advise.
    /// </summary>
    internal IOAdEntityActionHookEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_AccessControlDelegate = null;
      m_InitializationDelegate = null;
      m_ValidationDelegate = null;
      m_CommitDelegate = null;
      m_NotificationDelegate = null;
      m_NamedHookDelegate = null;
    }
  }

  /// <summary>
  /// Backs the event accessors for the action hook interface. m_ConnectionPoint and
  /// m_aEventSinkHelpers are both null before the first add_ and after the last remove_, and Init
  /// sets them together.
  /// </summary>
  internal sealed class IOAdEntityActionHookEvents_EventProvider : IOAdEntityActionHookEvents_Event, IDisposable
  {
    // Private class members
    private IConnectionPointContainer m_ConnectionPointContainer; // Reference to the connection point container
    /// <summary>
    /// Holds helpers in the order they were added. Each entry corresponds to one live Advise
    /// cookie.
    /// </summary>
    private ArrayList m_aEventSinkHelpers; // Collection of helpers assisting with this link
    /// <summary>
    /// Obtained from the container in Init and released through Marshal.ReleaseComObject when the
    /// last helper is removed. A null value makes the next add_ reconnect.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint; // Connection point for IOAdEntityActionHookEvents events

    // Private functions
    private void Init()
    {
      // Interface ID of the action hook event interface. The container uses it to find the
      // matching connection point.
      Guid tmpIID = new Guid("E9F82951-73A9-11D0-A42E-10A024DED613");
      // A failure here throws before either field is assigned. The provider then stays
      // disconnected, and a later add_ tries Init again.
      m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out m_ConnectionPoint);
      m_aEventSinkHelpers = new ArrayList();
    }

    // Adds the specified delegate to the invocation list
    public void add_AccessControl(IOAdEntityActionHookEvents_AccessControlEventHandler AccessControlDelegate)
    {
      // The monitor is held on the provider itself and released in finally, so an exception from
      // Init or Advise cannot leave it held.
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();

        // Create an instance of the sink helper class
        IOAdEntityActionHookEvents_SinkHelper tmpSinkHelper = new IOAdEntityActionHookEvents_SinkHelper();
        // The helper reaches the list only after Advise has returned, so every list entry holds a
        // cookie that remove_ can pass to Unadvise.
        m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
        // This helper answers AccessControl from the delegate and gives fixed defaults for the
        // other five events.
        tmpSinkHelper.m_AccessControlDelegate = AccessControlDelegate;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Removes the specified delegate from the invocation list.
    public void remove_AccessControl(IOAdEntityActionHookEvents_AccessControlEventHandler AccessControlDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          // Size before removal. It bounds the loop and decides below whether the helper found was
          // the last one.
          int count = m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count)
          {
            while (true)
            {
              IOAdEntityActionHookEvents_SinkHelper tmpSinkHelper = (IOAdEntityActionHookEvents_SinkHelper)m_aEventSinkHelpers[index];
              // The null check skips helpers made for the other five events. Equals then picks the
              // first helper whose AccessControl delegate equals the argument.
              if (tmpSinkHelper.m_AccessControlDelegate != null && tmpSinkHelper.m_AccessControlDelegate.Equals(AccessControlDelegate))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                // For example, take two helpers, AccessControl at index 0 and Commit at index 1.
                // Removing AccessControl matches index 0 with count 2, so only that cookie is
                // unadvised and the Commit helper keeps the connection point alive.
                if (count <= 1)
                {
                  // Reached only when the removed helper was the sole entry. Afterwards both
                  // fields are null, and the next add_ starts again from Init.
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              ++index;
              // Without a match the loop stops after reading all count entries, and nothing
              // changes.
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
    public void add_Initialization(IOAdEntityActionHookEvents_InitializationEventHandler InitializationDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();

        // Create an instance of the sink helper class
        IOAdEntityActionHookEvents_SinkHelper tmpSinkHelper = new IOAdEntityActionHookEvents_SinkHelper();
        m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
        // Initialization handlers receive the action name and type. This helper does nothing for
        // the other void events.
        tmpSinkHelper.m_InitializationDelegate = InitializationDelegate;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Removes the specified delegate from the invocation list.
    public void remove_Initialization(IOAdEntityActionHookEvents_InitializationEventHandler InitializationDelegate)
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
              IOAdEntityActionHookEvents_SinkHelper tmpSinkHelper = (IOAdEntityActionHookEvents_SinkHelper)m_aEventSinkHelpers[index];
              // Only the first matching helper goes, so a second identical Initialization
              // subscription remains until another remove_ call.
              if (tmpSinkHelper.m_InitializationDelegate != null && tmpSinkHelper.m_InitializationDelegate.Equals(InitializationDelegate))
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
    public void add_Validation(IOAdEntityActionHookEvents_ValidationEventHandler ValidationDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();

        // Create an instance of the sink helper class
        IOAdEntityActionHookEvents_SinkHelper tmpSinkHelper = new IOAdEntityActionHookEvents_SinkHelper();
        m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
        // Stores the Validation handler, whose returned string becomes this helper's Validation
        // result.
        tmpSinkHelper.m_ValidationDelegate = ValidationDelegate;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Removes the specified delegate from the invocation list.
    public void remove_Validation(IOAdEntityActionHookEvents_ValidationEventHandler ValidationDelegate)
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
              IOAdEntityActionHookEvents_SinkHelper tmpSinkHelper = (IOAdEntityActionHookEvents_SinkHelper)m_aEventSinkHelpers[index];
              if (tmpSinkHelper.m_ValidationDelegate != null && tmpSinkHelper.m_ValidationDelegate.Equals(ValidationDelegate))
              {
                // RemoveAt comes first and Unadvise follows. The loop breaks right away, so the
                // shifted list is never read again in this call.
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
    public void add_Commit(IOAdEntityActionHookEvents_CommitEventHandler CommitDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();

        // Create an instance of the sink helper class
        IOAdEntityActionHookEvents_SinkHelper tmpSinkHelper = new IOAdEntityActionHookEvents_SinkHelper();
        m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
        // Commit is the only slot set on this helper, so its Commit call reaches the delegate and
        // its other events return defaults.
        tmpSinkHelper.m_CommitDelegate = CommitDelegate;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Removes the specified delegate from the invocation list.
    public void remove_Commit(IOAdEntityActionHookEvents_CommitEventHandler CommitDelegate)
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
              IOAdEntityActionHookEvents_SinkHelper tmpSinkHelper = (IOAdEntityActionHookEvents_SinkHelper)m_aEventSinkHelpers[index];
              if (tmpSinkHelper.m_CommitDelegate != null && tmpSinkHelper.m_CommitDelegate.Equals(CommitDelegate))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                // count is the size before removal, so a value of 1 means the list is now empty.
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
    public void add_Notification(IOAdEntityActionHookEvents_NotificationEventHandler NotificationDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();

        // Create an instance of the sink helper class
        IOAdEntityActionHookEvents_SinkHelper tmpSinkHelper = new IOAdEntityActionHookEvents_SinkHelper();
        m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
        // Only the Notification slot is set. The helper's AccessControl returns false and its
        // Validation returns null.
        tmpSinkHelper.m_NotificationDelegate = NotificationDelegate;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Removes the specified delegate from the invocation list.
    public void remove_Notification(IOAdEntityActionHookEvents_NotificationEventHandler NotificationDelegate)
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
              IOAdEntityActionHookEvents_SinkHelper tmpSinkHelper = (IOAdEntityActionHookEvents_SinkHelper)m_aEventSinkHelpers[index];
              if (tmpSinkHelper.m_NotificationDelegate != null && tmpSinkHelper.m_NotificationDelegate.Equals(NotificationDelegate))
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
    public void add_NamedHook(IOAdEntityActionHookEvents_NamedHookEventHandler NamedHookDelegate)
    {
      Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init();

        // Create an instance of the sink helper class
        IOAdEntityActionHookEvents_SinkHelper tmpSinkHelper = new IOAdEntityActionHookEvents_SinkHelper();
        m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
        // The NamedHook slot is the only one set. The name, param and value arguments come
        // straight from the COM call.
        tmpSinkHelper.m_NamedHookDelegate = NamedHookDelegate;
        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally
      {
        Monitor.Exit(this);
      }
    }

    // Removes the specified delegate from the invocation list.
    public void remove_NamedHook(IOAdEntityActionHookEvents_NamedHookEventHandler NamedHookDelegate)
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
              IOAdEntityActionHookEvents_SinkHelper tmpSinkHelper = (IOAdEntityActionHookEvents_SinkHelper)m_aEventSinkHelpers[index];
              // A NamedHook delegate added twice needs two remove_NamedHook calls, because each
              // call removes one helper.
              if (tmpSinkHelper.m_NamedHookDelegate != null && tmpSinkHelper.m_NamedHookDelegate.Equals(NamedHookDelegate))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                if (count <= 1)
                {
                  // Drops this provider's reference to the connection point's wrapper. The field
                  // is nulled next so no later add_ or remove_ uses it.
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

    // Constructor of the event provider
    public IOAdEntityActionHookEvents_EventProvider(object obj)
    {
      // obj must implement IConnectionPointContainer or the cast throws. Nothing is looked up
      // until the first add_.
      m_ConnectionPointContainer = (IConnectionPointContainer)obj;
    }

    // Runs when the provider is collected with helpers still advised
    ~IOAdEntityActionHookEvents_EventProvider()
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
          foreach (IOAdEntityActionHookEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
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
