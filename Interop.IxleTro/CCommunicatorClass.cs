namespace IxleTro
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Communicator coclass; its events arrive on ICommunicatorEvent. The CLSID is assigned here,
    /// as the native one is not recorded in this assembly.
    /// </summary>
    [ComImport]
    [Guid("8B199693-5E69-403A-946F-958FF2E909EE")]
    [ComSourceInterfaces("IxleTro.ICommunicatorEvent\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CCommunicatorClass : ICommunicator, CCommunicator, ICommunicatorEvent_Event
    {
        /// <summary>
        /// DispIds 1 to 8 must match the native type library, because a wrong ID calls a different
        /// native method. The strings go over as BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Login([In, MarshalAs(UnmanagedType.BStr)] string account, [In, MarshalAs(UnmanagedType.BStr)] string password);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Logout();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SendMessage([In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string message);

        /// <summary>
        /// The returned interface is typed as CUserInfo. ServiceViewModel.Refresh checks the result
        /// for null before using it.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CUserInfo AddFriend([In, MarshalAs(UnmanagedType.BStr)] string userId);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CSimpleFileTransfer CreateFileTransfer([In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Returns the helper object whose status events RemoteSessionHelperViewModel follows.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CRemoteSessionHelper CreateRemoteSession([In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string PluginId);

        /// <summary>
        /// The object goes over as IDispatch, so it must be COM-visible with an IDispatch
        /// interface.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool attachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        /// <summary>
        /// Takes the same name and marshalling as attachEvent.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void detachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        /// <summary>
        /// These events come from ICommunicatorEvent_Event. Adding the first handler connects a
        /// sink through the native connection point, and removing the last handler disconnects it.
        /// </summary>
        public virtual extern event ICommunicatorEvent_OnWebLoginEventEventHandler OnWebLoginEvent;
        public virtual extern event ICommunicatorEvent_OnCommLoginEventEventHandler OnCommLoginEvent;
        public virtual extern event ICommunicatorEvent_OnMessageSendFailureEventEventHandler OnMessageSendFailureEvent;
        public virtual extern event ICommunicatorEvent_OnMessageRecieveEventEventHandler OnMessageRecieveEvent;
        public virtual extern event ICommunicatorEvent_OnCustomMessageRecieveEventEventHandler OnCustomMessageRecieveEvent;
        public virtual extern event ICommunicatorEvent_OnFileRecievedEventEventHandler OnFileRecievedEvent;
        public virtual extern event ICommunicatorEvent_OnRemoteSessionRequestEventEventHandler OnRemoteSessionRequestEvent;
        public virtual extern event ICommunicatorEvent_OnRemoteInvokeRequestEventEventHandler OnRemoteInvokeRequestEvent;
        public virtual extern event ICommunicatorEvent_OnUserStatusChangeEventEventHandler OnUserStatusChangeEvent;
        public virtual extern event ICommunicatorEvent_OnPluginUIMessageEventEventHandler OnPluginUIMessageEvent;
        public virtual extern event ICommunicatorEvent_OnLoginStatusChangeEventEventHandler OnLoginStatusChangeEvent;
        public virtual extern event ICommunicatorEvent_OnConnectChangeEventEventHandler OnConnectChangeEvent;
    }
}
