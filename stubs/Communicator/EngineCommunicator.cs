// Stand-in for the native communication engine (a COM server that can't run here): signs in any
// account, records what the client sent, and raises the engine's events when a test plays the
// engineer's side.
using System;
using System.Collections.Generic;
using IxleTro;

namespace EvsaVik.Stubs.Communicator
{
    public class EngineCommunicator : CCommunicator
    {
        public EngineCommunicator()
        {
            SentMessages = new List<KeyValuePair<string, string>>();
            Transfers = new List<EngineFileTransfer>();
            Sessions = new List<EngineRemoteSession>();
        }

        /// <summary>
        /// The account signed in; null when signed out.
        /// </summary>
        public string Account { get; private set; }

        /// <summary>
        /// Each message sent, as (user ID, text).
        /// </summary>
        public List<KeyValuePair<string, string>> SentMessages { get; private set; }

        public List<EngineFileTransfer> Transfers { get; private set; }

        public List<EngineRemoteSession> Sessions { get; private set; }

        public event ICommunicatorEvent_OnCommLoginEventEventHandler OnCommLoginEvent;
        public event ICommunicatorEvent_OnMessageRecieveEventEventHandler OnMessageRecieveEvent;
        public event ICommunicatorEvent_OnFileRecievedEventEventHandler OnFileRecievedEvent;
        public event ICommunicatorEvent_OnRemoteSessionRequestEventEventHandler OnRemoteSessionRequestEvent;
        public event ICommunicatorEvent_OnUserStatusChangeEventEventHandler OnUserStatusChangeEvent;

        // Events the client does not use.
        event ICommunicatorEvent_OnWebLoginEventEventHandler ICommunicatorEvent_Event.OnWebLoginEvent { add { } remove { } }
        event ICommunicatorEvent_OnMessageSendFailureEventEventHandler ICommunicatorEvent_Event.OnMessageSendFailureEvent { add { } remove { } }
        event ICommunicatorEvent_OnCustomMessageRecieveEventEventHandler ICommunicatorEvent_Event.OnCustomMessageRecieveEvent { add { } remove { } }
        event ICommunicatorEvent_OnRemoteInvokeRequestEventEventHandler ICommunicatorEvent_Event.OnRemoteInvokeRequestEvent { add { } remove { } }
        event ICommunicatorEvent_OnPluginUIMessageEventEventHandler ICommunicatorEvent_Event.OnPluginUIMessageEvent { add { } remove { } }
        event ICommunicatorEvent_OnLoginStatusChangeEventEventHandler ICommunicatorEvent_Event.OnLoginStatusChangeEvent { add { } remove { } }
        event ICommunicatorEvent_OnConnectChangeEventEventHandler ICommunicatorEvent_Event.OnConnectChangeEvent { add { } remove { } }

        /// <summary>
        /// Any account signs in; the login event reports result 0.
        /// </summary>
        public void Login(string account, string password)
        {
            Account = account;
            OnCommLoginEvent?.Invoke(this, account, 0, 0, string.Empty, string.Empty, 0);
        }

        public void Logout()
        {
            Account = null;
        }

        public void SendMessage(string userId, string message)
        {
            SentMessages.Add(new KeyValuePair<string, string>(userId, message));
        }

        /// <summary>
        /// Every friend is online, with status 0.
        /// </summary>
        public CUserInfo AddFriend(string userId)
        {
            return new EngineUserInfo(userId, true, 0);
        }

        public CSimpleFileTransfer CreateFileTransfer(string userId, string FileName)
        {
            EngineFileTransfer transfer = new EngineFileTransfer(userId, FileName);
            Transfers.Add(transfer);
            return transfer;
        }

        public CRemoteSessionHelper CreateRemoteSession(string userId, string PluginId)
        {
            EngineRemoteSession session = new EngineRemoteSession(userId, PluginId);
            Sessions.Add(session);
            return session;
        }

        public bool attachEvent(string name, object pDisp) { throw new NotSupportedException(); }

        public void detachEvent(string name, object pDisp) { throw new NotSupportedException(); }

        /// <summary>
        /// Plays an engineer sending a text message.
        /// </summary>
        public void RaiseMessage(string userId, string message)
        {
            OnMessageRecieveEvent?.Invoke(this, userId, message, false, string.Empty);
        }

        /// <summary>
        /// Plays an engineer sending a file; the returned transfer raises its events on request.
        /// </summary>
        public EngineFileTransfer RaiseFile(string userId, string fileName)
        {
            EngineFileTransfer transfer = new EngineFileTransfer(userId, fileName);
            Transfers.Add(transfer);
            OnFileRecievedEvent?.Invoke(this, userId, fileName, transfer);
            return transfer;
        }

        /// <summary>
        /// Plays an engineer requesting a remote session (voice call, remote view).
        /// </summary>
        public EngineRemoteSession RaiseSessionRequest(string userId, string pluginId)
        {
            EngineRemoteSession session = new EngineRemoteSession(userId, pluginId);
            Sessions.Add(session);
            OnRemoteSessionRequestEvent?.Invoke(this, userId, pluginId, string.Empty, session);
            return session;
        }

        public void RaiseUserStatus(string userId, bool online, int status)
        {
            OnUserStatusChangeEvent?.Invoke(this, userId, online, status);
        }
    }
}
