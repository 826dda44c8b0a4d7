using System.Collections.ObjectModel;

namespace EvsaVik.Client4.ViewModel
{
    /// <summary>
    /// The chat's single file transfer tab; every transfer with the engineer is listed here.
    /// </summary>
    public class FileListTransferViewModel : RemoteSessionViewModel
    {
        public FileListTransferViewModel()
        {
            TransferList = new ObservableCollection<FileTransferViewModel>();
        }

        public ObservableCollection<FileTransferViewModel> TransferList { get; private set; }

        public override void Cleanup()
        {
            foreach (var transfer in TransferList)
                transfer.Cleanup();
            base.Cleanup();
        }
    }
}
