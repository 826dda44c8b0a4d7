using System.Windows;
using System.Windows.Controls;
using EvsaVik.Client4.ViewModel;

namespace EvsaVik.Client4.View
{
    /// <summary>
    /// The open chats, the chosen chat's messages and its session tabs.
    /// </summary>
    public partial class ChatPage : Page
    {
        private static ChatPage _instance;

        public static ChatPage Instance
        {
            get
            {
                if (_instance == null) _instance = new ChatPage();
                return _instance;
            }
        }

        public ChatPage()
        {
            InitializeComponent();

            // New messages raise a toast only while this page is off screen.
            Loaded += (s, e) => App.OnChatting = true;
            Unloaded += (s, e) => App.OnChatting = false;
        }

        /// <summary>
        /// Shows the chat at this index of App.ChatCollection.
        /// </summary>
        public void SetSelectedIndex(int index)
        {
            lbChats.SelectedIndex = index;
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            App.MainFrame.Navigate(MainPage.Instance);
        }
    }
}
