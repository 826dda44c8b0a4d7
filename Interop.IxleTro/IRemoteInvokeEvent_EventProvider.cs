/*
 * Lets .NET code subscribe to the call, progress, status and stream events of a COM source. The
 * connection point is found on the first add of any of the four events, and one sink helper is
 * advised per handler. Each remove looks only at the delegate field of its own event, Unadvises
 * the first match using the stored cookie, and drops it from the shared list. When that list held
 * just the sink being removed, the connection point is released and both fields are cleared, so a
 * later add starts again from Init. Removing a handler that was never added changes nothing.
 */
namespace IxleTro {
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    internal sealed partial class IRemoteInvokeEvent_EventProvider: IRemoteInvokeEvent_Event, System.IDisposable
    {
        /// <summary>
        /// Exposes the four remote-invoke events of a COM source through one connection point. Each
        /// handler, whatever its event, gets its own sink helper and cookie in a single shared
        /// list.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per live subscription across all four events. It is null exactly
        /// when m_ConnectionPoint is null, because Init sets both and the last remove clears both.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null both before the first add and after the last remove; each add method tests this
        /// field, not the list, to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the event interface identified by the GUID below and
        /// creates an empty sink list. With the ComTypes signature a failed lookup throws, so no
        /// field is assigned and a later add retries the lookup.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            System.Guid tmpGuid = new System.Guid(new byte[] {
                        203,
                        191,
                        98,
                        88,
                        149,
                        111,
                        25,
                        72,
                        188,
                        251,
                        166,
                        76,
                        44,
                        89,
                        6,
                        117});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Each call advises a new sink, even for a handler that is already subscribed, so a
        /// handler added twice receives two cookies and needs two removes to be dropped fully.
        /// </summary>
        public void add_OnRemoteInvokeEvent(IRemoteInvokeEvent_OnRemoteInvokeEventEventHandler eventHandler)
        {
            // Every add and remove on this provider takes this lock, because all four events share
            // the sink list and the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // The sink is advised before its delegate is stored, and it is listed only after
                // Advise returns. If Advise throws, the sink never enters the list and no remove
                // can find it.
                IRemoteInvokeEvent_SinkHelper eventSinkHelper = new IRemoteInvokeEvent_SinkHelper();
                int cookieInt;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookieInt);
                eventSinkHelper.m_dwCookie = cookieInt;
                // Only this event's field is set on the new sink. The other three stay null, so the
                // remove methods for other events skip this sink.
                eventSinkHelper.m_OnRemoteInvokeEventDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes at most one subscription: the first sink whose call-event delegate equals the
        /// handler. Delegate equality compares target and method, so an equivalent delegate built
        /// again from the same instance method still matches. A null list means nothing is
        /// subscribed, and the method returns without any COM call.
        /// </summary>
        public void remove_OnRemoteInvokeEvent(IRemoteInvokeEvent_OnRemoteInvokeEventEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // count is the size of the list across all four events, read once before the
                    // loop. The loop stops right after RemoveAt, so indices shifted by the removal
                    // are never read.
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((i < count))
                    {
                        do
                        {
                            IRemoteInvokeEvent_SinkHelper eventSinkHelper = ((IRemoteInvokeEvent_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_OnRemoteInvokeEventDelegate != null) 
                                        && (eventSinkHelper.m_OnRemoteInvokeEventDelegate.Equals(eventHandler) != false)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // count > 1 means sinks of some event remain after this one.
                                // Example: one progress handler and one status handler give count
                                // 2, so removing the status handler leaves the connection point
                                // advised; removing the progress handler next sees count 1 and
                                // tears it down.
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    // Releasing the connection point and nulling both fields puts
                                    // the provider back to its state before any add, so the next
                                    // add of any event calls Init again.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Apart from the delegate field it fills, this matches the call-event add: Init on first
        /// use, then one advised sink and cookie per call.
        /// </summary>
        public void add_OnRemoteInvokeProgressEvent(IRemoteInvokeEvent_OnRemoteInvokeProgressEventEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRemoteInvokeEvent_SinkHelper eventSinkHelper = new IRemoteInvokeEvent_SinkHelper();
                int cookieInt;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookieInt);
                eventSinkHelper.m_dwCookie = cookieInt;
                eventSinkHelper.m_OnRemoteInvokeProgressEventDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the progress delegate field; teardown still depends on the total count of
        /// sinks for all events.
        /// </summary>
        public void remove_OnRemoteInvokeProgressEvent(IRemoteInvokeEvent_OnRemoteInvokeProgressEventEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((i < count))
                    {
                        do
                        {
                            IRemoteInvokeEvent_SinkHelper eventSinkHelper = ((IRemoteInvokeEvent_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_OnRemoteInvokeProgressEventDelegate != null) 
                                        && (eventSinkHelper.m_OnRemoteInvokeProgressEventDelegate.Equals(eventHandler) != false)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the handler in the status field only, so status removes are the only ones that
        /// can find this sink.
        /// </summary>
        public void add_OnRemoteInvokeStatusEvent(IRemoteInvokeEvent_OnRemoteInvokeStatusEventEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRemoteInvokeEvent_SinkHelper eventSinkHelper = new IRemoteInvokeEvent_SinkHelper();
                int cookieInt;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookieInt);
                eventSinkHelper.m_dwCookie = cookieInt;
                eventSinkHelper.m_OnRemoteInvokeStatusEventDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first status sink equal to the handler; sinks added for the other events are
        /// skipped because their status field is null.
        /// </summary>
        public void remove_OnRemoteInvokeStatusEvent(IRemoteInvokeEvent_OnRemoteInvokeStatusEventEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((i < count))
                    {
                        do
                        {
                            IRemoteInvokeEvent_SinkHelper eventSinkHelper = ((IRemoteInvokeEvent_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_OnRemoteInvokeStatusEventDelegate != null) 
                                        && (eventSinkHelper.m_OnRemoteInvokeStatusEventDelegate.Equals(eventHandler) != false)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Fills the stream field of a new sink; as with the other adds, repeated adds of one
        /// handler create separate subscriptions.
        /// </summary>
        public void add_OnRemoteInvokeStreamEvent(IRemoteInvokeEvent_OnRemoteInvokeStreamEventEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRemoteInvokeEvent_SinkHelper eventSinkHelper = new IRemoteInvokeEvent_SinkHelper();
                int cookieInt;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookieInt);
                eventSinkHelper.m_dwCookie = cookieInt;
                eventSinkHelper.m_OnRemoteInvokeStreamEventDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the stream delegate field. The connection point is released only if this sink
        /// was the last one in the list.
        /// </summary>
        public void remove_OnRemoteInvokeStreamEvent(IRemoteInvokeEvent_OnRemoteInvokeStreamEventEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((i < count))
                    {
                        do
                        {
                            IRemoteInvokeEvent_SinkHelper eventSinkHelper = ((IRemoteInvokeEvent_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_OnRemoteInvokeStreamEventDelegate != null) 
                                        && (eventSinkHelper.m_OnRemoteInvokeStreamEventDelegate.Equals(eventHandler) != false)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The cast throws if the object does not implement IConnectionPointContainer; no COM call
        /// is made until the first add.
        /// </summary>
        public IRemoteInvokeEvent_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        /// <summary>
        /// MethodInfo.Invoke dispatches virtual methods, so any Finalize override of this type runs
        /// here; SuppressFinalize then stops the garbage collector from running it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
