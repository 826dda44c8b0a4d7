/*
 * Defines sink objects that receive calls through the event interface each class implements and
 * pass every call, with its arguments unchanged, to a delegate held in a public field. Each
 * callback method checks only its own delegate, so whoever holds a sink chooses which events it
 * hears by filling or clearing those fields. Each class also carries a public integer field that
 * its constructor sets to zero and that code outside the class may set.
 */
using System.Runtime.InteropServices;

namespace IxleTro
{
    /// <summary>
    /// ClassInterfaceType.None keeps a class interface from being made for COM, so callers see this
    /// object only through the interface it implements; FHidden hides the type in type-library
    /// browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IUpdateEvent_SinkHelper : IUpdateEvent
    {
        /// <summary>
        /// Public so owning code can assign or clear it at any time; while null, events of this
        /// kind are dropped.
        /// </summary>
        public IUpdateEvent_OnUpdateEventEventHandler m_OnUpdateEventDelegate;
        /// <summary>
        /// The class never reads or changes this after construction; its meaning rests with the
        /// code that sets it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Runs the handler on the same thread, so it returns only after the handler has finished,
        /// and any exception the handler throws goes back to the code that called this method.
        /// </summary>
        public void OnUpdateEvent(int Type, bool success, string Version, bool force)
        {
            if (m_OnUpdateEventDelegate != null)
            {
                m_OnUpdateEventDelegate(Type, success, Version, force);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can make a sink; it starts with no handler,
        /// meaning every event is ignored until one is assigned.
        /// </summary>
        internal IUpdateEvent_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnUpdateEventDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICheckModuleInvokeEvents_SinkHelper : _ICheckModuleInvokeEvents
    {
        /// <summary>
        /// One delegate per callback method; each is checked on its own, so a sink can listen for
        /// progress events only and still take the other two calls without error.
        /// </summary>
        public _ICheckModuleInvokeEvents_OnCheckModuleInvokeProgressEventEventHandler m_OnCheckModuleInvokeProgressEventDelegate;
        public _ICheckModuleInvokeEvents_OnCheckModuleInvokeEventEventHandler m_OnCheckModuleInvokeEventDelegate;
        public _ICheckModuleInvokeEvents_OnCheckModuleInvokeStatusEventEventHandler m_OnCheckModuleInvokeStatusEventDelegate;
        public int m_dwCookie;

        public void OnCheckModuleInvokeProgressEvent(string name, int progress)
        {
            if (m_OnCheckModuleInvokeProgressEventDelegate != null)
            {
                m_OnCheckModuleInvokeProgressEventDelegate(name, progress);
            }
        }

        public void OnCheckModuleInvokeEvent(string name, bool success, string result)
        {
            if (m_OnCheckModuleInvokeEventDelegate != null)
            {
                m_OnCheckModuleInvokeEventDelegate(name, success, result);
            }
        }

        public void OnCheckModuleInvokeStatusEvent(string name, string status)
        {
            if (m_OnCheckModuleInvokeStatusEventDelegate != null)
            {
                m_OnCheckModuleInvokeStatusEventDelegate(name, status);
            }
        }

        /// <summary>
        /// All three handlers start null, so a new sink silently drops every call until its owner
        /// fills the fields it needs.
        /// </summary>
        internal _ICheckModuleInvokeEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnCheckModuleInvokeProgressEventDelegate = null;
            m_OnCheckModuleInvokeEventDelegate = null;
            m_OnCheckModuleInvokeStatusEventDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IRemoteCallProxyEvents_SinkHelper : _IRemoteCallProxyEvents
    {
        public _IRemoteCallProxyEvents_OnRemoteCallEventEventHandler m_OnRemoteCallEventDelegate;
        public int m_dwCookie;

        public void OnRemoteCallEvent(string name, bool success, string result)
        {
            // If this field is cleared while events still arrive, the check makes later calls do
            // nothing instead of failing.
            if (m_OnRemoteCallEventDelegate != null)
            {
                m_OnRemoteCallEventDelegate(name, success, result);
            }
        }

        internal _IRemoteCallProxyEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnRemoteCallEventDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IRemoteSessionHelperEvent_SinkHelper : IRemoteSessionHelperEvent
    {
        public IRemoteSessionHelperEvent_OnRemoteSessionHelperStatusChangeEventHandler m_OnRemoteSessionHelperStatusChangeDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The helper object, the status and the error code are passed on unchanged; this class
        /// does not interpret err.
        /// </summary>
        public void OnRemoteSessionHelperStatusChange(CRemoteSessionHelper remotehelper, RemoteSessionCommand Status, int err)
        {
            if (m_OnRemoteSessionHelperStatusChangeDelegate != null)
            {
                m_OnRemoteSessionHelperStatusChangeDelegate(remotehelper, Status, err);
            }
        }

        internal IRemoteSessionHelperEvent_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnRemoteSessionHelperStatusChangeDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISystemMonitorEvents_SinkHelper : _ISystemMonitorEvents
    {
        public _ISystemMonitorEvents_MonitorEventEventHandler m_MonitorEventDelegate;
        public int m_dwCookie;

        public void MonitorEvent(MonitorAction action, string info)
        {
            if (m_MonitorEventDelegate != null)
            {
                m_MonitorEventDelegate(action, info);
            }
        }

        internal _ISystemMonitorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_MonitorEventDelegate = null;
        }
    }

    /// <summary>
    /// Same attributes as the other sinks in a different order, which makes no difference to their
    /// effect.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IConnectClientEvent_SinkHelper : IConnectClientEvent
    {
        public IConnectClientEvent_OnClientMessageArrivalEventEventHandler m_OnClientMessageArrivalEventDelegate;
        public IConnectClientEvent_OnClientDisconnectEventEventHandler m_OnClientDisconnectEventDelegate;
        public int m_dwCookie;

        public void OnClientMessageArrivalEvent(CConnectClient client, string message)
        {
            if (m_OnClientMessageArrivalEventDelegate != null)
            {
                m_OnClientMessageArrivalEventDelegate(client, message);
            }
        }

        /// <summary>
        /// A disconnect reaches a handler only if one was assigned; the arrival and disconnect
        /// handlers do not depend on each other.
        /// </summary>
        public void OnClientDisconnectEvent(CConnectClient client)
        {
            if (m_OnClientDisconnectEventDelegate != null)
            {
                m_OnClientDisconnectEventDelegate(client);
            }
        }

        /// <summary>
        /// Both handlers start null, so messages and disconnects are ignored until assigned.
        /// </summary>
        internal IConnectClientEvent_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnClientMessageArrivalEventDelegate = null;
            m_OnClientDisconnectEventDelegate = null;
        }
    }
}
