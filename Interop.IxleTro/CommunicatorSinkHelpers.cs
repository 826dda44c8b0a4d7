namespace IxleTro
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives the native component's ICommunicatorEvent callbacks and forwards each to the
    /// delegate stored for it. The class interface is suppressed so that COM sees only the event
    /// interface this class implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICommunicatorEvent_SinkHelper : ICommunicatorEvent
    {
        public ICommunicatorEvent_OnCommLoginEventEventHandler m_OnCommLoginEventDelegate;
        /// <summary>
        /// Starts at zero and holds no connection cookie until a caller stores one. It is kept per
        /// sink, so each sink needs its own cookie when the advise is undone.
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
        /// Every forwarding method follows one rule. If no delegate is set, the event is dropped
        /// and nothing else happens. Otherwise the arguments go to the delegate unchanged and in
        /// the same order.
        /// </summary>
        public void OnCommLoginEvent(CCommunicator a, string b, int c, int d, string e, string f, int g)
        {
            // The delegate field is public and may be replaced at any time, so a null check is
            // needed before each call. With no handler attached, a callback from the native side
            // does nothing.
            if (this.m_OnCommLoginEventDelegate != null)
            {
                // A delegate that holds several handlers calls them in order. An exception from
                // any handler propagates back through this method to the native caller.
                this.m_OnCommLoginEventDelegate(a, b, c, d, e, f, g);
                return;
            }
        }

        public void OnConnectChangeEvent(CCommunicator a, string b, string c, bool d, int e)
        {
            if (this.m_OnConnectChangeEventDelegate != null)
            {
                this.m_OnConnectChangeEventDelegate(a, b, c, d, e);
                return;
            }
        }

        public void OnCustomMessageRecieveEvent(CCommunicator a, string b, string c, string d)
        {
            if (this.m_OnCustomMessageRecieveEventDelegate != null)
            {
                this.m_OnCustomMessageRecieveEventDelegate(a, b, c, d);
                return;
            }
        }

        /// <summary>
        /// The CSimpleFileTransfer object is passed to the handler unchanged. This sink does not
        /// retain it.
        /// </summary>
        public void OnFileRecievedEvent(CCommunicator a, string b, string c, CSimpleFileTransfer d)
        {
            if (this.m_OnFileRecievedEventDelegate != null)
            {
                this.m_OnFileRecievedEventDelegate(a, b, c, d);
                return;
            }
        }

        public void OnLoginStatusChangeEvent(CCommunicator a, bool b, int c, int d)
        {
            if (this.m_OnLoginStatusChangeEventDelegate != null)
            {
                this.m_OnLoginStatusChangeEventDelegate(a, b, c, d);
                return;
            }
        }

        public void OnMessageRecieveEvent(CCommunicator a, string b, string c, bool d, string e)
        {
            if (this.m_OnMessageRecieveEventDelegate != null)
            {
                this.m_OnMessageRecieveEventDelegate(a, b, c, d, e);
                return;
            }
        }

        public void OnMessageSendFailureEvent(CCommunicator a, string b, string c, CMessageError d)
        {
            if (this.m_OnMessageSendFailureEventDelegate != null)
            {
                this.m_OnMessageSendFailureEventDelegate(a, b, c, d);
                return;
            }
        }

        public void OnPluginUIMessageEvent(CCommunicator a, string b, string c, string d)
        {
            if (this.m_OnPluginUIMessageEventDelegate != null)
            {
                this.m_OnPluginUIMessageEventDelegate(a, b, c, d);
                return;
            }
        }

        /// <summary>
        /// The CLocalInvoke object is handed to the subscriber unchanged. This sink takes no action
        /// on the request itself.
        /// </summary>
        public void OnRemoteInvokeRequestEvent(CCommunicator a, string b, string c, CLocalInvoke d)
        {
            if (this.m_OnRemoteInvokeRequestEventDelegate != null)
            {
                this.m_OnRemoteInvokeRequestEventDelegate(a, b, c, d);
                return;
            }
        }

        public void OnRemoteSessionRequestEvent(CCommunicator a, string b, string c, string d, CRemoteSessionHelper e)
        {
            if (this.m_OnRemoteSessionRequestEventDelegate != null)
            {
                this.m_OnRemoteSessionRequestEventDelegate(a, b, c, d, e);
                return;
            }
        }

        public void OnUserStatusChangeEvent(CCommunicator a, string b, bool c, int d)
        {
            if (this.m_OnUserStatusChangeEventDelegate != null)
            {
                this.m_OnUserStatusChangeEventDelegate(a, b, c, d);
                return;
            }
        }

        public void OnWebLoginEvent(CCommunicator a, bool b, string c)
        {
            if (this.m_OnWebLoginEventDelegate != null)
            {
                this.m_OnWebLoginEventDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the sink. The explicit resets repeat
        /// the CLR defaults, and the sink starts with no subscribers and a zero cookie.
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
    /// Sink for the connect service's client-connected and server-disconnect callbacks. It follows
    /// the same rules as the communicator sink: each call is forwarded only when a delegate is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IEvsaVikConnectServiceEvent_SinkHelper : IEvsaVikConnectServiceEvent
    {
        public int m_dwCookie;
        public IEvsaVikConnectServiceEvent_OnClientConnectedEventHandler m_OnClientConnectedDelegate;
        public IEvsaVikConnectServiceEvent_OnServerDisconnectEventHandler m_OnServerDisconnectDelegate;

        public void OnClientConnected(CConnectClient a)
        {
            if (this.m_OnClientConnectedDelegate != null)
            {
                this.m_OnClientConnectedDelegate(a);
                return;
            }
        }

        /// <summary>
        /// This event has no arguments, so subscribers receive only the notification itself.
        /// </summary>
        public void OnServerDisconnect()
        {
            if (this.m_OnServerDisconnectDelegate != null)
            {
                this.m_OnServerDisconnectDelegate();
                return;
            }
        }

        internal IEvsaVikConnectServiceEvent_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnClientConnectedDelegate = null;
            this.m_OnServerDisconnectDelegate = null;
        }
    }

    /// <summary>
    /// Sink for the remote-call callbacks, which cover the final result, progress, status text and
    /// stream data.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRemoteInvokeEvent_SinkHelper : IRemoteInvokeEvent
    {
        public IRemoteInvokeEvent_OnRemoteInvokeEventEventHandler m_OnRemoteInvokeEventDelegate;
        public IRemoteInvokeEvent_OnRemoteInvokeProgressEventEventHandler m_OnRemoteInvokeProgressEventDelegate;
        public IRemoteInvokeEvent_OnRemoteInvokeStatusEventEventHandler m_OnRemoteInvokeStatusEventDelegate;
        public IRemoteInvokeEvent_OnRemoteInvokeStreamEventEventHandler m_OnRemoteInvokeStreamEventDelegate;
        public int m_dwCookie;

        public void OnRemoteInvokeEvent(CRemoteInvoke a, string b, bool c, int d, string e)
        {
            if (this.m_OnRemoteInvokeEventDelegate != null)
            {
                this.m_OnRemoteInvokeEventDelegate(a, b, c, d, e);
                return;
            }
        }

        public void OnRemoteInvokeProgressEvent(CRemoteInvoke a, string b, int c)
        {
            if (this.m_OnRemoteInvokeProgressEventDelegate != null)
            {
                this.m_OnRemoteInvokeProgressEventDelegate(a, b, c);
                return;
            }
        }

        public void OnRemoteInvokeStatusEvent(CRemoteInvoke a, string b, string c)
        {
            if (this.m_OnRemoteInvokeStatusEventDelegate != null)
            {
                this.m_OnRemoteInvokeStatusEventDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// The object is passed by reference in both directions. Anything the handler assigns to c
        /// is copied back into the ref parameter, so the native caller can see a replacement value.
        /// This is the only callback here that can return data.
        /// </summary>
        public void OnRemoteInvokeStreamEvent(CRemoteInvoke a, string b, ref object c)
        {
            if (this.m_OnRemoteInvokeStreamEventDelegate != null)
            {
                // With no handler attached, c is left as it arrived.
                this.m_OnRemoteInvokeStreamEventDelegate(a, b, ref c);
                return;
            }
        }

        /// <summary>
        /// Starts with a zero cookie and with all four remote-call delegates unset.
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
