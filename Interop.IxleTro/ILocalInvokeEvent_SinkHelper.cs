/*
 * Receives local-invoke callbacks from a COM event source that carry a name, a progress count, a
 * success flag, or a session command and status. Each callback passes its arguments to one
 * delegate field when that field is set, so a sink with only some handlers assigned ignores the
 * rest. m_dwCookie holds this sink's connection value.
 */
namespace IxleTro {
    using System.Runtime.InteropServices;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ILocalInvokeEvent_SinkHelper : ILocalInvokeEvent {
        
        /// <summary>
        /// Each delegate field is public, so the code that connects the sink assigns it directly.
        /// </summary>
        public ILocalInvokeEvent_OnLocalInvokeBeginEventEventHandler m_OnLocalInvokeBeginEventDelegate;
        
        public ILocalInvokeEvent_OnLocalInvokeProgressEventEventHandler m_OnLocalInvokeProgressEventDelegate;
        
        public ILocalInvokeEvent_OnLocalInvokeEndEventEventHandler m_OnLocalInvokeEndEventDelegate;
        
        public ILocalInvokeEvent_OnLocalInvokeSessionStatusChangeEventHandler m_OnLocalInvokeSessionStatusChangeDelegate;
        
        /// <summary>
        /// Zero from construction until some connection value is assigned.
        /// </summary>
        public int m_dwCookie;
        
        public void OnLocalInvokeBeginEvent(CLocalInvoke invoke, string name) {
            if ((this.m_OnLocalInvokeBeginEventDelegate != null)) {
                this.m_OnLocalInvokeBeginEventDelegate(invoke, name);
                return;
            }
        }
        
        /// <summary>
        /// progress is an int passed through as received, and no range is checked here.
        /// </summary>
        public void OnLocalInvokeProgressEvent(CLocalInvoke invoke, string name, int progress) {
            if ((this.m_OnLocalInvokeProgressEventDelegate != null)) {
                this.m_OnLocalInvokeProgressEventDelegate(invoke, name, progress);
                return;
            }
        }
        
        public void OnLocalInvokeEndEvent(CLocalInvoke invoke, string name, bool success) {
            if ((this.m_OnLocalInvokeEndEventDelegate != null)) {
                this.m_OnLocalInvokeEndEventDelegate(invoke, name, success);
                return;
            }
        }
        
        /// <summary>
        /// command and status are passed on unchanged, and status is a plain int that is given no
        /// meaning here.
        /// </summary>
        public void OnLocalInvokeSessionStatusChange(CLocalInvoke invoke, RemoteSessionCommand command, int status) {
            if ((this.m_OnLocalInvokeSessionStatusChangeDelegate != null)) {
                this.m_OnLocalInvokeSessionStatusChangeDelegate(invoke, command, status);
                return;
            }
        }
        
        /// <summary>
        /// Handlers start null; each add accessor sets one of them after construction.
        /// </summary>
        internal ILocalInvokeEvent_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnLocalInvokeBeginEventDelegate = null;
            this.m_OnLocalInvokeProgressEventDelegate = null;
            this.m_OnLocalInvokeEndEventDelegate = null;
            this.m_OnLocalInvokeSessionStatusChangeDelegate = null;
        }
    }
}
