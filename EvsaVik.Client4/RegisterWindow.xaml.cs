using System.Windows;
using EvsaVik.Client4.ViewModel;

namespace EvsaVik.Client4
{
    /// <summary>
    /// Interaction logic for RegisterWindow.xaml
    /// </summary>
    public partial class RegisterWindow
    {
        private RegisterViewModel _viewModel = new RegisterViewModel();

        public RegisterWindow()
        {
            InitializeComponent();
            DataContext = _viewModel;
        }

        /// <summary>
        /// PasswordBox.Password cannot be data-bound, so each change is copied into the view model
        /// by hand, for both boxes.
        /// </summary>
        private void pbPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            _viewModel.Password = pbPassword.Password;
        }

        private void pbConfirmPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            _viewModel.ConfirmPassword = pbConfirmPassword.Password;
        }
    }
}
