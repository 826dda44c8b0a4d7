/*
 * Declares four COM-imported classes whose methods and events have no managed bodies. The runtime
 * forwards every call to an unmanaged COM object, which is created from the GUID on the class, so
 * these types only describe its binary contract. Each class implements a primary interface, a
 * coclass interface of the same name and an _Event interface. Callers can therefore call methods,
 * register IDispatch listeners through attachEvent/detachEvent, or subscribe managed handlers to
 * the declared events. Dispatch ids, parameter marshaling and interface names must match the
 * registered type library, because the unmanaged side binds to those and not to the C#
 * declarations.
 */
namespace IxleTro
{

    /// <summary>
    /// Constructing this class with new asks COM to create the object registered under the CLSID in
    /// GuidAttribute; if that class is not registered, construction throws a COMException. The
    /// ComSourceInterfacesAttribute string is a null-separated list ending in a double null, so any
    /// added source interface name must go before that terminator.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("F5B0AB64-C08B-4F0B-AB6E-2C503277DEC5")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("IxleTro.IRemoteInvokeSessionEvent\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CRemoteInvokeSessionHelperClass : IxleTro.IRemoteInvokeSessionHelper, IxleTro.CRemoteInvokeSessionHelper, IxleTro.IRemoteInvokeSessionEvent_Event
    {
        /// <summary>
        /// DispIdAttribute supplies the identifier that late-bound IDispatch callers use. Because
        /// the method is extern with MethodImplOptions.InternalCall, the runtime routes the call to
        /// the COM object rather than running managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Request();

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();

        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        /// <summary>
        /// PluginId crosses to the COM object as a BSTR. The In attribute means it is marshaled one
        /// way only. The result comes back as a raw interface pointer, which the runtime wraps and
        /// exposes as CRemoteInvoke; a null pointer from the object arrives as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IxleTro.CRemoteInvoke NewInvoke([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PluginId);

        /// <summary>
        /// pDisp is passed as an IDispatch pointer together with the event name as a BSTR. The bool
        /// result is whatever the COM object reports, so this code cannot tell whether registration
        /// succeeded.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool attachEvent([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);

        /// <summary>
        /// Mirrors the parameter list and marshaling of attachEvent under its own dispatch id, so
        /// the two signatures have to change together.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void detachEvent([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        /// <summary>
        /// Adding or removing a handler here goes through the _Event interface this class
        /// implements and the source interface named in ComSourceInterfacesAttribute. At the
        /// managed level this path is independent of attachEvent, which passes an IDispatch object
        /// instead of a delegate.
        /// </summary>
        public virtual extern event IxleTro.IRemoteInvokeSessionEvent_OnRemoteInvokeSessionStatusChangeEventHandler OnRemoteInvokeSessionStatusChange;
    }

    /// <summary>
    /// Follows the same creation and event rules as the class above; only the CLSID, the event
    /// source interface and the member set differ. Attribute order has no effect.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("IxleTro.IRemoteSessionHelperEvent\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("0FA62C93-309E-40C7-B8AB-64B8DCC59214")]
    public class CRemoteSessionHelperClass : IxleTro.IRemoteSessionHelper, IxleTro.CRemoteSessionHelper, IxleTro.IRemoteSessionHelperEvent_Event
    {
        /// <summary>
        /// The bool has no MarshalAs, so it uses the default COM interop boolean marshaling. Both
        /// strings go across as In-only BSTRs, so changes the COM object makes to them are not
        /// copied back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Request([global::System.Runtime.InteropServices.InAttribute()] bool localmode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string param, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string remoteparam);

        /// <summary>
        /// Takes the same localmode flag and param as Request but has no remoteparam. A caller
        /// switching between the two must drop or supply that third string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Accept([global::System.Runtime.InteropServices.InAttribute()] bool localmode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string param);

        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Decline();

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();

        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        /// <summary>
        /// The method name is kept as it stands. Its dispatch id 8 follows Cancel's 5; ids need not
        /// be contiguous, but each must equal the id the type library assigns, or late-bound calls
        /// reach the wrong member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DispathMessage([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string message);

        /// <summary>
        /// The listener methods use ids 9 and 10 here, whereas the first class uses 5 and 6. Ids
        /// cannot be copied between these classes even when the member names match.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool attachEvent([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);

        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void detachEvent([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        /// <summary>
        /// This event belongs to IRemoteSessionHelperEvent, so its handler delegate type differs
        /// from the first class's, even though both events report a status change.
        /// </summary>
        public virtual extern event IxleTro.IRemoteSessionHelperEvent_OnRemoteSessionHelperStatusChangeEventHandler OnRemoteSessionHelperStatusChange;
    }

    /// <summary>
    /// TypeLibTypeFlags.FCanCreate marks the coclass as creatable, and ClassInterfaceType.None
    /// means no class interface is generated; clients should call through the implemented
    /// interfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("915B23EC-DD7F-48BB-8EAC-1CF2385E96B4")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("IxleTro.IFileTransferSessionEvent\0\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CSimpleFileTransferClass : IxleTro.ISimpleFileTransfer, IxleTro.CSimpleFileTransfer, IxleTro.IFileTransferSessionEvent_Event
    {
        /// <summary>
        /// Unlike Request on CRemoteSessionHelperClass, this one takes no arguments, so any setup
        /// must reach the COM object through other members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Request();

        /// <summary>
        /// FileName is marshaled as an In-only BSTR. supportcompress uses default boolean
        /// marshaling, like the localmode flags in the class above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Accept([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.InAttribute()] bool supportcompress);

        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Decline();

        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();

        /// <summary>
        /// Dispatch ids 12 and 13 are specific to this class; the other classes give attachEvent
        /// and detachEvent different ids.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool attachEvent([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);

        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void detachEvent([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        /// <summary>
        /// Both events in this class come from the single source interface
        /// IFileTransferSessionEvent. The handler delegate type tells them apart, and each has to
        /// be subscribed on its own.
        /// </summary>
        public virtual extern event IxleTro.IFileTransferSessionEvent_OnFileTransferProgressEventHandler OnFileTransferProgress;
        /// <summary>
        /// Subscribing to this event does not subscribe to OnFileTransferProgress, and the reverse
        /// is also true; each extern event has its own add and remove.
        /// </summary>
        public virtual extern event IxleTro.IFileTransferSessionEvent_OnFileTransferStatusChangeEventHandler OnFileTransferStatusChange;
    }

    /// <summary>
    /// The source interface name begins with an underscore. The ComSourceInterfacesAttribute string
    /// must spell it exactly, or the event hookup cannot find the interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("IxleTro._ISystemMonitorEvents\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("68E5F3D9-3199-44DE-9E31-008C898407F6")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CSystemMonitorClass : IxleTro.ISystemMonitor, IxleTro.CSystemMonitor, IxleTro._ISystemMonitorEvents_Event
    {
        /// <summary>
        /// mask is passed by value as a 32-bit int with no further marshaling. What its bits select
        /// is decided by the COM object, not by this declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartMonitor([global::System.Runtime.InteropServices.InAttribute()] int mask);

        /// <summary>
        /// Takes no arguments, so it cannot name which monitoring started by StartMonitor to stop.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopMonitor();

        /// <summary>
        /// attachEvent and detachEvent here use ids 3 and 4, right after the two monitor methods,
        /// unlike the other three classes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool attachEvent([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void detachEvent([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        /// <summary>
        /// This is the only event this class declares. Handlers must match the
        /// _ISystemMonitorEvents_MonitorEventEventHandler delegate type from the event source
        /// interface.
        /// </summary>
        public virtual extern event IxleTro._ISystemMonitorEvents_MonitorEventEventHandler MonitorEvent;
    }
}
