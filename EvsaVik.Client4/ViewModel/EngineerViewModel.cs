using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using EvsaVik.Client4.Model;

namespace EvsaVik.Client4.ViewModel
{
    /// <summary>
    /// An engineer of the list. IsOnline and Status follow the UserStatusMessages sent with the
    /// engineer's AccountID as token.
    /// </summary>
    public class EngineerViewModel : ViewModelBase
    {
        readonly EngineerInfo _model;

        public EngineerViewModel(EngineerInfo model)
        {
            _model = model;
            // Registered with AccountID as the token, matching the sends in MainPageViewModel.
            // Status messages sent before this registration are not replayed.
            Messenger.Default.Register<UserStatusMessage>(this, AccountID, OnUserStatus);
        }

        public string AccountID
        {
            get { return _model.AccountID; }
        }

        public string Name
        {
            get { return _model.Name; }
        }

        bool _isOnline;
        public bool IsOnline
        {
            get { return _isOnline; }
            // Private setters, so only status messages change IsOnline and Status. Until the first
            // one arrives they are false and 0.
            private set { Set(() => IsOnline, ref _isOnline, value); }
        }

        int _status;
        public int Status
        {
            get { return _status; }
            private set { Set(() => Status, ref _status, value); }
        }

        void OnUserStatus(UserStatusMessage message)
        {
            // message.UserId is not checked. The token alone decides which engineer is updated.
            IsOnline = message.IsOnline;
            Status = message.Status;
        }
    }
}
