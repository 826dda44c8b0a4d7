/*
 * Drives one chat window with a single engineer, keyed by that engineer's AccountID. Text, screen
 * captures and files go out through App.Client, and the messenger token AccountID brings messages,
 * remote sessions and file transfers back in. Sent messages are also posted through the messenger
 * under that token, so they reach MessageList by the same path as received ones. Voice calls,
 * remote views and the shared file-transfer list all live in RemoteSessions, where a close event
 * clears the matching flag and removes the session.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Win32;
using System.Windows;
using System.ComponentModel;
using System.Windows.Data;
using EvsaVik.Client4;
using System.IO;
using com.EvsaVik.Interop;
using EvsaVik.CaptureScreen;
using EvsaVik.Client4.Config;
using EvsaVik.Client4.Model;

namespace EvsaVik.Client4.ViewModel
{
    public class ChatViewModel : ViewModelBase//聊天窗口
    {
        #region Properties

        /// <summary>
        /// The one file-transfer tab this chat may have. It is created on the first transfer and
        /// set back to null when that tab closes.
        /// </summary>
        FileListTransferViewModel _fileListTransferViewModel = null;

        /// <summary>
        /// At most one voice and one remote-view session per chat. Each flag is set when such a
        /// session reaches this chat, requested or received, and cleared in RemoteSession_OnClosing.
        /// </summary>
        bool m_bCallRemoteVoice = false;
        bool m_bCallRemoteView = false;

        string _message = String.Empty;

        public String Message
        {
            get { return _message; }
            set
            {
                // Skipping equal values avoids raising PropertyChanged needlessly; Set raises it
                // for the other cases.
                if (_message == value)
                    return;
                Set(() => Message, ref _message, value);
            }
        }


        MessageItem _lastMessage;
        public MessageItem LastMessage
        {
            get { return _lastMessage; }
            set
            {
                if (_lastMessage == value)
                    return;

                Set(() => LastMessage, ref _lastMessage, value);
            }
        }

        ObservableCollection<MessageItem> _messageList;
        public ObservableCollection<MessageItem> MessageList
        {
            get
            {
                // Created on first access, so bindings and messenger callbacks never see null.
                if (_messageList == null)
                    _messageList = new ObservableCollection<MessageItem>();
                return _messageList;
            }
        }

        ObservableCollection<RemoteSessionViewModel> _remoteSessions;
        public ObservableCollection<RemoteSessionViewModel> RemoteSessions
        {
            get
            {
                // The CollectionChanged hook is attached when the collection is created, so every
                // session added later gets its OnClosing handler.
                if (_remoteSessions == null)
                {
                    _remoteSessions = new ObservableCollection<RemoteSessionViewModel>();
                    _remoteSessions.CollectionChanged += new NotifyCollectionChangedEventHandler(OnRemoteSessionsChanged);
                }

                return _remoteSessions;
            }
        }

        public EngineerViewModel Model { get; private set; }

        public ServiceViewModel ServiceModel { get; set; }


        public RelayCommand SendMessageCommand { get; private set; }
        public RelayCommand RequestVoiceCommand { get; private set; }

        public RelayCommand SendFileCommand { get; private set; }

        public RelayCommand CaptureScreenCommand { get; private set; }
      
        #endregion

        public ChatViewModel(EngineerViewModel eng)
        {
            Model = eng;
            SendMessageCommand = new RelayCommand(() => SendMessage(), () => CanSendMessage());
            RequestVoiceCommand = new RelayCommand(() => RequestVoiceCall(), () => CanRequestVoiceCall());
            SendFileCommand = new RelayCommand(() =>SendFile());
            CaptureScreenCommand = new RelayCommand( ()=>
                {

                     // The main window is hidden so it does not appear in the capture; both the
                     // captured and the cancelled handlers show it again.
                     Application.Current.MainWindow.Hide();
                    string captureFolder = Path.Combine(AppConfig.DataPath, App.Client.UserInfo.ID, "CaptureScreen");
                    Directory.CreateDirectory(captureFolder);
                    ScreenCaputre sc = new ScreenCaputre(captureFolder);
                    sc.ScreenCaputred += new EventHandler<ScreenCaputredEventArgs>(sc_ScreenCaputred);
                    sc.ScreenCaputreCancelled += new EventHandler<EventArgs>(sc_ScreenCaputreCancelled);
                    sc.StartCaputre(300, new Size(300,300));
                    Console.WriteLine("CaptureScreenCommand"); 
                    
                }
                );

            // Each registration uses AccountID as its token, so only items sent with this
            // engineer's ID reach this chat.
            Messenger.Default.Register<RemoteSessionViewModel>(this, Model.AccountID, (remote_session) => { OnReceivedRemoteSession(remote_session); });
            Messenger.Default.Register<FileTransferViewModel>(this, Model.AccountID, (file_transfer) => { OnFileTransferHappend(file_transfer); });
            Messenger.Default.Register<MessageItem>(this, Model.AccountID, (msg) => OnReceiveMessage(msg));
        }

        void OnReceiveMessage(MessageItem msg)
        {
            MessageList.Add(msg);
        }

        void sc_ScreenCaputreCancelled(object sender, EventArgs e)
        {
            Application.Current.MainWindow.Show(); 
        }

        void sc_ScreenCaputred(object sender, ScreenCaputredEventArgs e)
        {
            Application.Current.MainWindow.Show();
            if (App.Client.IsLogginned)
            {
                // The image is sent first, then echoed into this chat's own list through the
                // messenger under AccountID.
                App.Client.SendScreenCapture(Model.AccountID, e.Bmp);

                MessageItem message = new MessageItem(e.Bmp,MessageSource.Send, MessageType.Image);
                Messenger.Default.Send<MessageItem>(message, Model.AccountID);
            }
        }

        //列表传输
        void OnFileTransferHappend(FileTransferViewModel file_transfer)
        {
            
            // Every later transfer joins the same list. A new tab is made only after the previous
            // one has closed and been reset to null.
            if (_fileListTransferViewModel == null)
            {
                _fileListTransferViewModel = new FileListTransferViewModel();
                _fileListTransferViewModel.AccountID = Model.AccountID;
                _fileListTransferViewModel.Title = "文件传输";
                RemoteSessions.Add(_fileListTransferViewModel);
            }
            _fileListTransferViewModel.TransferList.Add(file_transfer);
           
            // Brings the file-transfer tab to the front even when it already existed.
            SetActiveRemoteSession(_fileListTransferViewModel);
        }

        void OnReceivedRemoteSession(RemoteSessionViewModel remote_session)
        {
            if (remote_session.PluginId == VoiceCallViewModel.VoicePluginId) //语音
            {
                // A second voice session that arrives while one is active is declined and never
                // added, so the flag and the list stay consistent.
                if(!m_bCallRemoteVoice)
                    m_bCallRemoteVoice = true;
                else
                {
                    VoiceCallViewModel vmodel = remote_session as VoiceCallViewModel;//拒绝别人发送的语音
                    vmodel.Decline();
                    return;
                }
            }

            if (remote_session.PluginId == RemoteAccessViewModel.RemoteAccessPluginId) //远程桌面
            {
                if (!m_bCallRemoteView)
                    m_bCallRemoteView = true;
                else
                {
                    RemoteAccessViewModel vmodel = remote_session as RemoteAccessViewModel;//拒绝远程桌面
                    vmodel.Decline();
                    return;
                }
            }

            RemoteSessions.Add(remote_session);

            SetActiveRemoteSession(remote_session);
            
        }

        private void SetActiveRemoteSession(RemoteSessionViewModel remote_session)
        {
            // Moving the current item of the default view selects that session in any control
            // bound to RemoteSessions.
            ICollectionView view = CollectionViewSource.GetDefaultView(RemoteSessions);
            if (view != null)
                view.MoveCurrentTo(remote_session);
        }


        void RequestVoiceCall()
        {
            if (App.Client.IsLogginned)
            {
                App.Client.RequestVoiceCall(Model.AccountID);

            }
        }

        bool CanRequestVoiceCall()
        {
            // Blocked while this chat holds a voice session or while App reports a voice call
            // anywhere.
            if (m_bCallRemoteVoice)
                return false;
            return !App.OnRemoteVoiceing;
        }

        void ReceiveMessage(MessageItem message)
        {
            MessageList.Add(message);
        }

        void ReceiveMessage(String message)
        {
            // Wraps the raw text as an incoming text message.
            MessageList.Add(new MessageItem(message, MessageSource.Receive, MessageType.Text));
            Console.WriteLine("ReceiveMessage={0}", message);
        }

        bool CanSendMessage()
        {
            // This is the CanExecute for SendMessageCommand, so sending is disabled while the box
            // is empty.
            return !String.IsNullOrEmpty(Message);
        }

        void SendMessage()
        {
            if (App.Client.IsLogginned)
            {  
                App.Client.SendMessage(Model.AccountID, Message);

                // The message is built before Message is cleared, because clearing it afterwards
                // also disables the command.
                MessageItem message = new MessageItem(Message, MessageSource.Send, MessageType.Text);
                Messenger.Default.Send<MessageItem>(message, Model.AccountID);
                Message = string.Empty;
            }
        }

        void SendFile()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.ShowDialog();

            // When the dialog is cancelled FileName stays empty, so nothing is sent.
            if(!String.IsNullOrEmpty(dlg.FileName))
            {
                if (App.Client.IsLogginned)
                    {
                        App.Client.SendFile(Model.AccountID, dlg.FileName);    
                    }
            }
        }


        void OnRemoteSessionsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && e.NewItems.Count != 0)
            {
                // Subscribing here, not where sessions are added, covers every path that adds to
                // RemoteSessions.
                foreach (RemoteSessionViewModel model in e.NewItems)
                {
                    model.OnClosing += new EventHandler(RemoteSession_OnClosing);
                }
            }
            if (e.OldItems != null && e.OldItems.Count != 0)
            {
                foreach (RemoteSessionViewModel model in e.OldItems)
                {
                    // A new delegate for the same target and method compares equal, so this
                    // removes the handler that was added earlier.
                    model.OnClosing -= new EventHandler(RemoteSession_OnClosing);
                }
            }
        }

        void RemoteSession_OnClosing(object sender, EventArgs e)
        {
            RemoteSessionViewModel model=sender as RemoteSessionViewModel;
            if(model.PluginId == VoiceCallViewModel.VoicePluginId)
            {
                m_bCallRemoteVoice = false;
            }
            if(model.PluginId == RemoteAccessViewModel.RemoteAccessPluginId)
            {
                m_bCallRemoteView = false;
            }

            // Forgetting the file-transfer tab lets the next transfer create a new one instead of
            // adding to a closed tab.
            if( model.Equals(_fileListTransferViewModel))
            {
                _fileListTransferViewModel = null;
            }
            // Cleanup runs before Remove. Remove then raises CollectionChanged, which unsubscribes
            // this handler.
            model.Cleanup();
            RemoteSessions.Remove(model);
        }



    }
}
