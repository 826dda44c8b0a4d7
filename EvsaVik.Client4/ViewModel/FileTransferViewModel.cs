using System.IO;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Threading;
using EvsaVik.Client4.Config;
using IxleTro;

namespace EvsaVik.Client4.ViewModel
{
    /// <summary>
    /// One file sent to or received from an engineer. Progress, Total and Status follow the
    /// engine's transfer events; Decline and Cancel end the transfer at once.
    /// </summary>
    public class FileTransferViewModel : ViewModelBase
    {
        readonly CSimpleFileTransfer _transfer;

        public FileTransferViewModel(CSimpleFileTransfer transfer, string filePath, FileTransferStatus status)
        {
            _transfer = transfer;
            _filePath = filePath;
            _status = status;
            // These handlers stay attached until Cleanup. The chat calls it through
            // FileListTransferViewModel when the transfer tab closes.
            _transfer.OnFileTransferProgress += Transfer_OnFileTransferProgress;
            _transfer.OnFileTransferStatusChange += Transfer_OnFileTransferStatusChange;
        }

        string _filePath;
        /// <summary>
        /// The file sent, or where a received file is saved once accepted.
        /// </summary>
        public string FilePath
        {
            get { return _filePath; }
            private set { Set(() => FilePath, ref _filePath, value); }
        }

        public string FileName
        {
            // Only the name part of the path, e.g. "report.txt". Accept reuses it under the
            // Download folder.
            get { return Path.GetFileName(_filePath); }
        }

        int _progress;
        public int Progress
        {
            get { return _progress; }
            private set { Set(() => Progress, ref _progress, value); }
        }

        int _total;
        public int Total
        {
            get { return _total; }
            private set { Set(() => Total, ref _total, value); }
        }

        FileTransferStatus _status;
        public FileTransferStatus Status
        {
            get { return _status; }
            private set
            {
                Set(() => Status, ref _status, value);
                // StatusText is computed from Status, so it is raised with every Status change.
                RaisePropertyChanged("StatusText");
            }
        }

        /// <summary>
        /// Set only by the engine's status event. Decline and Cancel leave it false, so their
        /// completed transfers show the error text.
        /// </summary>
        public bool IsSucceeded { get; private set; }

        /// <summary>
        /// Text for a completed transfer, from the application's resources; null before that.
        /// </summary>
        public string StatusText
        {
            get
            {
                if (Status != FileTransferStatus.Completed)
                    return null;
                return IsSucceeded ? StringManager.FileTransferFinished : StringManager.FileTransferError;
            }
        }

        RelayCommand _acceptCommand;
        public RelayCommand AcceptCommand
        {
            get { return _acceptCommand ?? (_acceptCommand = new RelayCommand(() => Accept())); }
        }

        RelayCommand _declineCommand;
        public RelayCommand DeclineCommand
        {
            get { return _declineCommand ?? (_declineCommand = new RelayCommand(() => Decline())); }
        }

        RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(() => Cancel())); }
        }

        /// <summary>
        /// Received files go to the Download folder under AppConfig.DataPath.
        /// </summary>
        public void Accept()
        {
            string folder = Path.Combine(AppConfig.DataPath, "Download");
            Directory.CreateDirectory(folder);
            FilePath = Path.Combine(folder, FileName);
            _transfer.Accept(FilePath, false);
            // Status moves to Transfering at once, before the first progress event arrives.
            Status = FileTransferStatus.Transfering;
        }

        public void Decline()
        {
            _transfer.Decline();
            // Completed without IsSucceeded, so StatusText gives FileTransferError.
            Status = FileTransferStatus.Completed;
        }

        public void Cancel()
        {
            _transfer.Cancel();
            Status = FileTransferStatus.Completed;
        }

        public override void Cleanup()
        {
            _transfer.OnFileTransferProgress -= Transfer_OnFileTransferProgress;
            _transfer.OnFileTransferStatusChange -= Transfer_OnFileTransferStatusChange;
            base.Cleanup();
        }

        void Transfer_OnFileTransferProgress(CSimpleFileTransfer transfer, int transferId, int progress, int total)
        {
            // Engine events may arrive off the UI thread. CheckBeginInvokeOnUI runs the update
            // directly on the UI thread and otherwise queues it without waiting.
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                Progress = progress;
                Total = total;
                Status = FileTransferStatus.Transfering;
            });
        }

        void Transfer_OnFileTransferStatusChange(CSimpleFileTransfer transfer, int transferId, bool success, FileTransferError error)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                // IsSucceeded is set before Status because the Status setter raises StatusText,
                // which reads IsSucceeded.
                IsSucceeded = success;
                Status = FileTransferStatus.Completed;
            });
        }
    }
}
