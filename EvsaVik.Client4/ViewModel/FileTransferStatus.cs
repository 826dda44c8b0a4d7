/*
 * Possible states of a file transfer: receive, request, transferring, completed.
 */
namespace EvsaVik.Client4.ViewModel
{
    public enum FileTransferStatus
    {
        Receive,
        Request,
        Transfering,
        Completed
    }
}
