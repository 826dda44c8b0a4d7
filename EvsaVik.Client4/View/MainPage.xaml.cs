using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using EvsaVik.Client4.Model;
using EvsaVik.Client4.ViewModel;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;

namespace EvsaVik.Client4.View
{
    /// <summary>
    /// Start page: service categories, their services and the engineers.
    /// </summary>
    public partial class MainPage : Page
    {
        private static MainPage _instance;

        public static MainPage Instance
        {
            get
            {
                if (_instance == null) _instance = new MainPage();
                return _instance;
            }
        }

        private MainPageViewModel _viewModel;
        private bool _isDataLoading;
        private LoginWindow _loginWindow;

        public MainPage()
        {
            InitializeComponent();

            _viewModel = SimpleIoc.Default.GetInstance<MainPageViewModel>();
            DataContext = _viewModel;

            // A failed automatic sign-in leaves the user to sign in or register by hand.
            Messenger.Default.Register<LoginResultModel>(this, result =>
            {
                if (result.ResultCode != 0 && IsLoaded) ShowLoginWindow();
            });

            Loaded += MainPage_Loaded;
        }

        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            // The page is loaded again on every return from the chat page; the data only once.
            if (_isDataLoading)
                return;
            _isDataLoading = true;

            // LoadData blocks on the service calls. A refused registration ends it without a
            // sign-in, so no login result follows.
            Task.Factory.StartNew(() => _viewModel.LoadData()).ContinueWith(t =>
            {
                if (_viewModel.StatusText == StringManager.RegisterFailed) ShowLoginWindow();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void ShowLoginWindow()
        {
            if (_loginWindow != null)
                return;

            _loginWindow = new LoginWindow();
            _loginWindow.ShowDialog();
            // The closed window would otherwise still answer later login results.
            Messenger.Default.Unregister(_loginWindow);
            _loginWindow = null;
        }

        private void lbCats_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var cat = lbCats.SelectedItem as ServiceCatViewModel;
            if (cat == null)
                return;

            var page = new EngineerPageViewModel(cat.ServiceCollection, _viewModel.EngineerCollection);
            lbServices.ItemsSource = page.ServiceCollection;
            lbServices.SelectedIndex = 0;
        }

        private void lbServices_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var service = lbServices.SelectedItem as ServiceViewModel;
            if (service == null)
                return;

            lbEngineers.ItemsSource = service.EngineerCollection;
            // Both calls block: the engineer list comes from the service, and the states are asked
            // of the communication server once signed in.
            Task.Factory.StartNew(() =>
            {
                service.LoadEngineerCollection();
                service.Refresh();
            });
        }

        private void lbEngineers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var eng = lbEngineers.SelectedItem as EngineerViewModel;
            if (eng == null)
                return;
            // Cleared so that choosing the same engineer again opens the chat again.
            lbEngineers.SelectedItem = null;

            ChatViewModel vm = App.ChatCollection.SingleOrDefault(cvm => cvm.Model.AccountID == eng.AccountID);
            if (vm == null)
            {
                vm = new ChatViewModel(eng);
                App.ChatCollection.Add(vm);
            }
            ChatPage.Instance.SetSelectedIndex(App.ChatCollection.IndexOf(vm));
            App.MainFrame.Navigate(ChatPage.Instance);
        }
    }
}
