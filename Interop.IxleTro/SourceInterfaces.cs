namespace IxleTro
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing dispinterfaces: the engine calls the sink by DispId through IDispatch::Invoke. The
    /// IIDs are the ones the event providers pass to FindConnectionPoint; the DispIds follow the
    /// order of the providers' events.
    /// </summary>
    [ComImport]
    [Guid("19F44FB3-A83F-44C9-AC9B-B38ABA1F8DD7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ICommunicatorEvent
    {
        /// <summary>
        /// The engine calls each method by this number, so changing or swapping the DispId values
        /// sends events to the wrong methods. The method names play no part in dispatch.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnWebLoginEvent([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In] bool success, [In, MarshalAs(UnmanagedType.BStr)] string info);

        /// <summary>
        /// Besides userId, this event carries result, status and err as separate ints, plus two
        /// strings, info and extra.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCommLoginEvent([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In] int result, [In] int status, [In, MarshalAs(UnmanagedType.BStr)] string info, [In, MarshalAs(UnmanagedType.BStr)] string extra, [In] int err);

        /// <summary>
        /// The failure details arrive as a CMessageError interface rather than as a numeric code.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMessageSendFailureEvent([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string message, [In, MarshalAs(UnmanagedType.Interface)] CMessageError error);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMessageRecieveEvent([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string message, [In] bool flag, [In, MarshalAs(UnmanagedType.BStr)] string info);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCustomMessageRecieveEvent([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string message);

        /// <summary>
        /// This is the same CSimpleFileTransfer type whose progress and status changes are reported
        /// through IFileTransferSessionEvent.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFileRecievedEvent([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.Interface)] CSimpleFileTransfer transfer);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRemoteSessionRequestEvent([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string PluginId, [In, MarshalAs(UnmanagedType.BStr)] string param, [In, MarshalAs(UnmanagedType.Interface)] CRemoteSessionHelper remotehelper);

        /// <summary>
        /// This is the same CLocalInvoke type whose begin, progress, end and session events come
        /// through ILocalInvokeEvent.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRemoteInvokeRequestEvent([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Interface)] CLocalInvoke invoke);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnUserStatusChangeEvent([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In] bool online, [In] int status);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPluginUIMessageEvent([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string PluginId, [In, MarshalAs(UnmanagedType.BStr)] string message);

        /// <summary>
        /// Unlike OnUserStatusChangeEvent, this event has no userId. It carries only online, status
        /// and err.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLoginStatusChangeEvent([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In] bool online, [In] int status, [In] int err);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnConnectChangeEvent([In, MarshalAs(UnmanagedType.Interface)] CCommunicator communicator, [In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string info, [In] bool connected, [In] int err);
    }

    /// <summary>
    /// Events of a single CConnectClient. DispId 1 delivers each incoming message and DispId 2
    /// reports the disconnect.
    /// </summary>
    [ComImport]
    [Guid("CFC25D17-5C78-4F45-8003-DD528D8C51FB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IConnectClientEvent
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClientMessageArrivalEvent([In, MarshalAs(UnmanagedType.Interface)] CConnectClient client, [In, MarshalAs(UnmanagedType.BStr)] string message);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClientDisconnectEvent([In, MarshalAs(UnmanagedType.Interface)] CConnectClient client);
    }

    /// <summary>
    /// DispId 1 passes each newly connected CConnectClient. Its later messages and its disconnect
    /// arrive through IConnectClientEvent.
    /// </summary>
    [ComImport]
    [Guid("932FAC8A-0F7C-4AB5-A175-BEA61332916D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IEvsaVikConnectServiceEvent
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClientConnected([In, MarshalAs(UnmanagedType.Interface)] CConnectClient client);

        /// <summary>
        /// This event has no arguments, so the sink has to know which service it was attached to.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnServerDisconnect();
    }

    [ComImport]
    [Guid("EA4347B4-239D-4FE0-829E-B3F36E8752F8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IFileTransferSessionEvent
    {
        /// <summary>
        /// progress and total are passed as separate 32-bit ints next to transferId.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFileTransferProgress([In, MarshalAs(UnmanagedType.Interface)] CSimpleFileTransfer transfer, [In] int transferId, [In] int progress, [In] int total);

        /// <summary>
        /// error is the FileTransferError enum, which is marshalled as its underlying integer
        /// value.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFileTransferStatusChange([In, MarshalAs(UnmanagedType.Interface)] CSimpleFileTransfer transfer, [In] int transferId, [In] bool success, [In] FileTransferError error);
    }

    [ComImport]
    [Guid("5AB2578F-136F-4884-8C48-75FF0161F06B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ILocalInvokeEvent
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLocalInvokeBeginEvent([In, MarshalAs(UnmanagedType.Interface)] CLocalInvoke invoke, [In, MarshalAs(UnmanagedType.BStr)] string name);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLocalInvokeProgressEvent([In, MarshalAs(UnmanagedType.Interface)] CLocalInvoke invoke, [In, MarshalAs(UnmanagedType.BStr)] string name, [In] int progress);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLocalInvokeEndEvent([In, MarshalAs(UnmanagedType.Interface)] CLocalInvoke invoke, [In, MarshalAs(UnmanagedType.BStr)] string name, [In] bool success);

        /// <summary>
        /// command is the RemoteSessionCommand enum, and status is a plain int next to it.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLocalInvokeSessionStatusChange([In, MarshalAs(UnmanagedType.Interface)] CLocalInvoke invoke, [In] RemoteSessionCommand command, [In] int status);
    }

    [ComImport]
    [Guid("5862BFCB-6F95-4819-BCFB-A64C2C590675")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IRemoteInvokeEvent
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRemoteInvokeEvent([In, MarshalAs(UnmanagedType.Interface)] CRemoteInvoke invoke, [In, MarshalAs(UnmanagedType.BStr)] string MethodName, [In] bool success, [In] int err, [In, MarshalAs(UnmanagedType.BStr)] string result);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRemoteInvokeProgressEvent([In, MarshalAs(UnmanagedType.Interface)] CRemoteInvoke invoke, [In, MarshalAs(UnmanagedType.BStr)] string MethodName, [In] int progress);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRemoteInvokeStatusEvent([In, MarshalAs(UnmanagedType.Interface)] CRemoteInvoke invoke, [In, MarshalAs(UnmanagedType.BStr)] string MethodName, [In, MarshalAs(UnmanagedType.BStr)] string status);

        /// <summary>
        /// This is the only by-reference parameter in these interfaces. UnmanagedType.Struct on an
        /// object marshals a VARIANT, and [In, Out] copies any value the handler assigns back to
        /// the caller.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRemoteInvokeStreamEvent([In, MarshalAs(UnmanagedType.Interface)] CRemoteInvoke invoke, [In, MarshalAs(UnmanagedType.BStr)] string MethodName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object data);
    }

    /// <summary>
    /// This interface and the next one pass no source object. The name string is the only
    /// identifier the handler receives.
    /// </summary>
    [ComImport]
    [Guid("8FBBF97D-A983-4D95-892B-5ACB22790D4B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ICheckModuleInvokeEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCheckModuleInvokeProgressEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In] int progress);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCheckModuleInvokeEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In] bool success, [In, MarshalAs(UnmanagedType.BStr)] string result);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCheckModuleInvokeStatusEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string status);
    }

    [ComImport]
    [Guid("9CD9B7D0-DC9D-498D-8071-9A83A891A1EC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IRemoteCallProxyEvents
    {
        /// <summary>
        /// This is the only event of this interface, so its provider manages just one kind of
        /// delegate.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRemoteCallEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In] bool success, [In, MarshalAs(UnmanagedType.BStr)] string result);
    }
}
