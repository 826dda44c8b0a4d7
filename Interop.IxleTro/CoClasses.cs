/*
 * Declares runtime-callable wrappers for COM classes: each class carries a CLSID in its Guid
 * attribute, so constructing one with new asks COM to create the object. Every extern method has
 * no managed body; the runtime forwards the call to the matching COM interface and turns a failing
 * HRESULT into a managed exception. The factory and manager classes hand back further interface
 * pointers, such as a communicator, plugin info or a plugin collection. The client, connection
 * service, local-invoke and remote-invoke classes also raise events through the source interface
 * named in ComSourceInterfaces.
 */
namespace IxleTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no managed class interface is generated, so callers reach the
    /// object only through the two interfaces listed after the colon.
    /// </summary>
    [Guid("DA01AB2A-98F4-4ACE-B51B-69A15FE432BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CCommunicatorFactoryClass : ICommunicatorFactory, CCommunicatorFactory
    {
        /// <summary>
        /// The returned COM pointer is marshalled as an interface and wrapped as a CCommunicator.
        /// ListServer goes over as a BSTR, and the flag and the two ints are passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CCommunicator CreateCommunicator([In] bool bEndUser, [In, MarshalAs(UnmanagedType.BStr)] string ListServer, [In] int Port, [In] int ClientVersion);
    }

    /// <summary>
    /// Implementing the generated _Event interface lets managed code subscribe with += to the
    /// events declared below. The runtime wires each subscription to the COM connection point of
    /// IConnectClientEvent.
    /// </summary>
    [ComImport]
    [Guid("EA50D8CA-703C-4F6C-8874-7B73B4D6C7F1")]
    [ComSourceInterfaces("IxleTro.IConnectClientEvent\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CConnectClientClass : IConnectClient, CConnectClient, IConnectClientEvent_Event
    {
        /// <summary>
        /// Late-bound IDispatch callers invoke members by these dispatch IDs, so changing one sends
        /// their calls to a different member.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SendCommand([In, MarshalAs(UnmanagedType.BStr)] string command);
        /// <summary>
        /// StopClient sits at DispId 2 and StartClient at 3. The IDs decide which method a
        /// late-bound call reaches, not the order in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void StopClient();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartClient();
        /// <summary>
        /// attachEvent takes the event name as a BSTR and the sink as a raw IDispatch pointer, and
        /// returns a bool. It is a separate late-bound path beside the += events declared below.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool attachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void detachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        /// <summary>
        /// These extern events have no managed add or remove body; subscribing or unsubscribing
        /// goes through the runtime's connection-point support for the source interface.
        /// </summary>
        public virtual extern event IConnectClientEvent_OnClientMessageArrivalEventEventHandler OnClientMessageArrivalEvent;
        public virtual extern event IConnectClientEvent_OnClientDisconnectEventEventHandler OnClientDisconnectEvent;
    }

    /// <summary>
    /// Events of the connection service arrive on IEvsaVikConnectServiceEvent through the same
    /// double-null-terminated source list.
    /// </summary>
    [Guid("C4121600-4947-48F7-9981-866A1C7A2A08")]
    [ComSourceInterfaces("IxleTro.IEvsaVikConnectServiceEvent\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CEvsaVikConnectServiceClass : IEvsaVikConnectService, CEvsaVikConnectService, IEvsaVikConnectServiceEvent_Event
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RunConnectServer();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopConnectServer();
        /// <summary>
        /// This is the same attach and detach pair as on the connect client, but at dispatch IDs 3
        /// and 4 because this class declares only two methods before them.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool attachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void detachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        /// <summary>
        /// Handlers added here are routed to IEvsaVikConnectServiceEvent by the runtime, in the
        /// same way as the client events above.
        /// </summary>
        public virtual extern event IEvsaVikConnectServiceEvent_OnClientConnectedEventHandler OnClientConnected;
        public virtual extern event IEvsaVikConnectServiceEvent_OnServerDisconnectEventHandler OnServerDisconnect;
    }

    /// <summary>
    /// Four events are exposed alongside the Accept, Decline, Cancel and Stop calls, all routed
    /// through ILocalInvokeEvent.
    /// </summary>
    [Guid("825CFD6D-081E-4953-AD0B-D0CF1DA694BB")]
    [ComSourceInterfaces("IxleTro.ILocalInvokeEvent\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CLocalInvokeClass : ILocalInvoke, CLocalInvoke, ILocalInvokeEvent_Event
    {
        /// <summary>
        /// localmode is a managed bool; on a COM interface it is marshalled by default as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Accept([In] bool localmode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void Decline();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void Stop();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool attachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void detachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        /// <summary>
        /// Each event has its own delegate type, so a subscriber can attach to any subset without
        /// handling the others.
        /// </summary>
        public virtual extern event ILocalInvokeEvent_OnLocalInvokeBeginEventEventHandler OnLocalInvokeBeginEvent;
        public virtual extern event ILocalInvokeEvent_OnLocalInvokeProgressEventEventHandler OnLocalInvokeProgressEvent;
        public virtual extern event ILocalInvokeEvent_OnLocalInvokeEndEventEventHandler OnLocalInvokeEndEvent;
        public virtual extern event ILocalInvokeEvent_OnLocalInvokeSessionStatusChangeEventHandler OnLocalInvokeSessionStatusChange;
    }

    /// <summary>
    /// No ComSourceInterfaces attribute is declared, so this class raises no events that managed
    /// code can subscribe to.
    /// </summary>
    [Guid("5DEF0910-BEC6-4285-9B6D-D2B8DA314810")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CMessageErrorClass : IMessageError, CMessageError
    {
        /// <summary>
        /// Dispatch IDs here start at 2. The numbers come from the COM interface, not from
        /// declaration order, so new members must not reuse them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStringMessage();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RemoteSessionCommand GetSessionCommand();
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The id may therefore arrive as
        /// any boxed automation type, for example an int or a string, and callers must check its
        /// runtime type before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetMessageId();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetInvokeMethodName();
    }

    /// <summary>
    /// TypeLibType FAggregatable differs from the other classes, which use FCanCreate; the
    /// collection is only meant to be reached through GetAllPlugin and enumeration.
    /// </summary>
    [Guid("1EFC6F31-6168-4488-BDBC-8B6CB5E95E49")]
    [TypeLibType(TypeLibTypeFlags.FAggregatable)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CPluginInfoCollectionClass : IPluginInfoCollection, CPluginInfoCollection, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the COM
        /// IEnumVARIANT as a managed IEnumerator, which is what lets foreach run over the
        /// collection. FRestricted hides the member from scripting clients and type browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    [Guid("FBB22E83-004F-4BCA-B4A8-D3F3A672AAFF")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CPluginManagerClass : IPluginManager, CPluginManager
    {
        /// <summary>
        /// The plugin id is passed as a BSTR, and the result is wrapped as a CPluginInfo interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        public virtual extern CPluginInfo GetPlugin([In, MarshalAs(UnmanagedType.BStr)] string PluginId);
        /// <summary>
        /// The returned collection is the CPluginInfoCollection type whose enumerator is declared
        /// above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CPluginInfoCollection GetAllPlugin();
    }

    /// <summary>
    /// This class follows the same event pattern as the local-invoke class: += on the four events
    /// below is routed to IRemoteInvokeEvent.
    /// </summary>
    [ComImport]
    [Guid("A40923A9-6CE6-446A-ABF9-C65A5215FA67")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("IxleTro.IRemoteInvokeEvent\0\0")]
    public class CRemoteInvokeClass : IRemoteInvoke, CRemoteInvoke, IRemoteInvokeEvent_Event
    {
        /// <summary>
        /// Begin returns void, so any result of the named method has to come back through one of
        /// the events declared below or as an exception. The method name and param both travel as
        /// BSTRs.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Begin([In, MarshalAs(UnmanagedType.BStr)] string MethodName, [In, MarshalAs(UnmanagedType.BStr)] string param, [In] int timeout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void Abort();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Close();
        /// <summary>
        /// Dispatch ID 4 is not used in this class; attach and detach sit at 5 and 6, and
        /// late-bound callers depend on exactly those numbers.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool attachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void detachEvent([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        /// <summary>
        /// The invoke, progress, status and stream notifications are separate delegates, so a
        /// subscriber can listen to only the ones it needs.
        /// </summary>
        public virtual extern event IRemoteInvokeEvent_OnRemoteInvokeEventEventHandler OnRemoteInvokeEvent;
        public virtual extern event IRemoteInvokeEvent_OnRemoteInvokeProgressEventEventHandler OnRemoteInvokeProgressEvent;
        public virtual extern event IRemoteInvokeEvent_OnRemoteInvokeStatusEventEventHandler OnRemoteInvokeStatusEvent;
        public virtual extern event IRemoteInvokeEvent_OnRemoteInvokeStreamEventEventHandler OnRemoteInvokeStreamEvent;
    }
}
