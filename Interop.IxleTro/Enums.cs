namespace IxleTro {
    /// <summary>
    /// Values are sent to the native core as plain integers, so they must not be renumbered.
    /// </summary>
    public enum MonitorAction {
        
        /// <summary>
        ///MT_Add
        ///</summary>
        MT_Add = 0,
        
        /// <summary>
        ///MT_Remove
        ///</summary>
        MT_Remove = 1,
    }
    
    /// <summary>
    /// Values fall in groups by tens (chat/custom 0–1, file transfer 10–11, plugin 20–21, remote
    /// invoke 30–31), with a session kind and a follow-up kind in each group; keep the numbers,
    /// since the native side reads them as raw ints.
    /// </summary>
    public enum MessageType {
        
        /// <summary>
        ///MT_Chat_session
        ///</summary>
        MT_Chat_session = 0,
        
        /// <summary>
        ///MT_Custom_session
        ///</summary>
        MT_Custom_session = 1,
        
        /// <summary>
        ///MT_Filetransefer_session
        ///</summary>
        MT_Filetransefer_session = 10,
        
        /// <summary>
        ///MT_Filetransefer_process
        ///</summary>
        MT_Filetransefer_process = 11,
        
        /// <summary>
        ///MT_Plugin_session
        ///</summary>
        MT_Plugin_session = 20,
        
        /// <summary>
        ///MT_Plugin_dispatch
        ///</summary>
        MT_Plugin_dispatch = 21,
        
        /// <summary>
        ///MT_RemoteInvoke_session
        ///</summary>
        MT_RemoteInvoke_session = 30,
        
        /// <summary>
        ///MT_RemoteInvoke_process
        ///</summary>
        MT_RemoteInvoke_process = 31,
    }
    
    /// <summary>
    /// Numbered 0–6 to match the native protocol; add new commands after RSC_Unsupport so the
    /// existing values stay the same.
    /// </summary>
    public enum RemoteSessionCommand {
        
        /// <summary>
        ///RSC_Request
        ///</summary>
        RSC_Request = 0,
        
        /// <summary>
        ///RSC_Accept
        ///</summary>
        RSC_Accept = 1,
        
        /// <summary>
        ///RSC_Decline
        ///</summary>
        RSC_Decline = 2,
        
        /// <summary>
        ///RSC_Cancel
        ///</summary>
        RSC_Cancel = 3,
        
        /// <summary>
        ///RSC_Error
        ///</summary>
        RSC_Error = 4,
        
        /// <summary>
        ///RSC_Finish
        ///</summary>
        RSC_Finish = 5,
        
        /// <summary>
        ///RSC_Unsupport
        ///</summary>
        RSC_Unsupport = 6,
    }
}
