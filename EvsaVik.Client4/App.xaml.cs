using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using com.EvsaVik.Interop;
using EvsaVik.Client4.ViewModel;
using GalaSoft.MvvmLight.Threading;

namespace EvsaVik.Client4
{
    /// <summary>
    /// Program start and the state shared by the windows and pages.
    /// </summary>
    public partial class App : Application
    {
        public static EvsaVikClient Client { get; private set; }

        /// <summary>
        /// The main window's frame, set when the main window has loaded.
        /// </summary>
        public static Frame MainFrame { get; set; }

        /// <summary>
        /// One chat per engineer, in the order they were opened.
        /// </summary>
        public static ObservableCollection<ChatViewModel> ChatCollection { get; } = new ObservableCollection<ChatViewModel>();

        /// <summary>
        /// True while the chat page is on screen; set by ChatPage.
        /// </summary>
        public static bool OnChatting { get; set; }

        /// <summary>
        /// True while any chat holds a voice session, from its request until its tab is closed.
        /// </summary>
        public static bool OnRemoteVoiceing
        {
            get { return ChatCollection.Any(chat => chat.RemoteSessions.OfType<VoiceCallViewModel>().Any()); }
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            DispatcherHelper.Initialize();
            // The static constructor registers MainPageViewModel, which the main window looks up.
            new ViewModelLocator();

            Client = new EvsaVikClient(new IxleTro.CCommunicatorFactoryClass());

            // The first window created becomes Application.MainWindow.
            new MainWindow().Show();
        }

        /// <summary>
        /// The main window gives way to the desktop.
        /// </summary>
        public static void GoToDesktopMode()
        {
            Current.MainWindow.WindowState = WindowState.Minimized;
        }
    }
}
