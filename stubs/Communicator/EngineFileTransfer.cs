// Stand-in for the native communication engine (a COM server that can't run here): a file
// transfer that records what the client did and raises the transfer events on request.
using System;
using IxleTro;

namespace EvsaVik.Stubs.Communicator
{
    public class EngineFileTransfer : CSimpleFileTransfer
    {
        public EngineFileTransfer(string userId, string fileName)
        {
            UserId = userId;
            FileName = fileName;
        }

        public string UserId { get; private set; }

        public string FileName { get; private set; }

        public bool Requested { get; private set; }

        /// <summary>
        /// The path given to Accept; null until then.
        /// </summary>
        public string AcceptedFileName { get; private set; }

        public bool Declined { get; private set; }

        public bool Cancelled { get; private set; }

        public event IFileTransferSessionEvent_OnFileTransferProgressEventHandler OnFileTransferProgress;

        public event IFileTransferSessionEvent_OnFileTransferStatusChangeEventHandler OnFileTransferStatusChange;

        public void Request() { Requested = true; }

        public void Accept(string FileName, bool supportcompress) { AcceptedFileName = FileName; }

        public void Cancel() { Cancelled = true; }

        public void Decline() { Declined = true; }

        public void Stop() { Cancelled = true; }

        public bool attachEvent(string name, object pDisp) { throw new NotSupportedException(); }

        public void detachEvent(string name, object pDisp) { throw new NotSupportedException(); }

        /// <summary>
        /// Plays the engine reporting progress of this transfer.
        /// </summary>
        public void RaiseProgress(int progress, int total)
        {
            OnFileTransferProgress?.Invoke(this, 1, progress, total);
        }

        /// <summary>
        /// Plays the engine ending this transfer.
        /// </summary>
        public void RaiseStatusChange(bool success)
        {
            OnFileTransferStatusChange?.Invoke(this, 1, success, FileTransferError.None);
        }
    }
}
