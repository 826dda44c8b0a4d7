using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;

namespace EvsaVik.Client4.ViewModel
{
    /// <summary>
    /// One tab of a chat's session area. ChatViewModel removes the tab when OnClosing is raised.
    /// </summary>
    public class RemoteSessionViewModel : ViewModelBase
    {
        public string PluginId { get; protected set; }

        public string AccountID { get; set; }

        string _title;
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        public event EventHandler OnClosing;

        RelayCommand _closeCommand;
        public RelayCommand CloseCommand
        {
            get { return _closeCommand ?? (_closeCommand = new RelayCommand(() => Close())); }
        }

        public virtual void Close()
        {
            if (OnClosing != null)
                OnClosing(this, EventArgs.Empty);
        }
    }
}
