namespace IxleTro
{
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each carries the IID of its default interface, and CoClass lets
    /// `new CXxx()` create the native object through XxxClass.
    /// </summary>
    [ComImport]
    [Guid("29242105-09F6-4472-854B-633587DBCA50")]
    [CoClass(typeof(CCheckImageSignerClass))]
    public interface CCheckImageSigner : ICheckImageSigner
    {
    }

    /// <summary>
    /// Each Guid here is the IID of the default interface, so it must match the native type library
    /// or the cast to the native object fails. This interface also carries the events, so handlers
    /// can be added through it.
    /// </summary>
    [ComImport]
    [Guid("9B17367E-FB77-4174-BBC5-83366C8B9F02")]
    [CoClass(typeof(CCheckModuleInvokeClass))]
    public interface CCheckModuleInvoke : ICheckModuleInvoke, _ICheckModuleInvokeEvents_Event
    {
    }

    /// <summary>
    /// This IID is separate from the CLSID on CCommunicatorClass. The two must not be swapped.
    /// </summary>
    [ComImport]
    [Guid("D506847B-D2FF-47DE-8E28-60B515006E92")]
    [CoClass(typeof(CCommunicatorClass))]
    public interface CCommunicator : ICommunicator, ICommunicatorEvent_Event
    {
    }

    /// <summary>
    /// There is no event interface here, so the factory raises no managed events.
    /// </summary>
    [ComImport]
    [Guid("F66EEB6D-7E43-4AF5-A1FE-CFF397D16B1B")]
    [CoClass(typeof(CCommunicatorFactoryClass))]
    public interface CCommunicatorFactory : ICommunicatorFactory
    {
    }

    [ComImport]
    [Guid("EF5FCBF2-B94B-4B28-ABD6-46A3DBE4A49B")]
    [CoClass(typeof(CConnectClientClass))]
    public interface CConnectClient : IConnectClient, IConnectClientEvent_Event
    {
    }

    [ComImport]
    [Guid("497E9B9B-5962-47F8-B2A2-8E37F799767D")]
    [CoClass(typeof(CEvsaVikConnectServiceClass))]
    public interface CEvsaVikConnectService : IEvsaVikConnectService, IEvsaVikConnectServiceEvent_Event
    {
    }

    [ComImport]
    [Guid("A14BB7B5-9424-41C1-B7E3-A5305FCAE47A")]
    [CoClass(typeof(CLocalInvokeClass))]
    public interface CLocalInvoke : ILocalInvoke, ILocalInvokeEvent_Event
    {
    }

    [ComImport]
    [Guid("C5D8F7A0-EA6F-4880-9D4C-C9E1690EF0EB")]
    [CoClass(typeof(CMessageErrorClass))]
    public interface CMessageError : IMessageError
    {
    }

    /// <summary>
    /// No creatable class is known for the plugin information object; it is only returned by
    /// IPluginManager.GetPlugin.
    /// </summary>
    [ComImport]
    [Guid("DC88A91C-F152-4176-8FEF-EDFAB29C804B")]
    public interface CPluginInfo : IPluginInfo
    {
    }

    /// <summary>
    /// Because this interface includes IEnumerable, foreach on it goes through the native
    /// collection's enumerator.
    /// </summary>
    [ComImport]
    [Guid("8560146B-AC53-43C9-BBD9-804A8EAC0FD4")]
    [CoClass(typeof(CPluginInfoCollectionClass))]
    public interface CPluginInfoCollection : IPluginInfoCollection, IEnumerable
    {
    }

    [ComImport]
    [Guid("5E1FA617-3477-434A-87D8-09FF7693DC68")]
    [CoClass(typeof(CPluginManagerClass))]
    public interface CPluginManager : IPluginManager
    {
    }

    [ComImport]
    [Guid("FA7FAA2E-1F8C-442F-B6D7-1010ED778468")]
    [CoClass(typeof(CRemoteInvokeClass))]
    public interface CRemoteInvoke : IRemoteInvoke, IRemoteInvokeEvent_Event
    {
    }

    [ComImport]
    [Guid("749863B5-AEDB-4343-8B66-35D3C943AE93")]
    [CoClass(typeof(CRemoteInvokeSessionHelperClass))]
    public interface CRemoteInvokeSessionHelper : IRemoteInvokeSessionHelper, IRemoteInvokeSessionEvent_Event
    {
    }

    /// <summary>
    /// RemoteSessionHelperViewModel subscribes to OnRemoteSessionHelperStatusChange, which comes
    /// from IRemoteSessionHelperEvent_Event.
    /// </summary>
    [ComImport]
    [Guid("B891EE9F-6455-4B1D-9FC3-77A7902E742D")]
    [CoClass(typeof(CRemoteSessionHelperClass))]
    public interface CRemoteSessionHelper : IRemoteSessionHelper, IRemoteSessionHelperEvent_Event
    {
    }

    [ComImport]
    [Guid("AF93C4FA-589F-496F-95D8-2A57716AFB24")]
    [CoClass(typeof(CSimpleFileTransferClass))]
    public interface CSimpleFileTransfer : ISimpleFileTransfer, IFileTransferSessionEvent_Event
    {
    }

    [ComImport]
    [Guid("0CE31D29-9D6A-4F9C-8EB7-DA406740318E")]
    [CoClass(typeof(CSystemMonitorClass))]
    public interface CSystemMonitor : ISystemMonitor, _ISystemMonitorEvents_Event
    {
    }

    /// <summary>
    /// No creatable class is known for the user information object; it is returned by
    /// ICommunicator.AddFriend and held in IUserInfoCollection.
    /// </summary>
    [ComImport]
    [Guid("4D5DA9E3-0EE2-412E-85B6-9D0053C1AF3F")]
    public interface CUserInfo : IUserInfo
    {
    }
}
