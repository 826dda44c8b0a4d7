/*
 * Wraps a creatable COM class that takes a name and a parameter string through Begin and reports
 * back through three events. Handlers can be hooked up as .NET events, or as IDispatch objects
 * passed to attachEvent and detachEvent under an event name.
 */
namespace IxleTro {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A8540F90-A20E-4413-A0D2-447977F133CE")]
    [ComSourceInterfaces("IxleTro._ICheckModuleInvokeEvents\0\0")]
    [ComImport()]
    public class CCheckModuleInvokeClass : ICheckModuleInvoke, CCheckModuleInvoke, _ICheckModuleInvokeEvents_Event {
        
        /// <summary>
        /// Both strings cross to native code as BSTR values.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Begin([In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] [MarshalAs(UnmanagedType.BStr)] string param);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        /// <summary>
        /// The bool result is the native object's answer to the attach request, while detachEvent
        /// returns nothing.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool attachEvent([In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void detachEvent([In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        /// <summary>
        /// The runtime handles adding and removing handlers for these extern events against the
        /// declared source interface.
        /// </summary>
        public virtual extern event _ICheckModuleInvokeEvents_OnCheckModuleInvokeProgressEventEventHandler OnCheckModuleInvokeProgressEvent;
        public virtual extern event _ICheckModuleInvokeEvents_OnCheckModuleInvokeEventEventHandler OnCheckModuleInvokeEvent;
        public virtual extern event _ICheckModuleInvokeEvents_OnCheckModuleInvokeStatusEventEventHandler OnCheckModuleInvokeStatusEvent;
    }
}
