namespace IxleTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed event view of a source interface: adding a handler goes through the event provider,
    /// which advises a sink helper on the connection point.
    /// </summary>
    [ComEventInterface(typeof(ICommunicatorEvent), typeof(ICommunicatorEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ICommunicatorEvent_Event
    {
        /// <summary>
        /// Adding a handler connects to the native object's connection point through the event
        /// provider, and removing it disconnects. These event names, spelling as it stands, must
        /// match the provider, which implements this interface.
        /// </summary>
        event ICommunicatorEvent_OnWebLoginEventEventHandler OnWebLoginEvent;
        event ICommunicatorEvent_OnCommLoginEventEventHandler OnCommLoginEvent;
        event ICommunicatorEvent_OnMessageSendFailureEventEventHandler OnMessageSendFailureEvent;
        event ICommunicatorEvent_OnMessageRecieveEventEventHandler OnMessageRecieveEvent;
        event ICommunicatorEvent_OnCustomMessageRecieveEventEventHandler OnCustomMessageRecieveEvent;
        event ICommunicatorEvent_OnFileRecievedEventEventHandler OnFileRecievedEvent;
        event ICommunicatorEvent_OnRemoteSessionRequestEventEventHandler OnRemoteSessionRequestEvent;
        event ICommunicatorEvent_OnRemoteInvokeRequestEventEventHandler OnRemoteInvokeRequestEvent;
        event ICommunicatorEvent_OnUserStatusChangeEventEventHandler OnUserStatusChangeEvent;
        event ICommunicatorEvent_OnPluginUIMessageEventEventHandler OnPluginUIMessageEvent;
        event ICommunicatorEvent_OnLoginStatusChangeEventEventHandler OnLoginStatusChangeEvent;
        event ICommunicatorEvent_OnConnectChangeEventEventHandler OnConnectChangeEvent;
    }

    /// <summary>
    /// The sink helper forwards the source method's arguments to the delegate one to one. Parameter
    /// order and types must therefore match the source interface exactly. The first argument is the
    /// firing object, so one handler can serve several communicators.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICommunicatorEvent_OnWebLoginEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In] bool success, [In, MarshalAs(UnmanagedType.BStr)] string info);

    /// <summary>
    /// result, status and err are raw 32-bit values, and the signature gives them no enum.
    /// Interpret them only against the native side's own codes.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICommunicatorEvent_OnCommLoginEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In] int result, [In] int status, [In, MarshalAs(UnmanagedType.BStr)] string info, [In, MarshalAs(UnmanagedType.BStr)] string extra, [In] int err);

    /// <summary>
    /// The error object arrives as CMessageError. Its members are reached through IMessageError,
    /// whose numbering starts at DispId 2.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICommunicatorEvent_OnMessageSendFailureEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string message, [In, MarshalAs(UnmanagedType.Interface)] CMessageError error);

    /// <summary>
    /// flag and the other bool parameters arrive as VARIANT_BOOL and are mapped to a managed bool
    /// before the handler runs.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICommunicatorEvent_OnMessageRecieveEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string message, [In] bool flag, [In, MarshalAs(UnmanagedType.BStr)] string info);

    [ComVisible(false)]
    public delegate void ICommunicatorEvent_OnCustomMessageRecieveEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string message);

    [ComVisible(false)]
    public delegate void ICommunicatorEvent_OnFileRecievedEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.Interface)] CSimpleFileTransfer transfer);

    [ComVisible(false)]
    public delegate void ICommunicatorEvent_OnRemoteSessionRequestEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string PluginId, [In, MarshalAs(UnmanagedType.BStr)] string param, [In, MarshalAs(UnmanagedType.Interface)] CRemoteSessionHelper remotehelper);

    /// <summary>
    /// The CLocalInvoke passed here is the same type that ILocalInvokeEvent handlers receive as
    /// their sender.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICommunicatorEvent_OnRemoteInvokeRequestEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Interface)] CLocalInvoke invoke);

    [ComVisible(false)]
    public delegate void ICommunicatorEvent_OnUserStatusChangeEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In] bool online, [In] int status);

    [ComVisible(false)]
    public delegate void ICommunicatorEvent_OnPluginUIMessageEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string PluginId, [In, MarshalAs(UnmanagedType.BStr)] string message);

    /// <summary>
    /// The signature has no userId, so this event reports on the signed-in session itself rather
    /// than on a contact.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICommunicatorEvent_OnLoginStatusChangeEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In] bool online, [In] int status, [In] int err);

    [ComVisible(false)]
    public delegate void ICommunicatorEvent_OnConnectChangeEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string info, [In] bool connected, [In] int err);

    /// <summary>
    /// ComVisible(false) keeps this and the delegates out of COM exports, and FHidden hides them in
    /// type-library views. They serve managed callers only.
    /// </summary>
    [ComEventInterface(typeof(IConnectClientEvent), typeof(IConnectClientEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IConnectClientEvent_Event
    {
        event IConnectClientEvent_OnClientMessageArrivalEventEventHandler OnClientMessageArrivalEvent;
        event IConnectClientEvent_OnClientDisconnectEventEventHandler OnClientDisconnectEvent;
    }

    [ComVisible(false)]
    public delegate void IConnectClientEvent_OnClientMessageArrivalEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CConnectClient client, [In, MarshalAs(UnmanagedType.BStr)] string message);

    [ComVisible(false)]
    public delegate void IConnectClientEvent_OnClientDisconnectEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CConnectClient client);

    [ComEventInterface(typeof(IEvsaVikConnectServiceEvent), typeof(IEvsaVikConnectServiceEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IEvsaVikConnectServiceEvent_Event
    {
        event IEvsaVikConnectServiceEvent_OnClientConnectedEventHandler OnClientConnected;
        event IEvsaVikConnectServiceEvent_OnServerDisconnectEventHandler OnServerDisconnect;
    }

    /// <summary>
    /// The new client arrives as CConnectClient, the same type that IConnectClientEvent handlers
    /// receive as their sender.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEvsaVikConnectServiceEvent_OnClientConnectedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CConnectClient client);

    /// <summary>
    /// The delegate has no arguments, so a handler shared by several services cannot tell which one
    /// fired it. Attach a separate handler to each service when that matters.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEvsaVikConnectServiceEvent_OnServerDisconnectEventHandler();

    [ComEventInterface(typeof(IFileTransferSessionEvent), typeof(IFileTransferSessionEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IFileTransferSessionEvent_Event
    {
        event IFileTransferSessionEvent_OnFileTransferProgressEventHandler OnFileTransferProgress;
        event IFileTransferSessionEvent_OnFileTransferStatusChangeEventHandler OnFileTransferStatusChange;
    }

    /// <summary>
    /// transferId lets one handler tell apart several transfers reported by the same object.
    /// progress and total are 32-bit signed values.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFileTransferSessionEvent_OnFileTransferProgressEventHandler([In, MarshalAs(UnmanagedType.Interface)] CSimpleFileTransfer transfer, [In] int transferId, [In] int progress, [In] int total);

    /// <summary>
    /// FileTransferError is passed as its underlying integer value, so values the enum does not
    /// name reach the handler unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFileTransferSessionEvent_OnFileTransferStatusChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] CSimpleFileTransfer transfer, [In] int transferId, [In] bool success, [In] FileTransferError error);

    [ComEventInterface(typeof(ILocalInvokeEvent), typeof(ILocalInvokeEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILocalInvokeEvent_Event
    {
        event ILocalInvokeEvent_OnLocalInvokeBeginEventEventHandler OnLocalInvokeBeginEvent;
        event ILocalInvokeEvent_OnLocalInvokeProgressEventEventHandler OnLocalInvokeProgressEvent;
        event ILocalInvokeEvent_OnLocalInvokeEndEventEventHandler OnLocalInvokeEndEvent;
        event ILocalInvokeEvent_OnLocalInvokeSessionStatusChangeEventHandler OnLocalInvokeSessionStatusChange;
    }

    [ComVisible(false)]
    public delegate void ILocalInvokeEvent_OnLocalInvokeBeginEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CLocalInvoke invoke, [In, MarshalAs(UnmanagedType.BStr)] string name);

    [ComVisible(false)]
    public delegate void ILocalInvokeEvent_OnLocalInvokeProgressEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CLocalInvoke invoke, [In, MarshalAs(UnmanagedType.BStr)] string name, [In] int progress);

    [ComVisible(false)]
    public delegate void ILocalInvokeEvent_OnLocalInvokeEndEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CLocalInvoke invoke, [In, MarshalAs(UnmanagedType.BStr)] string name, [In] bool success);

    /// <summary>
    /// RemoteSessionCommand travels as its underlying integer, and status is a raw 32-bit value
    /// with no enum in the signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILocalInvokeEvent_OnLocalInvokeSessionStatusChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] CLocalInvoke invoke, [In] RemoteSessionCommand command, [In] int status);

    [ComEventInterface(typeof(IRemoteInvokeEvent), typeof(IRemoteInvokeEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRemoteInvokeEvent_Event
    {
        event IRemoteInvokeEvent_OnRemoteInvokeEventEventHandler OnRemoteInvokeEvent;
        event IRemoteInvokeEvent_OnRemoteInvokeProgressEventEventHandler OnRemoteInvokeProgressEvent;
        event IRemoteInvokeEvent_OnRemoteInvokeStatusEventEventHandler OnRemoteInvokeStatusEvent;
        event IRemoteInvokeEvent_OnRemoteInvokeStreamEventEventHandler OnRemoteInvokeStreamEvent;
    }

    [ComVisible(false)]
    public delegate void IRemoteInvokeEvent_OnRemoteInvokeEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CRemoteInvoke invoke, [In, MarshalAs(UnmanagedType.BStr)] string MethodName, [In] bool success, [In] int err, [In, MarshalAs(UnmanagedType.BStr)] string result);

    [ComVisible(false)]
    public delegate void IRemoteInvokeEvent_OnRemoteInvokeStatusEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CRemoteInvoke invoke, [In, MarshalAs(UnmanagedType.BStr)] string MethodName, [In, MarshalAs(UnmanagedType.BStr)] string status);

    /// <summary>
    /// data is a by-reference VARIANT. A value the handler assigns to it is marshaled back to the
    /// native caller when the handler returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRemoteInvokeEvent_OnRemoteInvokeStreamEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CRemoteInvoke invoke, [In, MarshalAs(UnmanagedType.BStr)] string MethodName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object data);

    [ComEventInterface(typeof(_ICheckModuleInvokeEvents), typeof(_ICheckModuleInvokeEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ICheckModuleInvokeEvents_Event
    {
        event _ICheckModuleInvokeEvents_OnCheckModuleInvokeProgressEventEventHandler OnCheckModuleInvokeProgressEvent;
        event _ICheckModuleInvokeEvents_OnCheckModuleInvokeEventEventHandler OnCheckModuleInvokeEvent;
        event _ICheckModuleInvokeEvents_OnCheckModuleInvokeStatusEventEventHandler OnCheckModuleInvokeStatusEvent;
    }

    /// <summary>
    /// These delegates carry no sender argument. A handler attached to several objects can tell
    /// them apart only by name.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICheckModuleInvokeEvents_OnCheckModuleInvokeProgressEventEventHandler([In, MarshalAs(UnmanagedType.BStr)] string name, [In] int progress);

    [ComVisible(false)]
    public delegate void _ICheckModuleInvokeEvents_OnCheckModuleInvokeEventEventHandler([In, MarshalAs(UnmanagedType.BStr)] string name, [In] bool success, [In, MarshalAs(UnmanagedType.BStr)] string result);

    [ComVisible(false)]
    public delegate void _ICheckModuleInvokeEvents_OnCheckModuleInvokeStatusEventEventHandler([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string status);

    [ComEventInterface(typeof(_IRemoteCallProxyEvents), typeof(_IRemoteCallProxyEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IRemoteCallProxyEvents_Event
    {
        event _IRemoteCallProxyEvents_OnRemoteCallEventEventHandler OnRemoteCallEvent;
    }

    /// <summary>
    /// The delegate carries no sender. The only context is name, success and the result string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRemoteCallProxyEvents_OnRemoteCallEventEventHandler([In, MarshalAs(UnmanagedType.BStr)] string name, [In] bool success, [In, MarshalAs(UnmanagedType.BStr)] string result);

    [ComEventInterface(typeof(IRemoteInvokeSessionEvent), typeof(IRemoteInvokeSessionEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRemoteInvokeSessionEvent_Event
    {
        event IRemoteInvokeSessionEvent_OnRemoteInvokeSessionStatusChangeEventHandler OnRemoteInvokeSessionStatusChange;
    }

    [ComEventInterface(typeof(IRemoteSessionHelperEvent), typeof(IRemoteSessionHelperEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRemoteSessionHelperEvent_Event
    {
        event IRemoteSessionHelperEvent_OnRemoteSessionHelperStatusChangeEventHandler OnRemoteSessionHelperStatusChange;
    }

    [ComEventInterface(typeof(IUpdateEvent), typeof(IUpdateEvent_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IUpdateEvent_Event
    {
        event IUpdateEvent_OnUpdateEventEventHandler OnUpdateEvent;
    }

    /// <summary>
    /// Type is a raw 32-bit value, and force arrives as a VARIANT_BOOL mapped to bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void IUpdateEvent_OnUpdateEventEventHandler([In] int Type, [In] bool success, [In, MarshalAs(UnmanagedType.BStr)] string Version, [In] bool force);

    [ComEventInterface(typeof(_ISoftManagerEvents), typeof(_ISoftManagerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ISoftManagerEvents_Event
    {
        event _ISoftManagerEvents_OnDownloadProgressEventHandler OnDownloadProgress;
        event _ISoftManagerEvents_OnDownloadFinishEventHandler OnDownloadFinish;
        event _ISoftManagerEvents_OnInstallFinishEventHandler OnInstallFinish;
    }

    /// <summary>
    /// fsize and procsize are 32-bit signed values, and the delegate carries no sender argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISoftManagerEvents_OnDownloadProgressEventHandler([In, MarshalAs(UnmanagedType.BStr)] string name, [In] int fsize, [In] int procsize);

    [ComVisible(false)]
    public delegate void _ISoftManagerEvents_OnDownloadFinishEventHandler([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool result);

    [ComEventInterface(typeof(_ISystemMonitorEvents), typeof(_ISystemMonitorEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ISystemMonitorEvents_Event
    {
        event _ISystemMonitorEvents_MonitorEventEventHandler MonitorEvent;
    }

    /// <summary>
    /// MonitorAction is passed as its underlying integer value. The handler gets no sender, only
    /// the action and the info string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISystemMonitorEvents_MonitorEventEventHandler([In] MonitorAction action, [In, MarshalAs(UnmanagedType.BStr)] string info);
}
