namespace IxleTro
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Default interfaces of the coclasses; members, DispIds and order are those of the matching
    /// XxxClass. Their IIDs are assigned here: the type library's own IIDs are not recorded in
    /// this assembly, so QueryInterface for them fails on the native objects.
    /// </summary>
    [ComImport]
    [Guid("29242105-09F6-4472-854B-633587DBCA50")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICheckImageSigner
    {
        /// <summary>
        /// The runtime supplies the body, and each call goes to the vtable slot given by the
        /// member's position in the declaration. Inserting, removing or reordering members would
        /// send every later call to a different native method.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckImageSignerSN();
    }

    [ComImport]
    [Guid("9B17367E-FB77-4174-BBC5-83366C8B9F02")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICheckModuleInvoke
    {
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the native method is thrown as an
        /// exception. The managed return value is the native retval parameter.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Begin([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string param);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Abort();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Close();

        /// <summary>
        /// The bool result travels as a VARIANT_BOOL: the native side sends -1 for true and 0 for
        /// false. pDisp is marshaled as IDispatch, so the object passed must expose IDispatch to
        /// native code.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool attachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void detachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
    }

    [ComImport]
    [Guid("F66EEB6D-7E43-4AF5-A1FE-CFF397D16B1B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICommunicatorFactory
    {
        /// <summary>
        /// The interface pointer that comes back is wrapped as CCommunicator. bEndUser goes as a
        /// VARIANT_BOOL, and Port and ClientVersion go as 32-bit signed values.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCommunicator CreateCommunicator([In] bool bEndUser, [In, MarshalAs(UnmanagedType.BStr)] string ListServer, [In] int Port, [In] int ClientVersion);
    }

    /// <summary>
    /// Login and Logout act on the account; the other members work for the logged-in user.
    /// CreateFileTransfer and CreateRemoteSession return helpers that are not started yet: the
    /// caller starts them with Request.
    /// </summary>
    [ComImport]
    [Guid("D506847B-D2FF-47DE-8E28-60B515006E92")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICommunicator
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Login([In, MarshalAs(UnmanagedType.BStr)] string account, [In, MarshalAs(UnmanagedType.BStr)] string password);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Logout();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendMessage([In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string message);

        /// <summary>
        /// The result is wrapped as CUserInfo, whose members seen through IUserInfo are getters
        /// only.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUserInfo AddFriend([In, MarshalAs(UnmanagedType.BStr)] string userId);

        /// <summary>
        /// CSimpleFileTransfer is also the type that OnFileRecievedEvent handlers and the file
        /// transfer progress and status handlers receive. Handlers can therefore compare the object
        /// they get with one made here.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSimpleFileTransfer CreateFileTransfer([In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CRemoteSessionHelper CreateRemoteSession([In, MarshalAs(UnmanagedType.BStr)] string userId, [In, MarshalAs(UnmanagedType.BStr)] string PluginId);

        /// <summary>
        /// attachEvent and detachEvent take the same name and IDispatch pair as the other
        /// interfaces. They sit at DispIds 7 and 8 here, so their numbers are not shared across
        /// interfaces.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool attachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void detachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
    }

    [ComImport]
    [Guid("EF5FCBF2-B94B-4B28-ABD6-46A3DBE4A49B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IConnectClient
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendCommand([In, MarshalAs(UnmanagedType.BStr)] string command);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopClient();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartClient();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool attachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void detachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
    }

    [ComImport]
    [Guid("497E9B9B-5962-47F8-B2A2-8E37F799767D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IEvsaVikConnectService
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RunConnectServer();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopConnectServer();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool attachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void detachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
    }

    [ComImport]
    [Guid("A14BB7B5-9424-41C1-B7E3-A5305FCAE47A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ILocalInvoke
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Accept([In] bool localmode);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Decline();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cancel();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool attachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void detachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
    }

    /// <summary>
    /// CMessageErrorClass declares no member with DispId 1; the interface keeps the same numbers.
    /// </summary>
    [ComImport]
    [Guid("C5D8F7A0-EA6F-4880-9D4C-C9E1690EF0EB")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IMessageError
    {
        /// <summary>
        /// Numbering starts at 2 to match the class. Renumbering to start at 1 would break
        /// late-bound calls by DispId.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStringMessage();

        /// <summary>
        /// The enum travels as its underlying integer value. A number the enum does not name still
        /// arrives unchanged and must be handled by the caller.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RemoteSessionCommand GetSessionCommand();

        /// <summary>
        /// The id arrives as a VARIANT. The managed type of the returned object depends on what the
        /// native side stored, so check it before casting.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetMessageId();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInvokeMethodName();
    }

    /// <summary>
    /// No members of the plugin information object are known.
    /// </summary>
    [ComImport]
    [Guid("DC88A91C-F152-4176-8FEF-EDFAB29C804B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPluginInfo
    {
    }

    /// <summary>
    /// The collection has no members of its own beyond enumeration. foreach on it calls the
    /// GetEnumerator declared below.
    /// </summary>
    [ComImport]
    [Guid("8560146B-AC53-43C9-BBD9-804A8EAC0FD4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPluginInfoCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum id, and FRestricted hides the method from scripting
        /// views. The custom marshaler turns the native IEnumVARIANT into an IEnumerator. Declaring
        /// it new makes IEnumerable.GetEnumerator resolve to this COM slot.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport]
    [Guid("5E1FA617-3477-434A-87D8-09FF7693DC68")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPluginManager
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CPluginInfo GetPlugin([In, MarshalAs(UnmanagedType.BStr)] string PluginId);

        /// <summary>
        /// The result is enumerated through IPluginInfoCollection. Each element arrives as an
        /// object that the caller must cast.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CPluginInfoCollection GetAllPlugin();
    }

    [ComImport]
    [Guid("4D5DA9E3-0EE2-412E-85B6-9D0053C1AF3F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IUserInfo
    {
        /// <summary>
        /// The DispId sits on the property and the InternalCall attribute on its getter. With no
        /// setter, the vtable has only a get slot for each property.
        /// </summary>
        [DispId(1)]
        string UserId
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Online is a VARIANT_BOOL on the native side, where -1 means true and 0 means false.
        /// </summary>
        [DispId(2)]
        bool Online
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(3)]
        int Status
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
