namespace IxleTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The providers whose add_/remove_ methods carry the subscription logic implement their
    /// _Event interface here by forwarding to those methods. The finalizer of every provider,
    /// which Dispose also reaches, unadvises the sinks still listed and releases the connection
    /// point, as the remove of the last handler does.
    /// </summary>
    internal sealed partial class ICommunicatorEvent_EventProvider
    {
        /// <summary>
        /// Explicit interface events must declare their own add and remove. Forwarding both to
        /// add_/remove_ gives callers holding the _Event interface the same subscription path as
        /// callers holding the class.
        /// </summary>
        event ICommunicatorEvent_OnWebLoginEventEventHandler ICommunicatorEvent_Event.OnWebLoginEvent { add { add_OnWebLoginEvent(value); } remove { remove_OnWebLoginEvent(value); } }
        event ICommunicatorEvent_OnCommLoginEventEventHandler ICommunicatorEvent_Event.OnCommLoginEvent { add { add_OnCommLoginEvent(value); } remove { remove_OnCommLoginEvent(value); } }
        event ICommunicatorEvent_OnMessageSendFailureEventEventHandler ICommunicatorEvent_Event.OnMessageSendFailureEvent { add { add_OnMessageSendFailureEvent(value); } remove { remove_OnMessageSendFailureEvent(value); } }
        event ICommunicatorEvent_OnMessageRecieveEventEventHandler ICommunicatorEvent_Event.OnMessageRecieveEvent { add { add_OnMessageRecieveEvent(value); } remove { remove_OnMessageRecieveEvent(value); } }
        event ICommunicatorEvent_OnCustomMessageRecieveEventEventHandler ICommunicatorEvent_Event.OnCustomMessageRecieveEvent { add { add_OnCustomMessageRecieveEvent(value); } remove { remove_OnCustomMessageRecieveEvent(value); } }
        event ICommunicatorEvent_OnFileRecievedEventEventHandler ICommunicatorEvent_Event.OnFileRecievedEvent { add { add_OnFileRecievedEvent(value); } remove { remove_OnFileRecievedEvent(value); } }
        event ICommunicatorEvent_OnRemoteSessionRequestEventEventHandler ICommunicatorEvent_Event.OnRemoteSessionRequestEvent { add { add_OnRemoteSessionRequestEvent(value); } remove { remove_OnRemoteSessionRequestEvent(value); } }
        event ICommunicatorEvent_OnRemoteInvokeRequestEventEventHandler ICommunicatorEvent_Event.OnRemoteInvokeRequestEvent { add { add_OnRemoteInvokeRequestEvent(value); } remove { remove_OnRemoteInvokeRequestEvent(value); } }
        event ICommunicatorEvent_OnUserStatusChangeEventEventHandler ICommunicatorEvent_Event.OnUserStatusChangeEvent { add { add_OnUserStatusChangeEvent(value); } remove { remove_OnUserStatusChangeEvent(value); } }
        event ICommunicatorEvent_OnPluginUIMessageEventEventHandler ICommunicatorEvent_Event.OnPluginUIMessageEvent { add { add_OnPluginUIMessageEvent(value); } remove { remove_OnPluginUIMessageEvent(value); } }
        event ICommunicatorEvent_OnLoginStatusChangeEventEventHandler ICommunicatorEvent_Event.OnLoginStatusChangeEvent { add { add_OnLoginStatusChangeEvent(value); } remove { remove_OnLoginStatusChangeEvent(value); } }
        event ICommunicatorEvent_OnConnectChangeEventEventHandler ICommunicatorEvent_Event.OnConnectChangeEvent { add { add_OnConnectChangeEvent(value); } remove { remove_OnConnectChangeEvent(value); } }

        /// <summary>
        /// Runs from the GC, or on the calling thread when Dispose invokes it. With no connection
        /// point held it does nothing, so running it a second time changes nothing.
        /// </summary>
        ~ICommunicatorEvent_EventProvider()
        {
            // Locks the instance itself, so teardown waits for any thread that holds this object's
            // monitor.
            lock (this) {
                // A server that is already gone makes Unadvise throw; the finalizer must not.
                try {
                    if (m_ConnectionPoint != null) {
                        // Each listed helper carries the cookie from its own Advise, so every sink
                        // gets its own Unadvise.
                        foreach (ICommunicatorEvent_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Released after the loop because each Unadvise is called through this
                        // connection point.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        // Clearing the field is what makes a later run skip the whole block.
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }

    internal sealed partial class IConnectClientEvent_EventProvider
    {
        event IConnectClientEvent_OnClientMessageArrivalEventEventHandler IConnectClientEvent_Event.OnClientMessageArrivalEvent { add { add_OnClientMessageArrivalEvent(value); } remove { remove_OnClientMessageArrivalEvent(value); } }
        event IConnectClientEvent_OnClientDisconnectEventEventHandler IConnectClientEvent_Event.OnClientDisconnectEvent { add { add_OnClientDisconnectEvent(value); } remove { remove_OnClientDisconnectEvent(value); } }

        ~IConnectClientEvent_EventProvider()
        {
            lock (this) {
                // A server that is already gone makes Unadvise throw; the finalizer must not.
                try {
                    // After a Dispose the field is already null, so a repeated call skips the
                    // block.
                    if (m_ConnectionPoint != null) {
                        foreach (IConnectClientEvent_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // ReleaseComObject decrements the count on the runtime callable wrapper.
                        // The next line drops the reference so the released wrapper is not touched
                        // again.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }

    internal sealed partial class IEvsaVikConnectServiceEvent_EventProvider
    {
        event IEvsaVikConnectServiceEvent_OnClientConnectedEventHandler IEvsaVikConnectServiceEvent_Event.OnClientConnected { add { add_OnClientConnected(value); } remove { remove_OnClientConnected(value); } }
        event IEvsaVikConnectServiceEvent_OnServerDisconnectEventHandler IEvsaVikConnectServiceEvent_Event.OnServerDisconnect { add { add_OnServerDisconnect(value); } remove { remove_OnServerDisconnect(value); } }

        ~IEvsaVikConnectServiceEvent_EventProvider()
        {
            lock (this) {
                // A server that is already gone makes Unadvise throw; the finalizer must not.
                try {
                    // Nothing here tracks which event each sink served. Every listed sink is
                    // unadvised alike.
                    if (m_ConnectionPoint != null) {
                        foreach (IEvsaVikConnectServiceEvent_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }

    internal sealed partial class IFileTransferSessionEvent_EventProvider
    {
        /// <summary>
        /// No forwarding members are needed here. The public events in the other part of this class
        /// implement IFileTransferSessionEvent_Event directly.
        /// </summary>
        ~IFileTransferSessionEvent_EventProvider()
        {
            // This is the same monitor that the add and remove accessors take with
            // Monitor.Enter(this), so teardown cannot run in the middle of a subscription change.
            lock (this) {
                // A server that is already gone makes Unadvise throw; the finalizer must not.
                try {
                    // Null both before the first add and after the last remove, since remove
                    // releases and clears the connection point itself.
                    if (m_ConnectionPoint != null) {
                        // Init assigns the list right after the connection point, so the list is
                        // not null when this loop is reached.
                        foreach (IFileTransferSessionEvent_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // With both fields null, an add made after this point goes through Init
                        // again and reconnects.
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }

    internal sealed partial class ILocalInvokeEvent_EventProvider
    {
        /// <summary>
        /// Like the file-transfer provider, the four public events in the other part implement
        /// ILocalInvokeEvent_Event directly.
        /// </summary>
        ~ILocalInvokeEvent_EventProvider()
        {
            lock (this) {
                // A server that is already gone makes Unadvise throw; the finalizer must not.
                try {
                    // A helper whose Advise threw was never listed, so it is not unadvised here.
                    if (m_ConnectionPoint != null) {
                        foreach (ILocalInvokeEvent_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }

    internal sealed partial class IRemoteInvokeEvent_EventProvider
    {
        event IRemoteInvokeEvent_OnRemoteInvokeEventEventHandler IRemoteInvokeEvent_Event.OnRemoteInvokeEvent { add { add_OnRemoteInvokeEvent(value); } remove { remove_OnRemoteInvokeEvent(value); } }
        event IRemoteInvokeEvent_OnRemoteInvokeProgressEventEventHandler IRemoteInvokeEvent_Event.OnRemoteInvokeProgressEvent { add { add_OnRemoteInvokeProgressEvent(value); } remove { remove_OnRemoteInvokeProgressEvent(value); } }
        event IRemoteInvokeEvent_OnRemoteInvokeStatusEventEventHandler IRemoteInvokeEvent_Event.OnRemoteInvokeStatusEvent { add { add_OnRemoteInvokeStatusEvent(value); } remove { remove_OnRemoteInvokeStatusEvent(value); } }
        event IRemoteInvokeEvent_OnRemoteInvokeStreamEventEventHandler IRemoteInvokeEvent_Event.OnRemoteInvokeStreamEvent { add { add_OnRemoteInvokeStreamEvent(value); } remove { remove_OnRemoteInvokeStreamEvent(value); } }

        ~IRemoteInvokeEvent_EventProvider()
        {
            lock (this) {
                // A server that is already gone makes Unadvise throw; the finalizer must not.
                try {
                    if (m_ConnectionPoint != null) {
                        // An empty list skips the loop but still reaches the release below.
                        foreach (IRemoteInvokeEvent_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }

    internal sealed partial class _ICheckModuleInvokeEvents_EventProvider
    {
        event _ICheckModuleInvokeEvents_OnCheckModuleInvokeProgressEventEventHandler _ICheckModuleInvokeEvents_Event.OnCheckModuleInvokeProgressEvent { add { add_OnCheckModuleInvokeProgressEvent(value); } remove { remove_OnCheckModuleInvokeProgressEvent(value); } }
        event _ICheckModuleInvokeEvents_OnCheckModuleInvokeEventEventHandler _ICheckModuleInvokeEvents_Event.OnCheckModuleInvokeEvent { add { add_OnCheckModuleInvokeEvent(value); } remove { remove_OnCheckModuleInvokeEvent(value); } }
        event _ICheckModuleInvokeEvents_OnCheckModuleInvokeStatusEventEventHandler _ICheckModuleInvokeEvents_Event.OnCheckModuleInvokeStatusEvent { add { add_OnCheckModuleInvokeStatusEvent(value); } remove { remove_OnCheckModuleInvokeStatusEvent(value); } }

        /// <summary>
        /// An exception from any Unadvise ends the block there. Later sinks, the release and the
        /// field resets are skipped, and the catch discards the exception.
        /// </summary>
        ~_ICheckModuleInvokeEvents_EventProvider()
        {
            lock (this) {
                // A server that is already gone makes Unadvise throw; the finalizer must not.
                try {
                    if (m_ConnectionPoint != null) {
                        foreach (_ICheckModuleInvokeEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }

    internal sealed partial class _IRemoteCallProxyEvents_EventProvider
    {
        event _IRemoteCallProxyEvents_OnRemoteCallEventEventHandler _IRemoteCallProxyEvents_Event.OnRemoteCallEvent { add { add_OnRemoteCallEvent(value); } remove { remove_OnRemoteCallEvent(value); } }

        ~_IRemoteCallProxyEvents_EventProvider()
        {
            lock (this) {
                // A server that is already gone makes Unadvise throw; the finalizer must not.
                try {
                    if (m_ConnectionPoint != null) {
                        foreach (_IRemoteCallProxyEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }

    internal sealed partial class IRemoteInvokeSessionEvent_EventProvider
    {
        event IRemoteInvokeSessionEvent_OnRemoteInvokeSessionStatusChangeEventHandler IRemoteInvokeSessionEvent_Event.OnRemoteInvokeSessionStatusChange { add { add_OnRemoteInvokeSessionStatusChange(value); } remove { remove_OnRemoteInvokeSessionStatusChange(value); } }

        ~IRemoteInvokeSessionEvent_EventProvider()
        {
            lock (this) {
                // A server that is already gone makes Unadvise throw; the finalizer must not.
                try {
                    if (m_ConnectionPoint != null) {
                        foreach (IRemoteInvokeSessionEvent_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }

    internal sealed partial class IRemoteSessionHelperEvent_EventProvider
    {
        event IRemoteSessionHelperEvent_OnRemoteSessionHelperStatusChangeEventHandler IRemoteSessionHelperEvent_Event.OnRemoteSessionHelperStatusChange { add { add_OnRemoteSessionHelperStatusChange(value); } remove { remove_OnRemoteSessionHelperStatusChange(value); } }

        ~IRemoteSessionHelperEvent_EventProvider()
        {
            lock (this) {
                // A server that is already gone makes Unadvise throw; the finalizer must not.
                try {
                    if (m_ConnectionPoint != null) {
                        foreach (IRemoteSessionHelperEvent_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }

    internal sealed partial class IUpdateEvent_EventProvider
    {
        event IUpdateEvent_OnUpdateEventEventHandler IUpdateEvent_Event.OnUpdateEvent { add { add_OnUpdateEvent(value); } remove { remove_OnUpdateEvent(value); } }

        ~IUpdateEvent_EventProvider()
        {
            lock (this) {
                // A server that is already gone makes Unadvise throw; the finalizer must not.
                try {
                    if (m_ConnectionPoint != null) {
                        // Cookies only have meaning to this connection point, and they are passed
                        // back unchanged.
                        foreach (IUpdateEvent_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }

    internal sealed partial class _ISoftManagerEvents_EventProvider
    {
        /// <summary>
        /// The three public events in the other part implement _ISoftManagerEvents_Event directly,
        /// so no forwarding is declared here.
        /// </summary>
        ~_ISoftManagerEvents_EventProvider()
        {
            lock (this) {
                // A server that is already gone makes Unadvise throw; the finalizer must not.
                try {
                    if (m_ConnectionPoint != null) {
                        foreach (_ISoftManagerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Only the connection point is released. The container field stays set.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }

    internal sealed partial class _ISystemMonitorEvents_EventProvider
    {
        event _ISystemMonitorEvents_MonitorEventEventHandler _ISystemMonitorEvents_Event.MonitorEvent { add { add_MonitorEvent(value); } remove { remove_MonitorEvent(value); } }

        ~_ISystemMonitorEvents_EventProvider()
        {
            lock (this) {
                // A server that is already gone makes Unadvise throw; the finalizer must not.
                try {
                    if (m_ConnectionPoint != null) {
                        foreach (_ISystemMonitorEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }
}
