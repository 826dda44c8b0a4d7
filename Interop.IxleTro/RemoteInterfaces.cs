/*
 * Declares managed bindings for native COM interfaces that start and control remote invocations
 * and remote sessions, plus delegate types whose signatures copy the callback methods of the two
 * event dispinterfaces. Every interface is ComImport and its methods are bodiless InternalCall
 * members, so each call goes through a runtime callable wrapper to the native object. Strings are
 * marshalled as BSTR and listener objects as IDispatch. The three dual interfaces are reached
 * through their vtables, while the two event interfaces are reached through IDispatch::Invoke by
 * dispatch id.
 */
namespace IxleTro
{
    /// <summary>
    /// FDispatchable and FDual mark this as a dual, dispatchable interface, so the vtable order of the members
    /// below must match the native definition. Reordering, inserting or removing a method shifts
    /// every later slot and calls the wrong native function.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("FA7FAA2E-1F8C-442F-B6D7-1010ED778468")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IRemoteInvoke
    {
        
        /// <summary>
        /// Starts an invocation with a method name and its parameter, both as BSTRs, plus an int
        /// timeout. PreserveSig is left at its default, so a failing native HRESULT is thrown as a
        /// COMException rather than returned. Callers therefore handle errors with try/catch, not a
        /// status check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Begin([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MethodName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string param, [System.Runtime.InteropServices.InAttribute()] int timeout);
        
        /// <summary>
        /// Abort and Close take no arguments, so all they do is decided by the native object. Their
        /// dispatch ids 1, 2 and 3 must stay as the native type declares them, because late-bound
        /// callers look members up by these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Abort();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// The ids jump from 3 to 5, and there is no id 4 in this declaration. Keep each id exactly
        /// as written, since ids are matched by number and not by position. The listener crosses as
        /// an IDispatch pointer, and the native VARIANT_BOOL retval becomes the bool result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool attachEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        
        /// <summary>
        /// Pass the same name and the same managed object that were attached. The native side
        /// receives only the BSTR and an IDispatch pointer, and a different object arrives as a
        /// different pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void detachEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
    }
    
    /// <summary>
    /// Takes the same arguments as an invoke progress callback: the reporting CRemoteInvoke, the
    /// method name and an int progress value. ComVisible(false) keeps this delegate type out of
    /// what COM sees, so it serves managed handlers only.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRemoteInvokeEvent_OnRemoteInvokeProgressEventEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CRemoteInvoke invoke, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MethodName, [System.Runtime.InteropServices.InAttribute()] int progress);
    
    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface: calls arrive through IDispatch::Invoke by
    /// dispatch id, so only the ids and parameter types matter, not the member order.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("9180BBAA-3933-47E8-912C-24DD713853BE")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IRemoteInvokeSessionEvent
    {
        
        /// <summary>
        /// Native code calls this through IDispatch with dispatch id 1. The arguments are the
        /// session helper whose status changed, a RemoteSessionCommand status and an int error
        /// code. The id and the parameter types must match what the native caller packs into its
        /// argument array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRemoteInvokeSessionStatusChange([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CRemoteInvokeSessionHelper helper, [System.Runtime.InteropServices.InAttribute()] RemoteSessionCommand Status, [System.Runtime.InteropServices.InAttribute()] int err);
    }
    
    /// <summary>
    /// Has exactly the parameters of OnRemoteInvokeSessionStatusChange, so a sink method can pass
    /// its three arguments straight to handlers of this type.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRemoteInvokeSessionEvent_OnRemoteInvokeSessionStatusChangeEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CRemoteInvokeSessionHelper helper, [System.Runtime.InteropServices.InAttribute()] RemoteSessionCommand Status, [System.Runtime.InteropServices.InAttribute()] int err);
    
    /// <summary>
    /// With no InterfaceType attribute, the runtime treats this ComImport interface as dual. As
    /// with IRemoteInvoke, the member order here is the vtable order and must match the native
    /// declaration.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("749863B5-AEDB-4343-8B66-35D3C943AE93")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IRemoteInvokeSessionHelper
    {
        
        /// <summary>
        /// Takes no arguments, unlike IRemoteSessionHelper.Request, which also carries a mode flag
        /// and two strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Request();
        
        /// <summary>
        /// Stop and Cancel are separate native entries with ids 2 and 3. Neither takes an argument,
        /// so only the native object tells them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stop();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Cancel();
        
        /// <summary>
        /// Returns a CRemoteInvoke for the given plugin id string. The native interface pointer is
        /// wrapped by the runtime, and the native retval becomes the return value. A failing
        /// HRESULT is thrown here, so no result is returned in that case.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CRemoteInvoke NewInvoke([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PluginId);
        
        /// <summary>
        /// Uses ids 5 and 6, the same as attachEvent and detachEvent on IRemoteInvoke. Dispatch ids
        /// only need to be unique within one interface, so the overlap is valid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool attachEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void detachEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
    }
    
    /// <summary>
    /// Also dual by default for lack of an InterfaceType attribute, so the eight members must keep
    /// their order to line up with the native vtable slots.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B891EE9F-6455-4B1D-9FC3-77A7902E742D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IRemoteSessionHelper
    {
        
        /// <summary>
        /// The localmode flag uses the COM interop default for bool parameters, VARIANT_BOOL, so
        /// the native signature must declare that type in this position. The param and remoteparam
        /// strings are passed as BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Request([System.Runtime.InteropServices.InAttribute()] bool localmode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string remoteparam);
        
        /// <summary>
        /// Takes the localmode flag and a single param string, with no remote string, so its vtable
        /// slot has one argument fewer than Request.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Accept([System.Runtime.InteropServices.InAttribute()] bool localmode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <summary>
        /// Decline, Stop and Cancel take no arguments and hold ids 3, 4 and 5 in a row.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Decline();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stop();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Cancel();
        
        /// <summary>
        /// The ids jump from 5 to 8, so no member in this declaration uses 6 or 7. The message
        /// string crosses as a BSTR. Late-bound callers that resolve members by name must use the
        /// method name exactly as spelled here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DispathMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string message);
        
        /// <summary>
        /// This interface attaches and detaches listeners under ids 9 and 10, not 5 and 6 as in the
        /// other two helper interfaces. A late-bound caller must use the ids that belong to the
        /// interface it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool attachEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void detachEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
    }
    
    /// <summary>
    /// Like IRemoteInvokeSessionEvent, this is a pure dispinterface, so delivery depends only on
    /// dispatch id 1 and the parameter types.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("C67031F8-B987-45D6-B674-7B31F38157CB")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IRemoteSessionHelperEvent
    {
        
        /// <summary>
        /// Reports a status change for a CRemoteSessionHelper, with a RemoteSessionCommand status
        /// and an int error code. It shares the status enum with the invoke-session event but
        /// passes a different helper type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRemoteSessionHelperStatusChange([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CRemoteSessionHelper remotehelper, [System.Runtime.InteropServices.InAttribute()] RemoteSessionCommand Status, [System.Runtime.InteropServices.InAttribute()] int err);
    }
    
    /// <summary>
    /// Matches OnRemoteSessionHelperStatusChange parameter for parameter, including the Interface
    /// marshalling of the helper argument. It is hidden from COM like the other two delegates.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRemoteSessionHelperEvent_OnRemoteSessionHelperStatusChangeEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CRemoteSessionHelper remotehelper, [System.Runtime.InteropServices.InAttribute()] RemoteSessionCommand Status, [System.Runtime.InteropServices.InAttribute()] int err);
}
