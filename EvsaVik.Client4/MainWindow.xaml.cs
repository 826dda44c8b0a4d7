/*
 * Main window code-behind that ties the window's lifecycle and incoming chat messages to shared
 * App state. Loaded scales the template root against system DPI, sets App.MainFrame and shows
 * MainPage. Each incoming message is routed to its account's ChatViewModel in App.ChatCollection,
 * and toasts open ChatPage. Closing asks for confirmation while chats exist, then logs out and
 * cleans up view models; Closed shuts the application down.
 */
using EvsaVik.Client4.Common;
using EvsaVik.Client4.Model;
using EvsaVik.Client4.View;
using EvsaVik.Client4.ViewModel;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace EvsaVik.Client4
{
    public partial class MainWindow
    {
        /// <summary>
        /// The Messenger registration uses the exact token "Unkown", so only MessageItem messages
        /// sent with that token reach OnMessageReceived.
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();
            this.Closing += this.MainWindow_Closing;
            this.Closed += this.MainWindow_Closed;
            this.Loaded += MainWindow_Loaded;

            MessageToastList.SelectionChanged += MessageToastList_SelectionChanged;
            //新消息的处理
            Messenger.Default.Register<MessageItem>(this, "Unkown", this.OnMessageReceived);
        }

        private void MainWindow_Closed(object sender, EventArgs e)
        {
            // Shutdown ends the application even if other windows are still open.
            System.Windows.Application.Current.Shutdown();
        }

        private void MessageToastList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any selection change opens the shared ChatPage instance, and clearing then drops
            // every pending toast, not only the one clicked.
            App.MainFrame.Navigate(ChatPage.Instance);
            MessageToastList.Items.Clear();
        }

        //新消息的处理
        private void OnMessageReceived(MessageItem message)
        {
            // ExtraData is cast directly, so a non-string value throws InvalidCastException.
            string accountid = (string)message.ExtraData;
            // SingleOrDefault throws if two engineers share the AccountID; with no match, the
            // message is dropped.
            var eng = SimpleIoc.Default.GetInstance<MainPageViewModel>().EngineerCollection.SingleOrDefault(item => item.AccountID == accountid);
            if (eng == null) return;
            if (!App.Client.IsLogginned) return;

            // Each account has at most one ChatViewModel, which is matched by AccountID.
            ChatViewModel vm = App.ChatCollection.SingleOrDefault(cvm => cvm.Model.AccountID == eng.AccountID);
            if (vm == null)
            {
                vm = new ChatViewModel(eng);
                App.ChatCollection.Add(vm);
                // A toast is added only when a chat is first created and no chat is in progress.
                if (!App.OnChatting)
                {
                    MessageToastList.Items.Add(vm);
                }
            }
            vm.MessageList.Add(message);
            vm.LastMessage = message;
            // Moves ChatPage's selection to the chat that just got the message; the third chat in
            // the collection gives index 2.
            int index = App.ChatCollection.IndexOf(vm);
            ChatPage.Instance.SetSelectedIndex(index);
        }

        private void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (App.ChatCollection.Count > 0)
            {
                // If the user declines, the close is cancelled before logout, so the session stays
                // active.
                if (!MessageWindow.Show("是否结束全部会话并退出？", true).Value) //退出吗？
                {
                    e.Cancel = true;
                    return;
                }
                App.ChatCollection.Clear();
            }

            // Logout and cleanup run on every close that isn't cancelled, including when no chats
            // exist.
            LogTools.WriteLoger("点击关闭窗体按钮，注销通讯登录");
            App.Client.Logout();
            ViewModelLocator.Cleanup();
        }

        void MainWindow_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            double xScale = 1;
            double yScale = 1;
            try
            {
                Matrix m = PresentationSource.FromVisual(Application.Current.MainWindow).CompositionTarget.TransformToDevice;
                // M11 and M22 are device pixels per DIP, so their inverse undoes DPI scaling: at
                // 144 DPI, M11 is 1.5 and the scale is about 0.667.
                xScale = xScale / m.M11;
                yScale = yScale / m.M22;

                // If the template has no Grid named RootVisual, no scaling is applied.
                Grid templateRoot = this.Template.FindName("RootVisual", this) as Grid;
                if (templateRoot != null)
                {
                    templateRoot.LayoutTransform = new ScaleTransform(xScale, yScale);
                }
            }
            catch (Exception ex)
            {
                // Scaling failures are only logged, and loading carries on.
                LogTools.WriteLoger("主窗体加载出现异常", ex);
            }
            // Set even when scaling failed, because the toast selection handler navigates through
            // App.MainFrame.
            App.MainFrame = frame;
            //主页
            try
            {
                frame.Navigate(MainPage.Instance);
            }
            catch (Exception ex)
            {
                // If navigation fails, the window stays open without a page.
                LogTools.WriteLoger("跳转到主页面出现异常", ex);
            }
        }

        private void btnDesktop_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            App.GoToDesktopMode();
        }
    }
}
