using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Threading;
using IxleTro;

namespace EvsaVik.Client4.ViewModel
{
    /// <summary>
    /// A session run by the engine's CRemoteSessionHelper (voice call, remote view). Status follows
    /// the helper's status events; the session ends in the engine on Decline or Close.
    /// </summary>
    public abstract class RemoteSessionHelperViewModel : RemoteSessionViewModel
    {
        readonly CRemoteSessionHelper _helper;

        protected RemoteSessionHelperViewModel(CRemoteSessionHelper helper, string pluginId, string accountId, bool incoming)
        {
            _helper = helper;
            PluginId = pluginId;
            AccountID = accountId;
            IsIncoming = incoming;
            _helper.OnRemoteSessionHelperStatusChange += Helper_OnRemoteSessionHelperStatusChange;
        }

        bool _isIncoming;
        /// <summary>
        /// True for the engineer's request while it waits for Accept or Decline.
        /// </summary>
        public bool IsIncoming
        {
            get { return _isIncoming; }
            private set { Set(() => IsIncoming, ref _isIncoming, value); }
        }

        RemoteSessionCommand _status;
        public RemoteSessionCommand Status
        {
            get { return _status; }
            private set
            {
                Set(() => Status, ref _status, value);
                RaisePropertyChanged("StatusText");
            }
        }

        /// <summary>
        /// Text for Status, from the application's resources; null while the request is pending.
        /// </summary>
        public abstract string StatusText { get; }

        RelayCommand _acceptCommand;
        public RelayCommand AcceptCommand
        {
            get { return _acceptCommand ?? (_acceptCommand = new RelayCommand(() => Accept())); }
        }

        RelayCommand _declineCommand;
        public RelayCommand DeclineCommand
        {
            get { return _declineCommand ?? (_declineCommand = new RelayCommand(() => Decline())); }
        }

        public void Accept()
        {
            _helper.Accept(false, string.Empty);
            IsIncoming = false;
        }

        public void Decline()
        {
            _helper.Decline();
            base.Close();
        }

        public override void Close()
        {
            _helper.Stop();
            base.Close();
        }

        public override void Cleanup()
        {
            _helper.OnRemoteSessionHelperStatusChange -= Helper_OnRemoteSessionHelperStatusChange;
            base.Cleanup();
        }

        void Helper_OnRemoteSessionHelperStatusChange(CRemoteSessionHelper remotehelper, RemoteSessionCommand status, int err)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() => Status = status);
        }
    }
}
