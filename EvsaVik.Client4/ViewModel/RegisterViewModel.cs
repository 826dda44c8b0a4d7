/*
 * Backs a manual registration form. It holds the form's fields for binding, provides
 * IDataErrorInfo messages for the required fields and for the password confirmation, and exposes a
 * RegisterCommand. That command sends the fields, together with the channel and MSP codes from the
 * install configuration, to the registration web service.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.ComponentModel;

namespace EvsaVik.Client4.ViewModel
{
    using SR_UserRegister;
    using EvsaVik.Client4.Common;
    using EvsaVik.Client4.JsonResult;

    public class RegisterViewModel : ViewModelBase, IDataErrorInfo
    {
       
        /// <summary>
        /// Backing fields for the form. Account, Nickname, Password and ConfirmPassword raise
        /// change notifications. Email, Mobile and Address do not.
        /// </summary>
        private string _account;
        private string _nickname;
        private string _password;
        private string _confirmPassword;
        private string _email;
        private string _mobile;
        private string _address;

        public RelayCommand RegisterCommand { get; set; }

        public RegisterViewModel()
        {
            // The command runs Register synchronously on the calling thread, which for a button
            // binding is the UI thread.
            RegisterCommand = new RelayCommand(() =>
                {
                    this.Register();
                }, () => CanRegister());
        }

        /// <summary>
        /// This always returns true, so the command stays enabled even while validation messages
        /// are shown.
        /// </summary>
        bool CanRegister()
        {
            return true;
        }

        void Register()
        {
            UserRegisterWsdlPortTypeClient client = new UserRegisterWsdlPortTypeClient();
            // ConfirmPassword is not sent. It is used only by the validation indexer.
            var jsonString = client.IGetDataActionclientRegister(
                        Account,
                        Password,
                        Nickname,
                        EvsaVik.Client4.Config.InstallConfig.ChannelCode,
                        EvsaVik.Client4.Config.InstallConfig.MspCode,
                        Mobile,
                        Email,
                        Address,
                        "autoReg",
                        0);
            client.Close();

            JsonSeralizer.JsonStringToObject<JR_Register>(jsonString);
        }

        public string Account
        {
            get
            {
                return _account;
            }
            set
            {
                // The inequality check means setting the same value again raises no
                // PropertyChanged.
                if (_account != value)
                {
                    Set<string>("Account", ref _account, value);
                }
            }
        }

        public string Nickname
        {
            get
            {
                return _nickname;
            }
            set
            {
                if (_nickname != value)
                {
                    Set<string>("Nickname", ref _nickname, value);
                }
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                if (_password != value)
                {
                    Set<string>("Password", ref _password, value);
                }
            }
        }

        public string ConfirmPassword
        {
            get
            {
                return _confirmPassword;
            }
            set
            {
                if (_confirmPassword != value)
                {
                    Set<string>("ConfirmPassword", ref _confirmPassword, value);
                }

            }
        }

        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                // Without a Set call, a change made in code does not update a bound control.
                // Mobile and Address behave the same way.
                _email = value;
            }
        }

        public string Mobile
        {
            get
            {
                return _mobile;
            }
            set
            {
                _mobile = value;
            }
        }

        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
            }
        }

        #region IDataErrorInfo Members

        /// <summary>
        /// The object-level error is always empty. Only the per-property indexer reports problems.
        /// </summary>
        public string Error
        {
            get { return ""; }
        }

        /// <summary>
        /// WPF queries this with a property name when validating a binding. An empty string means
        /// valid. Names other than the four checked below always return an empty string.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                string result = "";

                if (columnName == "Account")
                {
                    if (string.IsNullOrEmpty(Account))
                    {
                        result = "Please enter your account";
                    }
                }

                if (columnName == "Nickname")
                {
                    if (string.IsNullOrEmpty(Nickname))
                    {
                        result = "Please enter your nickname";
                    }
                }

                if (columnName == "Password")
                {
                    if (string.IsNullOrEmpty(Password))
                    {
                        result = "Please enter your password";
                    }
                }

                if (columnName == "ConfirmPassword")
                {
                    // This compares ordinal string equality. If both are null or both are "abc",
                    // the result is empty. "abc" against "abd" gives the mismatch message.
                    if (ConfirmPassword != Password)
                    {
                        result = "Passwords do not match";
                    }

                }

                return result;
            }
        }

        

        #endregion
    }
}
