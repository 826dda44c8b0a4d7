/*
 * Receives file-transfer callbacks from a COM event source and hands each one, with its arguments
 * unchanged, to the matching delegate field. The cookie field holds the connection value for this
 * sink.
 */
namespace IxleTro {
    using System.Runtime.InteropServices;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IFileTransferSessionEvent_SinkHelper : IFileTransferSessionEvent {
        
        /// <summary>
        /// This field is set from outside, and while it is null, progress callbacks are dropped
        /// without error.
        /// </summary>
        public IFileTransferSessionEvent_OnFileTransferProgressEventHandler m_OnFileTransferProgressDelegate;
        
        public IFileTransferSessionEvent_OnFileTransferStatusChangeEventHandler m_OnFileTransferStatusChangeDelegate;
        
        /// <summary>
        /// Stays 0 after construction until a connection value is stored here.
        /// </summary>
        public int m_dwCookie;
        
        public void OnFileTransferProgress(CSimpleFileTransfer transfer, int transferId, int progress, int total) {
            if ((this.m_OnFileTransferProgressDelegate != null)) {
                this.m_OnFileTransferProgressDelegate(transfer, transferId, progress, total);
                return;
            }
        }
        
        /// <summary>
        /// The success flag and the FileTransferError value are forwarded as given, and this sink
        /// does not interpret them.
        /// </summary>
        public void OnFileTransferStatusChange(CSimpleFileTransfer transfer, int transferId, bool success, FileTransferError error) {
            if ((this.m_OnFileTransferStatusChangeDelegate != null)) {
                this.m_OnFileTransferStatusChangeDelegate(transfer, transferId, success, error);
                return;
            }
        }
        
        internal IFileTransferSessionEvent_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnFileTransferProgressDelegate = null;
            this.m_OnFileTransferStatusChangeDelegate = null;
        }
    }
}
