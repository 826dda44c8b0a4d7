/*
 * Forwards the message-arrival and disconnect events of a COM source object to .NET handlers
 * through a single connection point. Each handler added gets its own sink helper, which is advised
 * on the connection point. The cookie that Advise returns is kept on that sink so the matching
 * remove can Unadvise it. The connection point is looked up on the first add and released when the
 * last sink of either event is removed, so a later add looks it up afresh. All four accessors
 * share one sink list and serialize on a lock taken on the provider instance.
 */
namespace IxleTro {
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    internal sealed partial class IConnectClientEvent_EventProvider: IConnectClientEvent_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init, so a source without the expected
        /// connection point fails on the first add rather than at construction.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per live subscription for both events together; its Count, not a per-event
        /// count, decides when the connection point is torn down.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add and again after the last remove; the add methods test it to
        /// decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the event interface named by the GUID below and starts
        /// an empty sink list. With the ComTypes signature a failed lookup throws, leaving both
        /// fields null so the next add tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            System.Guid tmpGuid = new System.Guid(new byte[] {
                        23,
                        93,
                        194,
                        207,
                        120,
                        92,
                        69,
                        79,
                        128,
                        3,
                        221,
                        82,
                        141,
                        140,
                        81,
                        251});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// A fresh sink is advised on every call, so adding the same handler twice makes two
        /// subscriptions, and two removes are needed to drop both. If Advise throws, the new sink
        /// never enters the list.
        /// </summary>
        public void add_OnClientMessageArrivalEvent(IConnectClientEvent_OnClientMessageArrivalEventEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IConnectClientEvent_SinkHelper eventSinkHelper = new IConnectClientEvent_SinkHelper();
                int cookieInt;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookieInt);
                eventSinkHelper.m_dwCookie = cookieInt;
                eventSinkHelper.m_OnClientMessageArrivalEventDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unadvises and drops only the first sink whose arrival delegate equals the handler; an
        /// unknown handler, or a list that is null because nothing is subscribed, changes nothing.
        /// Delegate equality compares target and method, so a new delegate built from the same
        /// method and instance still matches.
        /// </summary>
        public void remove_OnClientMessageArrivalEvent(IConnectClientEvent_OnClientMessageArrivalEventEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // count is read once and covers both events. The loop breaks straight after
                    // RemoveAt, so the indices shifted by the removal are never read.
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((i < count))
                    {
                        do
                        {
                            IConnectClientEvent_SinkHelper eventSinkHelper = ((IConnectClientEvent_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_OnClientMessageArrivalEventDelegate != null) 
                                        && (eventSinkHelper.m_OnClientMessageArrivalEventDelegate.Equals(eventHandler) != false)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // count > 1 means sinks of either event remain. Example: one
                                // arrival and one disconnect handler give count 2, so removing the
                                // arrival handler keeps the connection point; removing the
                                // disconnect handler next sees count 1 and tears it down.
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    // Releasing the connection point and nulling both fields
                                    // returns the provider to its unsubscribed state, so the next
                                    // add runs Init again.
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
        /// Follows the arrival add step for step, but sets only the disconnect delegate, so the
        /// arrival remove never matches this sink.
        /// </summary>
        public void add_OnClientDisconnectEvent(IConnectClientEvent_OnClientDisconnectEventEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IConnectClientEvent_SinkHelper eventSinkHelper = new IConnectClientEvent_SinkHelper();
                int cookieInt;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookieInt);
                eventSinkHelper.m_dwCookie = cookieInt;
                eventSinkHelper.m_OnClientDisconnectEventDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the disconnect delegate field; teardown still depends on the count of all
        /// sinks, not just disconnect ones.
        /// </summary>
        public void remove_OnClientDisconnectEvent(IConnectClientEvent_OnClientDisconnectEventEventHandler eventHandler)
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
                            IConnectClientEvent_SinkHelper eventSinkHelper = ((IConnectClientEvent_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_OnClientDisconnectEventDelegate != null) 
                                        && (eventSinkHelper.m_OnClientDisconnectEventDelegate.Equals(eventHandler) != false)))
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
        /// The cast throws if the object does not implement IConnectionPointContainer; no other COM
        /// call happens until the first add.
        /// </summary>
        public IConnectClientEvent_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        /// <summary>
        /// MethodInfo.Invoke dispatches virtual methods, so any Finalize override of this type runs
        /// here; SuppressFinalize then keeps the garbage collector from running it a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
