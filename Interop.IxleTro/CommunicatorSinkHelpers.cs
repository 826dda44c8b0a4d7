/*
 * Adapts incoming event callbacks to .NET delegates. Each of the three sealed classes implements
 * one event interface, keeps one public delegate field per callback plus an integer cookie, and
 * forwards every callback's arguments unchanged and in the same order to the matching delegate.
 * Handlers are attached by assigning the public fields directly. A callback that arrives while its
 * field is null returns without doing anything. The internal constructors mean instances can only
 * be created inside this assembly, and each one starts with every delegate null and the cookie at
 * zero.
 */
namespace IxleTro
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM clients reach
    /// this object only through ICommunicatorEvent. FHidden marks the type as hidden in type
    /// library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICommunicatorEvent_SinkHelper : ICommunicatorEvent
    {
        /// <summary>
        /// Every handler field is public and is called directly by its callback. If a multicast
        /// delegate is assigned, all its targets run in invocation order. If one target throws, the
        /// later targets are skipped and the exception propagates out of the callback method.
        /// </summary>
        public ICommunicatorEvent_OnCommLoginEventEventHandler m_OnCommLoginEventDelegate;
        /// <summary>
        /// Set to zero by the constructor and never read or changed by any member of this class. It
        /// is plain storage that code outside the class can set and read.
        /// </summary>
        public int m_dwCookie;
        public ICommunicatorEvent_OnConnectChangeEventEventHandler m_OnConnectChangeEventDelegate;
        public ICommunicatorEvent_OnCustomMessageRecieveEventEventHandler m_OnCustomMessageRecieveEventDelegate;
        public ICommunicatorEvent_OnFileRecievedEventEventHandler m_OnFileRecievedEventDelegate;
        public ICommunicatorEvent_OnLoginStatusChangeEventEventHandler m_OnLoginStatusChangeEventDelegate;
        public ICommunicatorEvent_OnMessageRecieveEventEventHandler m_OnMessageRecieveEventDelegate;
        public ICommunicatorEvent_OnMessageSendFailureEventEventHandler m_OnMessageSendFailureEventDelegate;
        public ICommunicatorEvent_OnPluginUIMessageEventEventHandler m_OnPluginUIMessageEventDelegate;
        public ICommunicatorEvent_OnRemoteInvokeRequestEventEventHandler m_OnRemoteInvokeRequestEventDelegate;
        public ICommunicatorEvent_OnRemoteSessionRequestEventEventHandler m_OnRemoteSessionRequestEventDelegate;
        public ICommunicatorEvent_OnUserStatusChangeEventEventHandler m_OnUserStatusChangeEventDelegate;
        public ICommunicatorEvent_OnWebLoginEventEventHandler m_OnWebLoginEventDelegate;

        /// <summary>
        /// All seven arguments pass through in order. The integers result, status and err are not
        /// checked or translated here, so their meaning is defined entirely by the sender.
        /// </summary>
        public void OnCommLoginEvent(CCommunicator communicator, string userId, int result, int status, string info, string extra, int err)
        {
            // With no handler attached the event is silently dropped, and the sender gets no error
            // and no sign that nobody handled it.
            if (this.m_OnCommLoginEventDelegate != null)
            {
                this.m_OnCommLoginEventDelegate(communicator, userId, result, status, info, extra, err);
                return;
            }
        }

        /// <summary>
        /// connected and err are forwarded as separate values, so a handler sees a nonzero err even
        /// when connected is true, if the sender reports it that way.
        /// </summary>
        public void OnConnectChangeEvent(CCommunicator communicator, string userId, string info, bool connected, int err)
        {
            if (this.m_OnConnectChangeEventDelegate != null)
            {
                this.m_OnConnectChangeEventDelegate(communicator, userId, info, connected, err);
                return;
            }
        }

        public void OnCustomMessageRecieveEvent(CCommunicator communicator, string userId, string name, string message)
        {
            if (this.m_OnCustomMessageRecieveEventDelegate != null)
            {
                this.m_OnCustomMessageRecieveEventDelegate(communicator, userId, name, message);
                return;
            }
        }

        /// <summary>
        /// The CSimpleFileTransfer object is handed on as received, so the handler works with the
        /// same transfer instance the sender passed in.
        /// </summary>
        public void OnFileRecievedEvent(CCommunicator communicator, string userId, string FileName, CSimpleFileTransfer transfer)
        {
            if (this.m_OnFileRecievedEventDelegate != null)
            {
                this.m_OnFileRecievedEventDelegate(communicator, userId, FileName, transfer);
                return;
            }
        }

        /// <summary>
        /// Unlike most callbacks in this class, this one carries no userId. It reports only the
        /// online flag, a status code and an error code for the communicator itself.
        /// </summary>
        public void OnLoginStatusChangeEvent(CCommunicator communicator, bool online, int status, int err)
        {
            if (this.m_OnLoginStatusChangeEventDelegate != null)
            {
                this.m_OnLoginStatusChangeEventDelegate(communicator, online, status, err);
                return;
            }
        }

        public void OnMessageRecieveEvent(CCommunicator communicator, string userId, string message, bool flag, string info)
        {
            if (this.m_OnMessageRecieveEventDelegate != null)
            {
                this.m_OnMessageRecieveEventDelegate(communicator, userId, message, flag, info);
                return;
            }
        }

        /// <summary>
        /// The CMessageError instance is passed on as is, and the failed message text is forwarded
        /// alongside it.
        /// </summary>
        public void OnMessageSendFailureEvent(CCommunicator communicator, string userId, string message, CMessageError error)
        {
            if (this.m_OnMessageSendFailureEventDelegate != null)
            {
                this.m_OnMessageSendFailureEventDelegate(communicator, userId, message, error);
                return;
            }
        }

        public void OnPluginUIMessageEvent(CCommunicator communicator, string userId, string PluginId, string message)
        {
            if (this.m_OnPluginUIMessageEventDelegate != null)
            {
                this.m_OnPluginUIMessageEventDelegate(communicator, userId, PluginId, message);
                return;
            }
        }

        /// <summary>
        /// The CLocalInvoke object arrives with the request and is given to the handler unchanged.
        /// </summary>
        public void OnRemoteInvokeRequestEvent(CCommunicator communicator, string userId, string name, CLocalInvoke invoke)
        {
            if (this.m_OnRemoteInvokeRequestEventDelegate != null)
            {
                this.m_OnRemoteInvokeRequestEventDelegate(communicator, userId, name, invoke);
                return;
            }
        }

        /// <summary>
        /// Forwards five arguments, including the CRemoteSessionHelper instance, in exactly the
        /// order they arrived.
        /// </summary>
        public void OnRemoteSessionRequestEvent(CCommunicator communicator, string userId, string PluginId, string param, CRemoteSessionHelper remotehelper)
        {
            if (this.m_OnRemoteSessionRequestEventDelegate != null)
            {
                this.m_OnRemoteSessionRequestEventDelegate(communicator, userId, PluginId, param, remotehelper);
                return;
            }
        }

        public void OnUserStatusChangeEvent(CCommunicator communicator, string userId, bool online, int status)
        {
            if (this.m_OnUserStatusChangeEventDelegate != null)
            {
                this.m_OnUserStatusChangeEventDelegate(communicator, userId, online, status);
                return;
            }
        }

        /// <summary>
        /// success and info reach the handler unaltered. With no handler set, the result of the web
        /// login is discarded.
        /// </summary>
        public void OnWebLoginEvent(CCommunicator communicator, bool success, string info)
        {
            if (this.m_OnWebLoginEventDelegate != null)
            {
                this.m_OnWebLoginEventDelegate(communicator, success, info);
                return;
            }
        }

        /// <summary>
        /// Setting all twelve handler fields to null matches the default the runtime already gives
        /// them, so a fresh sink forwards nothing until handlers are assigned.
        /// </summary>
        internal ICommunicatorEvent_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnWebLoginEventDelegate = null;
            this.m_OnCommLoginEventDelegate = null;
            this.m_OnMessageSendFailureEventDelegate = null;
            this.m_OnMessageRecieveEventDelegate = null;
            this.m_OnCustomMessageRecieveEventDelegate = null;
            this.m_OnFileRecievedEventDelegate = null;
            this.m_OnRemoteSessionRequestEventDelegate = null;
            this.m_OnRemoteInvokeRequestEventDelegate = null;
            this.m_OnUserStatusChangeEventDelegate = null;
            this.m_OnPluginUIMessageEventDelegate = null;
            this.m_OnLoginStatusChangeEventDelegate = null;
            this.m_OnConnectChangeEventDelegate = null;
        }
    }

    /// <summary>
    /// Same attributes as the first sink: no generated class interface, and hidden in type library
    /// browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IEvsaVikConnectServiceEvent_SinkHelper : IEvsaVikConnectServiceEvent
    {
        /// <summary>
        /// Zero after construction. No member of this class uses it.
        /// </summary>
        public int m_dwCookie;
        public IEvsaVikConnectServiceEvent_OnClientConnectedEventHandler m_OnClientConnectedDelegate;
        public IEvsaVikConnectServiceEvent_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;

        /// <summary>
        /// The CConnectClient object is passed to the handler as received. If no handler is
        /// attached, the new client is simply not reported.
        /// </summary>
        public void OnClientConnected(CConnectClient client)
        {
            if (this.m_OnClientConnectedDelegate != null)
            {
                this.m_OnClientConnectedDelegate(client);
                return;
            }
        }

        /// <summary>
        /// Takes no arguments, so the handler learns only that the disconnect happened and nothing
        /// about its cause.
        /// </summary>
        public void OnServerDisconnect()
        {
            if (this.m_OnServerDisconnectDelegate != null)
            {
                this.m_OnServerDisconnectDelegate();
                return;
            }
        }

        /// <summary>
        /// Both handlers start null, so neither connection event is forwarded until a field is
        /// assigned.
        /// </summary>
        internal IEvsaVikConnectServiceEvent_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnClientConnectedDelegate = null;
            this.m_OnServerDisconnectDelegate = null;
        }
    }

    /// <summary>
    /// Third sink, with the same attributes, covering the remote invoke callbacks.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRemoteInvokeEvent_SinkHelper : IRemoteInvokeEvent
    {
        public IRemoteInvokeEvent_OnRemoteInvokeEventEventHandler m_OnRemoteInvokeEventDelegate;
        public IRemoteInvokeEvent_OnRemoteInvokeProgressEventEventHandler m_OnRemoteInvokeProgressEventDelegate;
        public IRemoteInvokeEvent_OnRemoteInvokeStatusEventEventHandler m_OnRemoteInvokeStatusEventDelegate;
        public IRemoteInvokeEvent_OnRemoteInvokeStreamEventEventHandler m_OnRemoteInvokeStreamEventDelegate;
        /// <summary>
        /// Zero after construction. Like the cookies in the other two sinks, it is never used
        /// within this class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// success, err and result are forwarded independently. The sink does not enforce any
        /// consistency between them, such as a zero err when success is true.
        /// </summary>
        public void OnRemoteInvokeEvent(CRemoteInvoke invoke, string MethodName, bool success, int err, string result)
        {
            if (this.m_OnRemoteInvokeEventDelegate != null)
            {
                this.m_OnRemoteInvokeEventDelegate(invoke, MethodName, success, err, result);
                return;
            }
        }

        /// <summary>
        /// progress is forwarded as a raw int, with no range check and no ordering check between
        /// successive calls.
        /// </summary>
        public void OnRemoteInvokeProgressEvent(CRemoteInvoke invoke, string MethodName, int progress)
        {
            if (this.m_OnRemoteInvokeProgressEventDelegate != null)
            {
                this.m_OnRemoteInvokeProgressEventDelegate(invoke, MethodName, progress);
                return;
            }
        }

        /// <summary>
        /// The status string is forwarded without interpretation, and MethodName identifies which
        /// call it belongs to.
        /// </summary>
        public void OnRemoteInvokeStatusEvent(CRemoteInvoke invoke, string MethodName, string status)
        {
            if (this.m_OnRemoteInvokeStatusEventDelegate != null)
            {
                this.m_OnRemoteInvokeStatusEventDelegate(invoke, MethodName, status);
                return;
            }
        }

        /// <summary>
        /// The object is passed by reference in both directions. Anything the handler assigns to
        /// data is copied back into the ref parameter, so the native caller can see a replacement
        /// value. This is the only callback here that can return data.
        /// </summary>
        public void OnRemoteInvokeStreamEvent(CRemoteInvoke invoke, string MethodName, ref object data)
        {
            // With no handler attached, data is left as it arrived.
            if (this.m_OnRemoteInvokeStreamEventDelegate != null)
            {
                // Because data is passed by ref, each target of a multicast delegate sees the
                // value assigned by the targets before it. The caller then receives the value left
                // by the last target.
                this.m_OnRemoteInvokeStreamEventDelegate(invoke, MethodName, ref data);
                return;
            }
        }

        /// <summary>
        /// All four remote invoke handlers start null. Until OnRemoteInvokeStreamEvent gets a
        /// handler, it leaves data exactly as it arrived.
        /// </summary>
        internal IRemoteInvokeEvent_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnRemoteInvokeEventDelegate = null;
            this.m_OnRemoteInvokeProgressEventDelegate = null;
            this.m_OnRemoteInvokeStatusEventDelegate = null;
            this.m_OnRemoteInvokeStreamEventDelegate = null;
        }
    }
}
