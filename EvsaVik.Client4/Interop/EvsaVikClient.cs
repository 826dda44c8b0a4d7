using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using EvsaVik.Client4;
using EvsaVik.Client4.Common;
using EvsaVik.Client4.Config;
using EvsaVik.Client4.JsonResult;
using EvsaVik.Client4.Model;
using EvsaVik.Client4.SR_UserLogin;
using EvsaVik.Client4.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using IxleTro;
using Newtonsoft.Json;
using MessageType = EvsaVik.Client4.Model.MessageType;

namespace com.EvsaVik.Interop
{
    /// <summary>
    /// The client's link to the communication engine. Login signs in on the web service, then the
    /// engine signs in with the communication account the service returns. Engine events go out as
    /// Messenger messages on the UI thread.
    /// </summary>
    public class EvsaVikClient
    {
        const int ClientVersion = 4;

        readonly CCommunicator _communicator;

        public EvsaVikClient(CCommunicatorFactory factory)
        {
            _communicator = factory.CreateCommunicator(true, AppConfig.ComServer, AppConfig.ComPort, ClientVersion);
            _communicator.OnCommLoginEvent += Communicator_OnCommLoginEvent;
            _communicator.OnMessageRecieveEvent += Communicator_OnMessageRecieveEvent;
            _communicator.OnRemoteSessionRequestEvent += Communicator_OnRemoteSessionRequestEvent;
            _communicator.OnFileRecievedEvent += Communicator_OnFileRecievedEvent;
            _communicator.OnUserStatusChangeEvent += Communicator_OnUserStatusChangeEvent;
        }

        public bool IsLogginned { get; private set; }

        /// <summary>
        /// The signed-in user, from the web service's login reply.
        /// </summary>
        public UserInfo UserInfo { get; private set; }

        /// <summary>
        /// Returns at once; the outcome comes as a LoginResultModel message on the UI thread.
        /// </summary>
        public void Login(string username, string password)
        {
            // The web sign-in runs on the default scheduler, also when called from a UI continuation.
            Task.Run(() =>
            {
                JR_Login jr = null;
                try
                {
                    var client = new UserLoginWsdlPortTypeClient();
                    int timestamp = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
                    string jsonString = client.IGetDataActionclientLogin(username, password, "client", InstallConfig.MspCode, timestamp, "", 0);
                    client.Close();
                    jr = JsonConvert.DeserializeObject<JR_Login>(jsonString);
                }
                catch (Exception ex)
                {
                    LogTools.WriteLoger("网站登录出现异常", ex);
                }

                // The engine is driven from the UI thread. This BeginInvoke overload is the one that
                // Mono's WindowsBase implements too.
                DispatcherHelper.UIDispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => OnWebLogin(jr)));
            });
        }

        void OnWebLogin(JR_Login jr)
        {
            if (jr != null && jr.ResultCode == 0 && jr.ResultContent != null)
            {
                UserInfo = jr.ResultContent.UserInfo;
                CommAccountInfo account = jr.ResultContent.CommUserInfo;
                _communicator.Login(account.Account, account.Password);
                return;
            }

            // The service's code and message, or -1 when there was no usable reply.
            IsLogginned = false;
            SendLoginResult(jr != null && jr.ResultCode != 0 ? jr.ResultCode : -1, jr != null ? jr.ResultMsg : null);
        }

        void Communicator_OnCommLoginEvent(CCommunicator communicator, string userId, int result, int status, string info, string extra, int err)
        {
            IsLogginned = result == 0;
            SendLoginResult(result, info);
        }

        void SendLoginResult(int code, string message)
        {
            LoginResultModel result = new LoginResultModel { ResultCode = code, ResultMessage = message };
            DispatcherHelper.CheckBeginInvokeOnUI(() => Messenger.Default.Send<LoginResultModel>(result));
        }

        public void Logout()
        {
            _communicator.Logout();
            IsLogginned = false;
        }

        public CUserInfo AddFriend(string accountId)
        {
            return _communicator.AddFriend(accountId);
        }

        public void SendMessage(string accountId, string text)
        {
            _communicator.SendMessage(accountId, text);
        }

        /// <summary>
        /// The transfer shows in the engineer's chat as a FileTransferViewModel.
        /// </summary>
        public void SendFile(string accountId, string filePath)
        {
            CSimpleFileTransfer transfer = _communicator.CreateFileTransfer(accountId, filePath);
            FileTransferViewModel vm = new FileTransferViewModel(transfer, filePath, FileTransferStatus.Request);
            transfer.Request();
            DispatcherHelper.CheckBeginInvokeOnUI(() => Messenger.Default.Send<FileTransferViewModel>(vm, accountId));
        }

        /// <summary>
        /// Saves the capture as PNG in the user's CaptureScreen folder and sends that file.
        /// </summary>
        public void SendScreenCapture(string accountId, BitmapSource bmp)
        {
            string folder = Path.Combine(AppConfig.DataPath, UserInfo.ID, "CaptureScreen");
            Directory.CreateDirectory(folder);
            string filePath = Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".png");
            using (FileStream stream = File.Create(filePath))
            {
                PngBitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(bmp));
                encoder.Save(stream);
            }
            SendFile(accountId, filePath);
        }

        public void RequestVoiceCall(string accountId)
        {
            CRemoteSessionHelper helper = _communicator.CreateRemoteSession(accountId, VoiceCallViewModel.VoicePluginId);
            RemoteSessionViewModel vm = new VoiceCallViewModel(helper, accountId, false);
            helper.Request(false, string.Empty, string.Empty);
            DispatcherHelper.CheckBeginInvokeOnUI(() => Messenger.Default.Send<RemoteSessionViewModel>(vm, accountId));
        }

        void Communicator_OnMessageRecieveEvent(CCommunicator communicator, string userId, string message, bool flag, string info)
        {
            MessageItem item = new MessageItem(message, MessageSource.Receive, MessageType.Text);
            item.ExtraData = userId;
            DispatcherHelper.CheckBeginInvokeOnUI(() => Messenger.Default.Send<MessageItem>(item, "Unkown"));
        }

        /// <summary>
        /// Voice and remote view requests reach the engineer's chat; other plugins are not handled.
        /// </summary>
        void Communicator_OnRemoteSessionRequestEvent(CCommunicator communicator, string userId, string PluginId, string param, CRemoteSessionHelper remotehelper)
        {
            RemoteSessionViewModel vm;
            if (PluginId == VoiceCallViewModel.VoicePluginId)
                vm = new VoiceCallViewModel(remotehelper, userId, true);
            else if (PluginId == RemoteAccessViewModel.RemoteAccessPluginId)
                vm = new RemoteAccessViewModel(remotehelper, userId, true);
            else
                return;
            DispatcherHelper.CheckBeginInvokeOnUI(() => Messenger.Default.Send<RemoteSessionViewModel>(vm, userId));
        }

        void Communicator_OnFileRecievedEvent(CCommunicator communicator, string userId, string FileName, CSimpleFileTransfer transfer)
        {
            FileTransferViewModel vm = new FileTransferViewModel(transfer, FileName, FileTransferStatus.Receive);
            DispatcherHelper.CheckBeginInvokeOnUI(() => Messenger.Default.Send<FileTransferViewModel>(vm, userId));
        }

        void Communicator_OnUserStatusChangeEvent(CCommunicator communicator, string userId, bool online, int status)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() => Messenger.Default.Send<UserStatusMessage>(new UserStatusMessage(userId, online, status), userId));
        }
    }
}
