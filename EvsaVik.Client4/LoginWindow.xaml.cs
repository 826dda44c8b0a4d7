/*
 * Code-behind for the login dialog. Clicking sign-in swaps the form for a progress panel and calls
 * App.Client.Login, and the outcome comes back separately as a LoginResultModel message from the
 * default MVVM Light messenger. A result code of 0 closes the dialog with DialogResult true, and
 * any other code restores the form and shows a failure message.
 */
using System;
using System.Windows;
using EvsaVik.Client4.Model;
using GalaSoft.MvvmLight.Messaging;

namespace EvsaVik.Client4
{
    /// <summary>
    /// Interaction logic for LoginWindow.xaml
    /// </summary>
    public partial class LoginWindow
    {
        public LoginWindow()
        {
            InitializeComponent();

            // Registration happens before any login can start, so the result message is never
            // missed.
            Messenger.Default.Register<LoginResultModel>(this, OnLoginCompleted);

            Loaded += LoginWindow_Loaded;
        }

        private void OnLoginCompleted(LoginResultModel result)
        {
            progressbar.IsIndeterminate = false;

            if (result.ResultCode == 0)
            {
                try
                {
                    // Setting DialogResult ends a ShowDialog call with true. Close is still called
                    // after it, and any exception from either call is only written to the console.
                    DialogResult = true;
                    Close();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
            else
            {
                panelLogging.Visibility = Visibility.Hidden;
                panelLogin.Visibility = Visibility.Visible;
                btnSignIn.IsEnabled = true;
                runAccount.Text = "";

                MessageWindow.Show(StringManager.LoginFailed);
            }
        }

        private void LoginWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void hyperLinkRegister_Click(object sender, RoutedEventArgs e)
        {
            var wnd = new RegisterWindow();
            wnd.ShowDialog();
        }

        private void btnSignIn_Click(object sender, RoutedEventArgs e)
        {
            progressbar.IsIndeterminate = true;
            panelLogging.Visibility = Visibility.Visible;
            panelLogin.Visibility = Visibility.Hidden;
            btnSignIn.IsEnabled = false;
            runAccount.Text = cmbUserName.Text;

            //exec login
            string username = cmbUserName.Text;
            string password = passwordbox.Password;
            App.Client.Login(username, password);
        }

    }
}
