using System;
using System.Collections.Generic;
using System.Linq;

using com.EvsaVik.Interop;
using EvsaVik.Client4.Config;
using EvsaVik.Client4.Model;
using EvsaVik.Client4.SR_UserRegister;
using EvsaVik.Client4.ViewModel;
using EvsaVik.Stubs.Communicator;

using GalaSoft.MvvmLight.Messaging;
using IxleTro;

using Xunit;

namespace EvsaVik.Tests
{
    /// <summary>
    /// The client's engine side (EvsaVikClient and the session view models) with the engine
    /// stand-in, signing in against the stand-in web service.
    /// </summary>
    [Collection("Backend")]
    public class EngineTests : IDisposable
    {
        const string Engineer = "10001";

        readonly EngineFactory _factory = new EngineFactory();
        readonly EvsaVikClient _client;

        public EngineTests()
        {
            // Makes the test's thread the UI thread, so engine events reach Messenger on it at
            // once (see Receive).
            UiDispatcher.BindToThisThread();
            _client = new EvsaVikClient(_factory);
        }

        EngineCommunicator Engine
        {
            // Null until the client has called CreateCommunicator; after that, the last
            // communicator created.
            get { return _factory.Communicator; }
        }

        public void Dispose()
        {
            // Messenger.Default is shared by all tests; unregistering this instance drops the
            // handlers SignIn and Receive added, so they never fire in a later test.
            Messenger.Default.Unregister(this);
        }

        static string RegisterAccount()
        {
            string account = "user" + Guid.NewGuid().ToString("N");
            new UserRegisterWsdlPortTypeClient().IGetDataActionclientRegister(
                account, "secret1", "Tester", InstallConfig.ChannelCode, InstallConfig.MspCode, "", "", "", "autoReg", 0);
            return account;
        }

        LoginResultModel SignIn(string account, string password)
        {
            LoginResultModel result = null;
            Messenger.Default.Register<LoginResultModel>(this, r => result = r);
            _client.Login(account, password);
            // The result arrives by Messenger, not as the return of Login; a false return from
            // RunUntil fails the test.
            Assert.True(UiDispatcher.RunUntil(() => result != null));
            return result;
        }

        /// <summary>
        /// What raise() sends as T on token; engine events reach Messenger at once, as the test's
        /// thread is the UI thread.
        /// </summary>
        T Receive<T>(string token, Action raise) where T : class
        {
            T received = null;
            Messenger.Default.Register<T>(this, token, m => received = m);
            raise();
            // Null when nothing was sent as T on that token while raise() ran.
            return received;
        }

        [Fact]
        public void SignInThenTheEngineSignsInWithTheCommunicationAccount()
        {
            string account = RegisterAccount();

            LoginResultModel result = SignIn(account, "secret1");

            Assert.Equal(0, result.ResultCode);
            Assert.True(_client.IsLogginned);
            Assert.Equal(account, _client.UserInfo.UserAccount);
            Assert.Equal(account, Engine.Account);
        }

        [Fact]
        public void WrongPasswordGivesTheServicesCodeAndNoEngineSignIn()
        {
            string account = RegisterAccount();

            LoginResultModel result = SignIn(account, "wrong");

            Assert.NotEqual(0, result.ResultCode);
            Assert.False(string.IsNullOrEmpty(result.ResultMessage));
            Assert.False(_client.IsLogginned);
            Assert.Null(Engine.Account);
        }

        [Fact]
        public void ReceivedMessageGoesToTheMainWindowWithTheSender()
        {
            // Received messages come on the token "Unkown", not the sender's ID; the sender comes
            // as ExtraData.
            MessageItem item = Receive<MessageItem>("Unkown", () => Engine.RaiseMessage(Engineer, "hello"));

            Assert.Equal("hello", item.Content);
            Assert.Equal(MessageSource.Receive, item.Source);
            Assert.Equal(Engineer, item.ExtraData);
        }

        [Fact]
        public void SentMessageReachesTheEngineForThatUser()
        {
            _client.SendMessage(Engineer, "hi");

            // Single also checks that nothing else was sent.
            Assert.Equal(new KeyValuePair<string, string>(Engineer, "hi"), Engine.SentMessages.Single());
        }

        [Fact]
        public void UserStateChangeShowsOnTheEngineer()
        {
            // Built before the status event is raised, so it is there to receive it.
            var engineer = new EngineerViewModel(new EngineerInfo { AccountID = Engineer });

            Engine.RaiseUserStatus(Engineer, true, 3);

            Assert.True(engineer.IsOnline);
            Assert.Equal(3, engineer.Status);
        }

        [Fact]
        public void VoiceRequestArrivesForThatEngineerAndDeclineReachesTheEngine()
        {
            EngineRemoteSession session = null;
            // The plugin ID picks the view model: the voice ID gives a VoiceCallViewModel.
            var call = Receive<RemoteSessionViewModel>(Engineer, () => session = Engine.RaiseSessionRequest(Engineer, VoiceCallViewModel.VoicePluginId));
            Assert.IsType<VoiceCallViewModel>(call);
            Assert.Equal(Engineer, call.AccountID);

            bool closing = false;
            call.OnClosing += (sender, e) => closing = true;
            ((VoiceCallViewModel)call).Decline();

            // Declining must both reach the engine's session and close the call's view.
            Assert.True(session.Declined);
            Assert.True(closing);
        }

        [Fact]
        public void AcceptedRemoteViewFollowsTheEnginesStatusUntilClosed()
        {
            EngineRemoteSession session = null;
            var view = Assert.IsType<RemoteAccessViewModel>(Receive<RemoteSessionViewModel>(Engineer, () => session = Engine.RaiseSessionRequest(Engineer, RemoteAccessViewModel.RemoteAccessPluginId)));
            Assert.True(view.IsIncoming);

            // Accept and Decline hide once accepted.
            Assert.PropertyChanged(view, "IsIncoming", view.Accept);
            Assert.True(session.Accepted);
            Assert.False(view.IsIncoming);

            // A finish status from the engine updates the view but leaves the session running;
            // only Close stops it.
            session.RaiseStatusChange(RemoteSessionCommand.RSC_Finish);
            Assert.Equal(RemoteSessionCommand.RSC_Finish, view.Status);
            Assert.False(session.Stopped);

            view.Close();
            Assert.True(session.Stopped);
        }

        [Fact]
        public void VoiceCallRequestGoesToTheEngineAndShowsInTheChat()
        {
            var call = Receive<RemoteSessionViewModel>(Engineer, () => _client.RequestVoiceCall(Engineer));

            // Each test gets a new factory and client, so Single proves this request made exactly
            // one session.
            EngineRemoteSession session = Engine.Sessions.Single();
            Assert.Equal(VoiceCallViewModel.VoicePluginId, session.PluginId);
            Assert.Equal(Engineer, session.UserId);
            Assert.True(session.Requested);
            Assert.False(Assert.IsType<VoiceCallViewModel>(call).IsIncoming);
        }

        [Fact]
        public void SentFileGoesToTheEngineAndShowsInTheChat()
        {
            var file = Receive<FileTransferViewModel>(Engineer, () => _client.SendFile(Engineer, "/tmp/report.txt"));

            EngineFileTransfer transfer = Engine.Transfers.Single();
            Assert.Equal("/tmp/report.txt", transfer.FileName);
            Assert.True(transfer.Requested);
            Assert.Equal(FileTransferStatus.Request, file.Status);
        }

        [Fact]
        public void ReceivedFileFollowsTheEnginesProgressAndStatus()
        {
            EngineFileTransfer transfer = null;
            FileTransferViewModel file = Receive<FileTransferViewModel>(Engineer, () => transfer = Engine.RaiseFile(Engineer, "report.txt"));
            Assert.Equal("report.txt", file.FileName);
            Assert.Equal(FileTransferStatus.Receive, file.Status);

            // Progress and Total are passed through as given: 50 of 200 stays 50 and 200, not a
            // percentage.
            transfer.RaiseProgress(50, 200);
            Assert.Equal(50, file.Progress);
            Assert.Equal(200, file.Total);
            Assert.Equal(FileTransferStatus.Transfering, file.Status);

            // A successful end gives Completed and IsSucceeded together.
            transfer.RaiseStatusChange(true);
            Assert.Equal(FileTransferStatus.Completed, file.Status);
            Assert.True(file.IsSucceeded);
        }
    }
}
