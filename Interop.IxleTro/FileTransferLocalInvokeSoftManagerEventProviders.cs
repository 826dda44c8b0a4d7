/*
 * Bridges COM connection-point events to .NET events for three event interfaces. There is one
 * provider class per interface, and all three follow the same pattern. Each provider is built from
 * an object cast to IConnectionPointContainer, and the first handler added looks up one connection
 * point by interface id and starts a list of sink helpers. Each add creates its own sink helper,
 * advises it, stores the returned cookie and the handler in it, and appends it to the list; each
 * remove unadvises the first helper holding an equal handler. When that helper was the last one in
 * the list, the connection point is released and both fields return to null, so a later add
 * repeats the lookup.
 */
namespace IxleTro
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    internal sealed partial class IFileTransferSessionEvent_EventProvider : IFileTransferSessionEvent_Event, IDisposable
    {
        
        /// <summary>
        /// Container given to the constructor. In this class it is only read by Init, which asks it
        /// for the connection point each time the provider reconnects.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sink helpers for both events together, one per add, in add order. It is null until the
        /// first add runs Init, and null again after the last helper is removed. Its total Count,
        /// not a count per event, decides when the connection point is released.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected. Add tests this field to decide whether to run Init, and remove
        /// sets it back to null after releasing the COM reference.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Reached only from add, under the lock, while m_ConnectionPoint is null. If
        /// FindConnectionPoint reports failure, the interop layer raises it as an exception before
        /// either field is assigned, so m_ConnectionPoint stays null and the next add tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP;
            Guid iid;
            pCP = null;
            // Id of the outgoing interface whose connection point is requested. Under
            // connection-point rules, Advise accepts only sinks that implement that interface.
            iid = new System.Guid(new byte[] { 
                        180, 
                        71, 
                        67, 
                        234, 
                        157, 
                        35, 
                        224, 
                        79, 
                        130, 
                        158, 
                        179, 
                        243, 
                        110, 
                        135, 
                        82, 
                        248});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is created together with the connection point, so both are non-null from
            // here until the last remove. Add relies on this when it appends without checking the
            // list for null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        
        /// <summary>
        /// Each subscription gets its own sink helper and its own advise cookie, so every add is a
        /// separate connection on the COM side.
        /// </summary>
        public event IxleTro.IFileTransferSessionEvent_OnFileTransferProgressEventHandler OnFileTransferProgress
        {
            add
            {
                IxleTro.IFileTransferSessionEvent_SinkHelper sinkHelper;
                int cookie;
                sinkHelper = null;
                cookie = 0;
                // Takes the lock on the provider instance, the same lock the status-change
                // accessors use, so Init and list changes from different threads do not overlap.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The lookup runs on the first add after construction, and again on the first
                    // add after the last remove has released the connection point.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // A new helper is made even when the same handler was added before. Adding a
                    // delegate twice gives two helpers and two cookies, so it takes two removes to
                    // drop it.
                    sinkHelper = new IxleTro.IFileTransferSessionEvent_SinkHelper();
                    // Advise hands the helper to the COM object and returns the cookie that
                    // Unadvise needs later. If Advise throws, the helper is never added to the
                    // list and the handler is not subscribed.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only the progress delegate is assigned on this helper, which is how the
                    // status-change remove tells it apart and passes over it.
                    sinkHelper.m_OnFileTransferProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    // The lock is released in finally, so an exception from Init or Advise does
                    // not leave the provider locked.
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
            // Looks for a match with Delegate.Equals, which compares target and method, or the
            // full invocation list for a multicast delegate. A handler that was never added, or a
            // remove after the list has gone null, changes nothing.
            remove
            {
                int len;
                int i;
                IxleTro.IFileTransferSessionEvent_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // len is the size before removal and counts helpers of both events.
                        // Example: with one progress helper and one status helper, len is 2, so
                        // removing the progress handler unadvises only that helper and keeps the
                        // connection point for the status handler.
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1))
                        {
                            sinkHelper = ((IxleTro.IFileTransferSessionEvent_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnFileTransferProgressDelegate != null) 
                                        && sinkHelper.m_OnFileTransferProgressDelegate.Equals(value)))
                            {
                                // Both branches below leave the loop right after this removal, so
                                // the shifted indices are never read.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The stored cookie disconnects just this helper's advise; other
                                // helpers on the same connection point stay connected.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // len greater than 1 means at least one helper, of either event,
                                // is still in the list, so the connection point remains in use.
                                if ((len > 1))
                                {
                                    break;
                                }
                                // When len was 1 the list is now empty. The runtime reference to
                                // the connection point is released, and both fields are set to
                                // null so the next add runs Init and gets a new one.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
        }
        
        /// <summary>
        /// Works the same way as the progress event and shares the lock, list and connection point
        /// with it; only the delegate field on the helper differs.
        /// </summary>
        public event IxleTro.IFileTransferSessionEvent_OnFileTransferStatusChangeEventHandler OnFileTransferStatusChange
        {
            add
            {
                IxleTro.IFileTransferSessionEvent_SinkHelper sinkHelper;
                int cookie;
                sinkHelper = null;
                cookie = 0;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new IxleTro.IFileTransferSessionEvent_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only the status-change delegate is assigned here, so the progress remove
                    // passes over this helper.
                    sinkHelper.m_OnFileTransferStatusChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
            remove
            {
                int len;
                int i;
                IxleTro.IFileTransferSessionEvent_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Example: with three helpers of any mix of events, len is 3, so a match
                        // is removed and the connection stays; only a match with len equal to 1
                        // disconnects.
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1))
                        {
                            sinkHelper = ((IxleTro.IFileTransferSessionEvent_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnFileTransferStatusChangeDelegate != null) 
                                        && sinkHelper.m_OnFileTransferStatusChangeDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len > 1))
                                {
                                    break;
                                }
                                // The last helper of either event is gone, so the connection point
                                // is released and the provider returns to its unconnected state.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
        }
        
        /// <summary>
        /// Only stores the container; no event-related COM call is made until the first add. On a
        /// COM object the cast queries for IConnectionPointContainer and throws
        /// InvalidCastException if the object does not support it.
        /// </summary>
        public IFileTransferSessionEvent_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            return;
        }
        
        /// <summary>
        /// Calls Finalize by reflection, then SuppressFinalize, so the runtime does not queue this
        /// object for finalization afterwards.
        /// </summary>
        public void Dispose()
        {
            // Object.Finalize is protected, so it is reached by reflection with the NonPublic and
            // Instance flags. The body here does not itself unadvise helpers or release the
            // connection point.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
            return;
        }
    }
    
    internal sealed partial class ILocalInvokeEvent_EventProvider : ILocalInvokeEvent_Event, IDisposable
    {
        
        /// <summary>
        /// These three fields are shared by the four events below and are only touched under the
        /// lock on this instance.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per add, across all four events. This list is null before the first add
        /// and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init finds it, and null again once the last of the four events' helpers is
        /// removed. Add uses this null test to decide whether to look up the connection point.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lazy lookup as the other providers, with its own interface id. It runs under the
        /// caller's lock and only when m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP;
            Guid iid;
            pCP = null;
            // Outgoing interface id whose connection point receives the ILocalInvokeEvent sink
            // helpers.
            iid = new System.Guid(new byte[] { 
                        143, 
                        87, 
                        178, 
                        90, 
                        111, 
                        19, 
                        132, 
                        72, 
                        140, 
                        72, 
                        117, 
                        255, 
                        1, 
                        97, 
                        240, 
                        107});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);
            this.m_ConnectionPoint = pCP;
            // Created in the same step as the connection point, so every add after Init can append
            // without a null check.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        
        public event IxleTro.ILocalInvokeEvent_OnLocalInvokeBeginEventEventHandler OnLocalInvokeBeginEvent
        {
            add
            {
                IxleTro.ILocalInvokeEvent_SinkHelper sinkHelper;
                int cookie;
                sinkHelper = null;
                cookie = 0;
                // Serializes with add and remove for the other three events, which use the same
                // connection point and list.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // A new helper per subscription. Its begin delegate is the only delegate field
                    // set by this accessor.
                    sinkHelper = new IxleTro.ILocalInvokeEvent_SinkHelper();
                    // The cookie returned here is the only handle remove has for disconnecting
                    // this helper later.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnLocalInvokeBeginEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
            // When a match is found and helpers remain, only that helper is unadvised. When it was
            // the last helper of any of the four events, the connection point is released as well.
            remove
            {
                int len;
                int i;
                IxleTro.ILocalInvokeEvent_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Example: two begin handlers and one end handler make len 3. Removing one
                        // begin handler leaves 2 helpers and keeps the connection point; it is
                        // released only when a remove finds len equal to 1.
                        len = this.m_aEventSinkHelpers.Count;
                        // Only the first helper whose begin delegate equals the value is removed.
                        // Helpers made by the other three events have this delegate null.
                        for (i = 0; (i < len); i = (i + 1))
                        {
                            sinkHelper = ((IxleTro.ILocalInvokeEvent_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnLocalInvokeBeginEventDelegate != null) 
                                        && sinkHelper.m_OnLocalInvokeBeginEventDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len > 1))
                                {
                                    break;
                                }
                                // The list would now be empty, so the connection point is released
                                // and both fields are reset. The next add of any of the four
                                // events runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
        }
        
        /// <summary>
        /// Same subscription path as the begin event; each add advises a separate helper on the
        /// shared connection point.
        /// </summary>
        public event IxleTro.ILocalInvokeEvent_OnLocalInvokeProgressEventEventHandler OnLocalInvokeProgressEvent
        {
            add
            {
                IxleTro.ILocalInvokeEvent_SinkHelper sinkHelper;
                int cookie;
                sinkHelper = null;
                cookie = 0;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new IxleTro.ILocalInvokeEvent_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only the progress delegate is set on this helper, so the removes for begin,
                    // end and status change never match it.
                    sinkHelper.m_OnLocalInvokeProgressEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
            remove
            {
                int len;
                int i;
                IxleTro.ILocalInvokeEvent_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        len = this.m_aEventSinkHelpers.Count;
                        // The scan stops at the first equal progress delegate, so a handler added
                        // twice is removed one helper at a time.
                        for (i = 0; (i < len); i = (i + 1))
                        {
                            sinkHelper = ((IxleTro.ILocalInvokeEvent_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnLocalInvokeProgressEventDelegate != null) 
                                        && sinkHelper.m_OnLocalInvokeProgressEventDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
        }
        
        /// <summary>
        /// Shares the lock, list and connection point with the other three events of this provider.
        /// </summary>
        public event IxleTro.ILocalInvokeEvent_OnLocalInvokeEndEventEventHandler OnLocalInvokeEndEvent
        {
            add
            {
                IxleTro.ILocalInvokeEvent_SinkHelper sinkHelper;
                int cookie;
                sinkHelper = null;
                cookie = 0;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new IxleTro.ILocalInvokeEvent_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Sets the end delegate only; the other three remove accessors pass over this
                    // helper.
                    sinkHelper.m_OnLocalInvokeEndEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
            remove
            {
                int len;
                int i;
                IxleTro.ILocalInvokeEvent_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // len counts helpers of all four events, so removing the last end handler
                        // keeps the connection point while any other handler remains.
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1))
                        {
                            sinkHelper = ((IxleTro.ILocalInvokeEvent_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnLocalInvokeEndEventDelegate != null) 
                                        && sinkHelper.m_OnLocalInvokeEndEventDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len > 1))
                                {
                                    break;
                                }
                                // Reached only when this end helper was the single entry left in
                                // the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
        }
        
        /// <summary>
        /// The fourth event on this connection point follows the same add and remove pattern.
        /// </summary>
        public event IxleTro.ILocalInvokeEvent_OnLocalInvokeSessionStatusChangeEventHandler OnLocalInvokeSessionStatusChange
        {
            add
            {
                IxleTro.ILocalInvokeEvent_SinkHelper sinkHelper;
                int cookie;
                sinkHelper = null;
                cookie = 0;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new IxleTro.ILocalInvokeEvent_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // The status-change delegate is the only one assigned on this helper.
                    sinkHelper.m_OnLocalInvokeSessionStatusChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
            remove
            {
                int len;
                int i;
                IxleTro.ILocalInvokeEvent_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Example: if this status helper is the only entry, len is 1, so after
                        // Unadvise the connection point is released and the list set to null.
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1))
                        {
                            sinkHelper = ((IxleTro.ILocalInvokeEvent_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnLocalInvokeSessionStatusChangeDelegate != null) 
                                        && sinkHelper.m_OnLocalInvokeSessionStatusChangeDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
        }
        
        /// <summary>
        /// Stores the container and does nothing else; the connection point is looked up on the
        /// first add of any of the four events.
        /// </summary>
        public ILocalInvokeEvent_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            return;
        }
        
        /// <summary>
        /// SuppressFinalize follows the Finalize call by reflection so that the runtime does not run
        /// finalization for this object afterwards.
        /// </summary>
        public void Dispose()
        {
            // Finalize is reached through reflection because it is protected on Object; this body
            // touches none of the connection fields.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
            return;
        }
    }
    
    internal sealed partial class _ISoftManagerEvents_EventProvider : _ISoftManagerEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Container queried by Init whenever the provider reconnects after construction or after
        /// the last remove.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Helpers for the download-progress, download-finish and install-finish events in one
        /// list. It is null before the first add and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value here makes the next add call Init; a non-null value means the list is
        /// non-null too.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs under the lock held by an add accessor, and only while no connection point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP;
            Guid iid;
            pCP = null;
            // Id of the outgoing interface passed to FindConnectionPoint. The sink helpers advised
            // below have to implement it for Advise to succeed.
            iid = new System.Guid(new byte[] { 
                        168, 
                        194, 
                        241, 
                        243, 
                        132, 
                        44, 
                        157, 
                        79, 
                        134, 
                        251, 
                        60, 
                        250, 
                        221, 
                        83, 
                        139, 
                        166});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);
            this.m_ConnectionPoint = pCP;
            // Starts an empty list together with the new connection point, so an empty list never
            // exists alongside a null connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        
        /// <summary>
        /// Each add creates and advises its own helper, so one handler added twice is two separate
        /// connections.
        /// </summary>
        public event IxleTro._ISoftManagerEvents_OnDownloadProgressEventHandler OnDownloadProgress
        {
            add
            {
                IxleTro._ISoftManagerEvents_SinkHelper sinkHelper;
                int cookie;
                sinkHelper = null;
                cookie = 0;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // Created per add and advised before the handler is stored in it.
                    sinkHelper = new IxleTro._ISoftManagerEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only the download-progress delegate is assigned, which lets the other two
                    // removes pass over this helper.
                    sinkHelper.m_OnDownloadProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
            remove
            {
                int len;
                int i;
                IxleTro._ISoftManagerEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Example: one progress handler and one install-finish handler give len 2.
                        // Removing the progress handler unadvises it and keeps the connection
                        // point for the install-finish handler.
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1))
                        {
                            sinkHelper = ((IxleTro._ISoftManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnDownloadProgressDelegate != null) 
                                        && sinkHelper.m_OnDownloadProgressDelegate.Equals(value)))
                            {
                                // The loop breaks right after this in both branches, so removing
                                // at i does not disturb the scan.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len > 1))
                                {
                                    break;
                                }
                                // len was 1, so no helpers remain. The connection point is
                                // released and both fields are reset so a later add reconnects.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
        }
        
        /// <summary>
        /// Same pattern as the progress event, sharing this provider's lock, list and connection
        /// point.
        /// </summary>
        public event IxleTro._ISoftManagerEvents_OnDownloadFinishEventHandler OnDownloadFinish
        {
            add
            {
                IxleTro._ISoftManagerEvents_SinkHelper sinkHelper;
                int cookie;
                sinkHelper = null;
                cookie = 0;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new IxleTro._ISoftManagerEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only the download-finish delegate is set on this helper.
                    sinkHelper.m_OnDownloadFinishDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
            remove
            {
                int len;
                int i;
                IxleTro._ISoftManagerEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1))
                        {
                            sinkHelper = ((IxleTro._ISoftManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnDownloadFinishDelegate != null) 
                                        && sinkHelper.m_OnDownloadFinishDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // At least one helper of some event remains, so the connection
                                // stays open.
                                if ((len > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
        }
        
        /// <summary>
        /// Third event on this connection point, with the same add and remove behaviour.
        /// </summary>
        public event IxleTro._ISoftManagerEvents_OnInstallFinishEventHandler OnInstallFinish
        {
            add
            {
                IxleTro._ISoftManagerEvents_SinkHelper sinkHelper;
                int cookie;
                sinkHelper = null;
                cookie = 0;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new IxleTro._ISoftManagerEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Sets only the install-finish delegate, so this helper matches only in the
                    // install-finish remove.
                    sinkHelper.m_OnInstallFinishDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
            remove
            {
                int len;
                int i;
                IxleTro._ISoftManagerEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // len includes helpers of all three events; the connection point is
                        // released only when the matching helper was the only one.
                        len = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < len); i = (i + 1))
                        {
                            sinkHelper = ((IxleTro._ISoftManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnInstallFinishDelegate != null) 
                                        && sinkHelper.m_OnInstallFinishDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((len > 1))
                                {
                                    break;
                                }
                                // Releasing the connection point here and nulling both fields lets
                                // the next add of any event start over with Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
                return;
            }
        }
        
        /// <summary>
        /// Only the cast container is kept; connecting waits for the first add of any event.
        /// </summary>
        public _ISoftManagerEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            return;
        }
        
        /// <summary>
        /// Finalize is called by reflection here, and SuppressFinalize then keeps the runtime from
        /// queuing this object for finalization.
        /// </summary>
        public void Dispose()
        {
            // Reflection is needed to call the protected Object.Finalize from outside a finalizer;
            // the fields are left as they are by this body.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}
