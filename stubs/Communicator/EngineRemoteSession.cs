// Stand-in for the native communication engine (a COM server that can't run here): a remote
// session (voice call, remote view) that records what the client did and raises its status event
// on request.
using System;
using IxleTro;

namespace EvsaVik.Stubs.Communicator
{
    public class EngineRemoteSession : CRemoteSessionHelper
    {
        public EngineRemoteSession(string userId, string pluginId)
        {
            UserId = userId;
            PluginId = pluginId;
        }

        public string UserId { get; private set; }

        public string PluginId { get; private set; }

        public bool Requested { get; private set; }

        public bool Accepted { get; private set; }

        public bool Declined { get; private set; }

        public bool Stopped { get; private set; }

        public event IRemoteSessionHelperEvent_OnRemoteSessionHelperStatusChangeEventHandler OnRemoteSessionHelperStatusChange;

        public void Request(bool localmode, string param, string remoteparam) { Requested = true; }

        public void Accept(bool localmode, string param) { Accepted = true; }

        public void Decline() { Declined = true; }

        public void Stop() { Stopped = true; }

        public void Cancel() { Stopped = true; }

        public void DispathMessage(string message) { throw new NotSupportedException(); }

        public bool attachEvent(string name, object pDisp) { throw new NotSupportedException(); }

        public void detachEvent(string name, object pDisp) { throw new NotSupportedException(); }

        /// <summary>
        /// Plays the engine reporting a new state of this session.
        /// </summary>
        public void RaiseStatusChange(RemoteSessionCommand status)
        {
            OnRemoteSessionHelperStatusChange?.Invoke(this, status, 0);
        }
    }
}
