namespace IxleTro {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The provider creates a separate sink and connection cookie for each added handler; only the
    /// connection point is shared, so each handler connects and disconnects on its own.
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
        /// name, fsize and procsize are passed through unchanged, in the order the interface
        /// declares them.
        /// </summary>
        public void OnDownloadProgress(string name, int fsize, int procsize) {
            if ((this.m_OnDownloadProgressDelegate != null)) {
                this.m_OnDownloadProgressDelegate(name, fsize, procsize);
                return;
            }
        }
        
        public void OnDownloadFinish(string name, string FileName, bool result) {
            if ((this.m_OnDownloadFinishDelegate != null)) {
                this.m_OnDownloadFinishDelegate(name, FileName, result);
                return;
            }
        }
        
        /// <summary>
        /// Installs are reported by a numeric fid, while downloads are reported by the name
        /// string.
        /// </summary>
        public void OnInstallFinish(int fid, bool result) {
            if ((this.m_OnInstallFinishDelegate != null)) {
                this.m_OnInstallFinishDelegate(fid, result);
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
