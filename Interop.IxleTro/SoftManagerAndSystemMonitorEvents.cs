/*
 * Declares COM dispatch event interfaces through which an unmanaged component reports download
 * progress, download and install results, and system-monitor actions to managed code. Each
 * callback is bound by its DispId rather than its name or order, so changing an id breaks delivery
 * of that event.
 */
namespace IxleTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>接口 _ISoftManagerEvents 的事件接收器</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("F3F1C2A8-2C84-4F9D-86FB-3CFADD538BA6")]
    [ComImport]
    public interface _ISoftManagerEvents
    {
        /// <summary>
        /// InternalCall means there is no managed body here. The name arrives as a BSTR, and both
        /// sizes are 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnDownloadProgress([In, MarshalAs(UnmanagedType.BStr)] string name, [In] int fsize, [In] int procsize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnDownloadFinish([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool result);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnInstallFinish([In] int fid, [In] bool result);
    }

    /// <summary>
    /// Matches the OnInstallFinish parameters. ComVisible(false) keeps this delegate out of what
    /// COM clients see.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISoftManagerEvents_OnInstallFinishEventHandler([In] int fid, [In] bool result);

    /// <summary>接口 _ISystemMonitorEvents 的事件接收器</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    [Guid("014D4887-77BE-46F3-B919-B40D115F5F75")]
    public interface _ISystemMonitorEvents
    {
        /// <summary>
        /// The action arrives as a MonitorAction value, with its details in a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void MonitorEvent([In] MonitorAction action, [In, MarshalAs(UnmanagedType.BStr)] string info);
    }
}
