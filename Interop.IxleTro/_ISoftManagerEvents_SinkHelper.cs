namespace IxleTro {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Download and install callbacks share one sink and one connection cookie, so they connect and
    /// disconnect together.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISoftManagerEvents_SinkHelper : _ISoftManagerEvents {
        
        public _ISoftManagerEvents_OnDownloadProgressEventHandler m_OnDownloadProgressDelegate;
        
        public _ISoftManagerEvents_OnDownloadFinishEventHandler m_OnDownloadFinishDelegate;
        
        public _ISoftManagerEvents_OnInstallFinishEventHandler m_OnInstallFinishDelegate;
        
        /// <summary>
        /// Zero means not yet connected; the connection point supplies the real cookie.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Received and total are passed through unchanged, so a caller working out a percentage
        /// must guard against a total of zero.
        /// </summary>
        public void OnDownloadProgress(string softId, int received, int total) {
            if ((this.m_OnDownloadProgressDelegate != null)) {
                this.m_OnDownloadProgressDelegate(softId, received, total);
                return;
            }
        }
        
        public void OnDownloadFinish(string softId, string filePath, bool success) {
            if ((this.m_OnDownloadFinishDelegate != null)) {
                this.m_OnDownloadFinishDelegate(softId, filePath, success);
                return;
            }
        }
        
        /// <summary>
        /// Installs are reported by a numeric id, while downloads are reported by the software id
        /// string.
        /// </summary>
        public void OnInstallFinish(int installId, bool success) {
            if ((this.m_OnInstallFinishDelegate != null)) {
                this.m_OnInstallFinishDelegate(installId, success);
                return;
            }
        }
        
        internal _ISoftManagerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnDownloadProgressDelegate = null;
            this.m_OnDownloadFinishDelegate = null;
            this.m_OnInstallFinishDelegate = null;
        }
    }
}
