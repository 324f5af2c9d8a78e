/*
 * Adapts the connection-point event source of a COM object to ten .NET events, so managed code can
 * subscribe with ordinary += and -= handlers. The constructor only stores the object as an
 * IConnectionPointContainer, and the first subscription to any event looks up one connection point
 * through Init and creates the helper list. Every add accessor advises a fresh
 * ICommMonitorXEvents_SinkHelper that carries just that one delegate and its cookie. Every remove
 * accessor finds the first helper whose matching delegate equals the handler, unadvises it and
 * drops it. When the last helper goes, the connection point is released and both fields return to
 * null, so a later add starts the cycle again; all accessors lock on the instance, so these steps
 * run one at a time.
 */
namespace CommMonitorX {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    internal sealed partial class ICommMonitorXEvents_EventProvider : ICommMonitorXEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and never cleared here, so Init can ask it for the
        /// connection point again each time the subscription cycle restarts.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per live subscription, across all ten events, in the order they
        /// were added. It is null until the first add and again after the last remove, which is why
        /// the remove accessors test it before looping.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no subscription is active. Each add accessor calls Init when it sees null,
        /// and the remove accessors set it back to null after releasing it once the final helper is
        /// removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from the add accessors, while the instance lock is held and
        /// m_ConnectionPoint is null. It looks up the connection point for the event interface
        /// identified by the GUID below and then starts a new, empty helper list.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint;
            connectionPoint = null;
            System.Guid eventsGuid;
            // The sixteen bytes form the interface ID passed to FindConnectionPoint, so changing
            // any byte makes the lookup target a different interface.
            eventsGuid = new System.Guid(new byte[] {36, 24, 200, 207, 175, 163, 33, 76, 144, 254, 121, 87, 163, 116, 166, 17});
            // A failing HRESULT surfaces as an exception, so m_ConnectionPoint stays null and the
            // next add tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = ((IConnectionPoint)(connectionPoint));
            // The list is created only after the lookup has succeeded, so a failed lookup leaves
            // the list as it was.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Each add makes its own COM subscription. Two handlers for this event, or one handler
        /// added twice, give two helpers, two Advise calls and two cookies.
        /// </summary>
        public event ICommMonitorXEvents_OnCanResizeEventHandler OnCanResize { add {
            // The lock object is the provider instance, shared by every accessor of every event,
            // so an add cannot interleave with a remove that is tearing the connection point down.
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy set-up: this is true on the very first add and again after a remove has
                // released the connection point.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ICommMonitorXEvents_SinkHelper sinkHelper;
                sinkHelper = new ICommMonitorXEvents_SinkHelper();
                int cookie;
                cookie = 0;
                // Advise hands the sink to the COM object and returns the cookie for this
                // subscription. If it throws, the helper is never put in the list, and the finally
                // block still releases the lock.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise in the remove accessor needs
                // exactly this value.
                sinkHelper.m_dwCookie = cookie;
                // Only this event's delegate field is set. The helper's other delegate fields stay
                // null, which lets the remove accessors of the other events skip it.
                sinkHelper.m_OnCanResizeDelegate = value;
                // The helper is appended only after Advise succeeded, so every helper in the list
                // holds a cookie from a successful Advise.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                // Exit in finally keeps the lock balanced even when Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Removes at most one subscription: the first helper in list order whose OnCanResize
        // delegate equals value. A handler that was never added, or null, matches nothing, and the
        // call returns without change.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null both before any add and after teardown, and in either case
                // there is nothing to remove.
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    // The count is read before any removal, so inside the loop it still holds the
                    // size the list had on entry.
                    count = this.m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count)) {
                        do {
                            ICommMonitorXEvents_SinkHelper sinkHelper;
                            sinkHelper = ((ICommMonitorXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate.Equals compares target and method, so a handler rebuilt
                            // from the same method on the same object finds the helper created for
                            // the original. The null test skips helpers that were created by other
                            // events.
                            if (((sinkHelper.m_OnCanResizeDelegate != null) 
                                        && sinkHelper.m_OnCanResizeDelegate.Equals(value))) {
                                // The loop breaks right after this removal on both paths, so the
                                // indexes that shift down are never read.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // This uses the count from before removal. With 3 helpers on
                                // entry, 3 > 1, so two remain and the connection point stays. With
                                // 1 helper on entry the list is now empty, so the code below tears
                                // everything down.
                                if ((count > 1)) {
                                    break;
                                }
                                // Releases the runtime's reference to the connection point.
                                // m_ConnectionPointContainer is kept, so Init can look the
                                // connection point up again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list as well keeps the two fields in step. Both null
                                // means no subscriptions, which is the state the add accessors and
                                // the null check above rely on.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index only advances when the current helper did not match,
                            // because every match ends the loop.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Same subscribe steps as OnCanResize, with the handler stored in the helper's OnClick
        /// field. Helpers for every event share the one list and the one connection point.
        /// </summary>
        public event ICommMonitorXEvents_OnClickEventHandler OnClick { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ICommMonitorXEvents_SinkHelper sinkHelper;
                sinkHelper = new ICommMonitorXEvents_SinkHelper();
                int cookie;
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count)) {
                        do {
                            ICommMonitorXEvents_SinkHelper sinkHelper;
                            sinkHelper = ((ICommMonitorXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only helpers whose OnClick field was set can match, so removing a
                            // click handler never unadvises a subscription made for another event.
                            if (((sinkHelper.m_OnClickDelegate != null) 
                                        && sinkHelper.m_OnClickDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Teardown depends on the total helper count across all events,
                                // not on OnClick subscriptions alone. With one click handler and
                                // one resize handler, removing the click handler keeps the
                                // connection point alive.
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Every event shares Init, so whichever event is subscribed first triggers the
        /// connection-point lookup for all of them.
        /// </summary>
        public event ICommMonitorXEvents_OnConstrainedResizeEventHandler OnConstrainedResize { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ICommMonitorXEvents_SinkHelper sinkHelper;
                sinkHelper = new ICommMonitorXEvents_SinkHelper();
                int cookie;
                cookie = 0;
                // Each Advise registers a separate sink object, so a COM notification goes to each
                // advised helper once per subscription.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnConstrainedResizeDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count)) {
                        do {
                            ICommMonitorXEvents_SinkHelper sinkHelper;
                            sinkHelper = ((ICommMonitorXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Two adds of the same handler need two removes, because each call
                            // removes only the earliest matching helper.
                            if (((sinkHelper.m_OnConstrainedResizeDelegate != null) 
                                        && sinkHelper.m_OnConstrainedResizeDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// The add sequence is: Init if needed, then Advise, then record the cookie and the
        /// delegate, then append. The remove path reads the cookie from the helper, so it must be
        /// stored before the helper becomes reachable through the list.
        /// </summary>
        public event ICommMonitorXEvents_OnDblClickEventHandler OnDblClick { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ICommMonitorXEvents_SinkHelper sinkHelper;
                sinkHelper = new ICommMonitorXEvents_SinkHelper();
                int cookie;
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count)) {
                        do {
                            ICommMonitorXEvents_SinkHelper sinkHelper;
                            sinkHelper = ((ICommMonitorXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // A null field means the helper belongs to another event, and the
                            // short-circuit keeps Equals from being called on null.
                            if (((sinkHelper.m_OnDblClickDelegate != null) 
                                        && sinkHelper.m_OnDblClickDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // A count of exactly 1 on entry is the only case that reaches the
                                // release below.
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Subscribing here after all handlers were removed reruns Init, because the remove
        /// accessors left m_ConnectionPoint null.
        /// </summary>
        public event ICommMonitorXEvents_OnMouseEnterEventHandler OnMouseEnter { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ICommMonitorXEvents_SinkHelper sinkHelper;
                sinkHelper = new ICommMonitorXEvents_SinkHelper();
                int cookie;
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMouseEnterDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count)) {
                        do {
                            ICommMonitorXEvents_SinkHelper sinkHelper;
                            sinkHelper = ((ICommMonitorXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // If several helpers match, the earliest added sits at the lowest
                            // index and is the one removed.
                            if (((sinkHelper.m_OnMouseEnterDelegate != null) 
                                        && sinkHelper.m_OnMouseEnterDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Like every add accessor, this never checks for an existing equal handler, so duplicates
        /// are kept as separate subscriptions.
        /// </summary>
        public event ICommMonitorXEvents_OnMouseLeaveEventHandler OnMouseLeave { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ICommMonitorXEvents_SinkHelper sinkHelper;
                sinkHelper = new ICommMonitorXEvents_SinkHelper();
                int cookie;
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMouseLeaveDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count)) {
                        do {
                            ICommMonitorXEvents_SinkHelper sinkHelper;
                            sinkHelper = ((ICommMonitorXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnMouseLeaveDelegate != null) 
                                        && sinkHelper.m_OnMouseLeaveDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // More than one helper on entry means other subscriptions, for
                                // this or any other event, still need the connection point.
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Handlers for this event are stored in the helper's OnResize field, apart from
        /// OnConstrainedResize and OnCanResize, which have their own fields and their own
        /// accessors.
        /// </summary>
        public event ICommMonitorXEvents_OnResizeEventHandler OnResize { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ICommMonitorXEvents_SinkHelper sinkHelper;
                sinkHelper = new ICommMonitorXEvents_SinkHelper();
                int cookie;
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnResizeDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count)) {
                        do {
                            ICommMonitorXEvents_SinkHelper sinkHelper;
                            sinkHelper = ((ICommMonitorXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnResizeDelegate != null) 
                                        && sinkHelper.m_OnResizeDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise takes the cookie that Advise returned when this helper
                                // was added, which ends that single COM subscription.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Same add steps. The lock taken here is the same one used by the other nine events.
        /// </summary>
        public event ICommMonitorXEvents_OnMonitorEventHandler OnMonitor { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ICommMonitorXEvents_SinkHelper sinkHelper;
                sinkHelper = new ICommMonitorXEvents_SinkHelper();
                int cookie;
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMonitorDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count)) {
                        do {
                            ICommMonitorXEvents_SinkHelper sinkHelper;
                            sinkHelper = ((ICommMonitorXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Matches only helpers created through the OnMonitor add accessor.
                            if (((sinkHelper.m_OnMonitorDelegate != null) 
                                        && sinkHelper.m_OnMonitorDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// A subscription to this event alone is enough to keep the connection point alive until it
        /// is removed.
        /// </summary>
        public event ICommMonitorXEvents_OnAsciiEventHandler OnAscii { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ICommMonitorXEvents_SinkHelper sinkHelper;
                sinkHelper = new ICommMonitorXEvents_SinkHelper();
                int cookie;
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAsciiDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count)) {
                        do {
                            ICommMonitorXEvents_SinkHelper sinkHelper;
                            sinkHelper = ((ICommMonitorXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Handlers are compared by value through Equals, not by reference, so
                            // an equivalent delegate removes the subscription.
                            if (((sinkHelper.m_OnAsciiDelegate != null) 
                                        && sinkHelper.m_OnAsciiDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// The last of the ten events. Its accessors follow the same add and remove rules, so a
        /// change to the pattern has to be made in all ten pairs to keep them consistent.
        /// </summary>
        public event ICommMonitorXEvents_OnNetStatusEventHandler OnNetStatus { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ICommMonitorXEvents_SinkHelper sinkHelper;
                sinkHelper = new ICommMonitorXEvents_SinkHelper();
                int cookie;
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNetStatusDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count)) {
                        do {
                            ICommMonitorXEvents_SinkHelper sinkHelper;
                            sinkHelper = ((ICommMonitorXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnNetStatusDelegate != null) 
                                        && sinkHelper.m_OnNetStatusDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // After this release, m_ConnectionPoint and m_aEventSinkHelpers
                                // are both null until the next add calls Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer. No COM call is made here; the connection-point lookup waits
        /// for the first add.
        /// </summary>
        public  ICommMonitorXEvents_EventProvider(object RCWObject) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(RCWObject));
        }
        
        public  void Dispose() {
            // C# does not allow calling Finalize directly, so the method is fetched from
            // System.Object by reflection. Invoking a virtual method through MethodInfo runs the
            // most derived override on this instance.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The finalization work has just run, so the garbage collector is told not to run it a
            // second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
