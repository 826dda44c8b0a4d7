/*
 * Connects COM connection-point events to .NET delegates for two event sources: a communicator
 * source with many event kinds, and a remote-invoke session source with one. Each provider keeps
 * the source object's connection-point container and looks up its connection point lazily on the
 * first add_ call. For each subscription it creates a new sink helper, advises it on the point,
 * and keeps it in a list along with its cookie. The remove_ methods find the first helper holding
 * an equal delegate and unadvise it by cookie. When that helper was the only one, they release the
 * point and drop the list, so the next add_ starts over with Init.
 */
namespace IxleTro
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    internal sealed partial class ICommunicatorEvent_EventProvider : ICommunicatorEvent_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor. Init asks it for the connection point every time the point
        /// is null, both on first use and after the last helper has been removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add_ call, of any event kind, in subscription
        /// order. Init creates it together with the point, and it is set to null when the last
        /// helper is removed, so null means there are no subscriptions.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_ call and again after the last helper is removed. Every add_
        /// method tests this field to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface whose ID is built below and starts
        /// an empty helper list. The ComTypes FindConnectionPoint turns a failing HRESULT into an
        /// exception, so on failure neither field is set and the calling add_ stops before Advise.
        /// Only add_ methods call it, while holding the provider lock.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            // The interface ID comes from a fixed 16-byte array. The container must expose a
            // connection point for exactly this ID, or FindConnectionPoint fails.
            Guid tmpEventGuid = new Guid(new byte[] { 0xb3, 0x4f, 0xf4, 0x19, 0x3f, 0xa8, 0xc9, 0x44, 0xac, 0x9b, 0xb3, 0x8a, 0xba, 0x1f, 0x8d, 0xd7 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // A new list is safe here because Init runs only while the point is null, and the list
            // is null then as well.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Subscribes one web-login handler by giving it its own sink helper and its own advisement
        /// cookie. Adding the same handler twice creates two helpers and two advisements, and each
        /// needs its own remove_ call.
        /// </summary>
        public void add_OnWebLoginEvent(ICommunicatorEvent_OnWebLoginEventEventHandler handler)
        {
            // Locking on the provider makes the lazy Init, the Advise and the list append a single
            // step for every other add_ and remove_ call on this instance.
            lock (this) {
                int cookie;
                ICommunicatorEvent_SinkHelper tmpSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new ICommunicatorEvent_SinkHelper();
                // Advise runs before the helper is stored, so when Advise throws, the list is left
                // as it was.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                // The cookie is what remove_ later passes to Unadvise. The helper is the only
                // place this advisement's cookie is kept.
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnWebLoginEventDelegate = handler;
                // The list position decides removal order: remove_ scans from index 0, so earlier
                // subscriptions are found first.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first helper, in subscription order, whose web-login delegate equals handler
        /// under delegate equality, which compares target and method. A handler that was never
        /// added, or a call made after every helper is gone, changes nothing.
        /// </summary>
        public void remove_OnWebLoginEvent(ICommunicatorEvent_OnWebLoginEventEventHandler handler)
        {
            lock (this) {
                // The list is null when nothing was ever added or after the last helper was
                // released, and then there is no point to unadvise from.
                if ((this.m_aEventSinkHelpers != null)) {
                    int iEventCount;
                    int iEventCounter;
                    ICommunicatorEvent_SinkHelper tmpSinkHelper;
                    // The count is read once, before any removal. The loop breaks right after
                    // RemoveAt, so it never reads the indices that RemoveAt shifted.
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventCounter = 0;
                    if ((0 < iEventCount)) {
                        do {
                            tmpSinkHelper = ((ICommunicatorEvent_SinkHelper)(this.m_aEventSinkHelpers[iEventCounter]));
                            // Helpers created by the other add_ methods have no web-login delegate
                            // stored and are skipped. A helper whose web-login delegate is null
                            // never matches, so a null handler added here can't be removed by
                            // handler.
                            if ((((tmpSinkHelper.m_OnWebLoginEventDelegate != null) 
                                        && (tmpSinkHelper.m_OnWebLoginEventDelegate.Equals(handler) == true)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(iEventCounter);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // iEventCount is the count before RemoveAt, so a value of 1 means
                                // the list is now empty. Example: with three helpers and a match
                                // at index 1, the count is 3, the helper is unadvised and the
                                // point is kept. With one helper, the point is released and both
                                // fields become null.
                                if ((iEventCount <= 1)) {
                                    // ReleaseComObject drops this wrapper's reference to the
                                    // point. The field is cleared on the next line so that no
                                    // later call reaches the released wrapper.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only one helper is removed per call, even when the same handler
                                // was added several times.
                                break;
                            }
                            iEventCounter = (iEventCounter + 1);
                        }
                        while ((iEventCounter < iEventCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses the same subscription path as the web-login add_ but stores handler in the
        /// comm-login field. Every event kind shares one point, one list and one lock.
        /// </summary>
        public void add_OnCommLoginEvent(ICommunicatorEvent_OnCommLoginEventEventHandler handler)
        {
            lock (this) {
                int cookie;
                ICommunicatorEvent_SinkHelper tmpSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new ICommunicatorEvent_SinkHelper();
                // Each subscription gets a new advisement and a new cookie, even when earlier
                // subscriptions of this or other kinds already advised the same point.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnCommLoginEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose m_OnCommLoginEventDelegate equals handler. Removing the
        /// last handler of any kind releases the shared point.
        /// </summary>
        public void remove_OnCommLoginEvent(ICommunicatorEvent_OnCommLoginEventEventHandler handler)
        {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iEventCount;
                    int iEventCounter;
                    ICommunicatorEvent_SinkHelper tmpSinkHelper;
                    // Helpers of every kind share one list, so the loop may pass over helpers for
                    // other events before it reaches a comm-login one.
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventCounter = 0;
                    if ((0 < iEventCount)) {
                        do {
                            tmpSinkHelper = ((ICommunicatorEvent_SinkHelper)(this.m_aEventSinkHelpers[iEventCounter]));
                            if ((((tmpSinkHelper.m_OnCommLoginEventDelegate != null) 
                                        && (tmpSinkHelper.m_OnCommLoginEventDelegate.Equals(handler) == true)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(iEventCounter);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Release depends on the total number of helpers, not on how many
                                // comm-login helpers remain. Example: with one comm-login helper
                                // and one file helper, removing the comm-login handler gives a
                                // count of 2, so the point stays advised for the file helper.
                                if ((iEventCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            iEventCounter = (iEventCounter + 1);
                        }
                        while ((iEventCounter < iEventCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a send-failure handler. If an earlier remove_ released the point, Init looks
        /// it up again from the container that the constructor stored.
        /// </summary>
        public void add_OnMessageSendFailureEvent(ICommunicatorEvent_OnMessageSendFailureEventEventHandler handler)
        {
            lock (this) {
                int cookie;
                ICommunicatorEvent_SinkHelper tmpSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new helper is made for every call and is never reused, because each helper
                // holds exactly one cookie.
                tmpSinkHelper = new ICommunicatorEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnMessageSendFailureEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the earliest send-failure subscription whose delegate equals handler. Helpers
        /// holding other event kinds can't match, because this comparison reads only the
        /// send-failure field.
        /// </summary>
        public void remove_OnMessageSendFailureEvent(ICommunicatorEvent_OnMessageSendFailureEventEventHandler handler)
        {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iEventCount;
                    int iEventCounter;
                    ICommunicatorEvent_SinkHelper tmpSinkHelper;
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventCounter = 0;
                    if ((0 < iEventCount)) {
                        do {
                            tmpSinkHelper = ((ICommunicatorEvent_SinkHelper)(this.m_aEventSinkHelpers[iEventCounter]));
                            if ((((tmpSinkHelper.m_OnMessageSendFailureEventDelegate != null) 
                                        && (tmpSinkHelper.m_OnMessageSendFailureEventDelegate.Equals(handler) == true)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(iEventCounter);
                                // Unadvise uses the cookie saved by the matching add_ call, so
                                // only that one advisement ends and other helpers keep theirs.
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((iEventCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            iEventCounter = (iEventCounter + 1);
                        }
                        while ((iEventCounter < iEventCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a message-receive handler under the provider lock. A concurrent add_ or
        /// remove_ waits, so neither can see the point initialised before the list exists.
        /// </summary>
        public void add_OnMessageRecieveEvent(ICommunicatorEvent_OnMessageRecieveEventEventHandler handler)
        {
            lock (this) {
                int cookie;
                ICommunicatorEvent_SinkHelper tmpSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new ICommunicatorEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                // The handler is stored only after Advise has succeeded and the cookie is saved.
                tmpSinkHelper.m_OnMessageRecieveEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Scans from index 0, so when the same handler was added twice, the earlier subscription
        /// is the one removed.
        /// </summary>
        public void remove_OnMessageRecieveEvent(ICommunicatorEvent_OnMessageRecieveEventEventHandler handler)
        {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iEventCount;
                    int iEventCounter;
                    ICommunicatorEvent_SinkHelper tmpSinkHelper;
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventCounter = 0;
                    // The do-while runs only when the list holds at least one helper. An existing
                    // but empty list skips the loop and keeps the point.
                    if ((0 < iEventCount)) {
                        do {
                            tmpSinkHelper = ((ICommunicatorEvent_SinkHelper)(this.m_aEventSinkHelpers[iEventCounter]));
                            if ((((tmpSinkHelper.m_OnMessageRecieveEventDelegate != null) 
                                        && (tmpSinkHelper.m_OnMessageRecieveEventDelegate.Equals(handler) == true)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(iEventCounter);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((iEventCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            iEventCounter = (iEventCounter + 1);
                        }
                        while ((iEventCounter < iEventCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a custom-message handler through the same lazy Init, Advise and append steps
        /// as the other add_ methods.
        /// </summary>
        public void add_OnCustomMessageRecieveEvent(ICommunicatorEvent_OnCustomMessageRecieveEventEventHandler handler)
        {
            lock (this) {
                int cookie;
                ICommunicatorEvent_SinkHelper tmpSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new ICommunicatorEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                // Only the custom-message field is set, so remove_OnCustomMessageRecieveEvent is
                // the only remove_ that can find this helper.
                tmpSinkHelper.m_OnCustomMessageRecieveEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose custom-message delegate equals handler. With no match,
        /// the list and the point are left unchanged.
        /// </summary>
        public void remove_OnCustomMessageRecieveEvent(ICommunicatorEvent_OnCustomMessageRecieveEventEventHandler handler)
        {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iEventCount;
                    int iEventCounter;
                    ICommunicatorEvent_SinkHelper tmpSinkHelper;
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventCounter = 0;
                    if ((0 < iEventCount)) {
                        do {
                            tmpSinkHelper = ((ICommunicatorEvent_SinkHelper)(this.m_aEventSinkHelpers[iEventCounter]));
                            if ((((tmpSinkHelper.m_OnCustomMessageRecieveEventDelegate != null) 
                                        && (tmpSinkHelper.m_OnCustomMessageRecieveEventDelegate.Equals(handler) 
                                            == true)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(iEventCounter);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // When this was the last helper of any kind, releasing the point
                                // ends all communicator event delivery until another add_ runs
                                // Init.
                                if ((iEventCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            iEventCounter = (iEventCounter + 1);
                        }
                        while ((iEventCounter < iEventCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a file-received handler. The first add_ of any kind on a fresh or fully
        /// emptied provider triggers the connection-point lookup.
        /// </summary>
        public void add_OnFileRecievedEvent(ICommunicatorEvent_OnFileRecievedEventEventHandler handler)
        {
            lock (this) {
                int cookie;
                ICommunicatorEvent_SinkHelper tmpSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new ICommunicatorEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnFileRecievedEventDelegate = handler;
                // Appending keeps the list count equal to the number of live advisements, which
                // remove_ relies on to decide when to release the point.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the earliest file-received subscription equal to handler. The handler must equal
        /// the one added, by the same target and method, to be found.
        /// </summary>
        public void remove_OnFileRecievedEvent(ICommunicatorEvent_OnFileRecievedEventEventHandler handler)
        {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iEventCount;
                    int iEventCounter;
                    ICommunicatorEvent_SinkHelper tmpSinkHelper;
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventCounter = 0;
                    if ((0 < iEventCount)) {
                        do {
                            tmpSinkHelper = ((ICommunicatorEvent_SinkHelper)(this.m_aEventSinkHelpers[iEventCounter]));
                            if ((((tmpSinkHelper.m_OnFileRecievedEventDelegate != null) 
                                        && (tmpSinkHelper.m_OnFileRecievedEventDelegate.Equals(handler) == true)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(iEventCounter);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Example: one file helper left, so the count is 1; after RemoveAt
                                // and Unadvise, the point is released and the list is set to null.
                                if ((iEventCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            iEventCounter = (iEventCounter + 1);
                        }
                        while ((iEventCounter < iEventCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a remote-session-request handler with its own helper and cookie on the shared
        /// point.
        /// </summary>
        public void add_OnRemoteSessionRequestEvent(ICommunicatorEvent_OnRemoteSessionRequestEventEventHandler handler)
        {
            lock (this) {
                int cookie;
                ICommunicatorEvent_SinkHelper tmpSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new ICommunicatorEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                // The helper keeps this delegate until remove_ drops the helper from the list.
                tmpSinkHelper.m_OnRemoteSessionRequestEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first remote-session-request helper equal to handler. A call after every
        /// helper is gone finds a null list and returns.
        /// </summary>
        public void remove_OnRemoteSessionRequestEvent(ICommunicatorEvent_OnRemoteSessionRequestEventEventHandler handler)
        {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iEventCount;
                    int iEventCounter;
                    ICommunicatorEvent_SinkHelper tmpSinkHelper;
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventCounter = 0;
                    if ((0 < iEventCount)) {
                        do {
                            tmpSinkHelper = ((ICommunicatorEvent_SinkHelper)(this.m_aEventSinkHelpers[iEventCounter]));
                            if ((((tmpSinkHelper.m_OnRemoteSessionRequestEventDelegate != null) 
                                        && (tmpSinkHelper.m_OnRemoteSessionRequestEventDelegate.Equals(handler) 
                                            == true)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(iEventCounter);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // The test uses the count taken before RemoveAt, so the release
                                // runs exactly when the removed helper was the only one in the
                                // list.
                                if ((iEventCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            iEventCounter = (iEventCounter + 1);
                        }
                        while ((iEventCounter < iEventCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a remote-invoke-request handler. Init runs only when the point is null, so
        /// later calls reuse the point found by an earlier subscription.
        /// </summary>
        public void add_OnRemoteInvokeRequestEvent(ICommunicatorEvent_OnRemoteInvokeRequestEventEventHandler handler)
        {
            lock (this) {
                int cookie;
                ICommunicatorEvent_SinkHelper tmpSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new ICommunicatorEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                // Storing the delegate after Advise means the cookie and the delegate end up on
                // the same helper object before it enters the list.
                tmpSinkHelper.m_OnRemoteInvokeRequestEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first remote-invoke-request helper equal to handler. Other subscriptions,
        /// including other remote-invoke-request ones, stay advised.
        /// </summary>
        public void remove_OnRemoteInvokeRequestEvent(ICommunicatorEvent_OnRemoteInvokeRequestEventEventHandler handler)
        {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iEventCount;
                    int iEventCounter;
                    ICommunicatorEvent_SinkHelper tmpSinkHelper;
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventCounter = 0;
                    if ((0 < iEventCount)) {
                        do {
                            tmpSinkHelper = ((ICommunicatorEvent_SinkHelper)(this.m_aEventSinkHelpers[iEventCounter]));
                            if ((((tmpSinkHelper.m_OnRemoteInvokeRequestEventDelegate != null) 
                                        && (tmpSinkHelper.m_OnRemoteInvokeRequestEventDelegate.Equals(handler) 
                                            == true)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(iEventCounter);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Releasing also clears the list, so a later remove_ of any kind
                                // sees null and does nothing until add_ runs Init again.
                                if ((iEventCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            iEventCounter = (iEventCounter + 1);
                        }
                        while ((iEventCounter < iEventCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a user-status-change handler on the shared point with a new cookie.
        /// </summary>
        public void add_OnUserStatusChangeEvent(ICommunicatorEvent_OnUserStatusChangeEventEventHandler handler)
        {
            lock (this) {
                int cookie;
                ICommunicatorEvent_SinkHelper tmpSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new ICommunicatorEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                // Only the user-status field is set on this helper.
                tmpSinkHelper.m_OnUserStatusChangeEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first user-status-change helper equal to handler. Only one helper is removed
        /// per call, which keeps the list count and the advisements in step.
        /// </summary>
        public void remove_OnUserStatusChangeEvent(ICommunicatorEvent_OnUserStatusChangeEventEventHandler handler)
        {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iEventCount;
                    int iEventCounter;
                    ICommunicatorEvent_SinkHelper tmpSinkHelper;
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventCounter = 0;
                    if ((0 < iEventCount)) {
                        do {
                            tmpSinkHelper = ((ICommunicatorEvent_SinkHelper)(this.m_aEventSinkHelpers[iEventCounter]));
                            if ((((tmpSinkHelper.m_OnUserStatusChangeEventDelegate != null) 
                                        && (tmpSinkHelper.m_OnUserStatusChangeEventDelegate.Equals(handler) 
                                            == true)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(iEventCounter);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Example: with two helpers, one for user status and one for login
                                // status, removing the user-status handler gives a count of 2, so
                                // the point stays for the login-status helper.
                                if ((iEventCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            iEventCounter = (iEventCounter + 1);
                        }
                        while ((iEventCounter < iEventCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a plugin-UI-message handler with the same locking and lazy Init as the other
        /// event kinds.
        /// </summary>
        public void add_OnPluginUIMessageEvent(ICommunicatorEvent_OnPluginUIMessageEventEventHandler handler)
        {
            lock (this) {
                int cookie;
                ICommunicatorEvent_SinkHelper tmpSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new ICommunicatorEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                // The delegate type of this field matches the handler parameter, so only plugin-UI
                // handlers are ever stored here.
                tmpSinkHelper.m_OnPluginUIMessageEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first plugin-UI-message helper whose delegate equals handler. Nothing
        /// happens when no helper matches.
        /// </summary>
        public void remove_OnPluginUIMessageEvent(ICommunicatorEvent_OnPluginUIMessageEventEventHandler handler)
        {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iEventCount;
                    int iEventCounter;
                    ICommunicatorEvent_SinkHelper tmpSinkHelper;
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventCounter = 0;
                    if ((0 < iEventCount)) {
                        do {
                            tmpSinkHelper = ((ICommunicatorEvent_SinkHelper)(this.m_aEventSinkHelpers[iEventCounter]));
                            if ((((tmpSinkHelper.m_OnPluginUIMessageEventDelegate != null) 
                                        && (tmpSinkHelper.m_OnPluginUIMessageEventDelegate.Equals(handler) == true)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(iEventCounter);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // The point is released only when the list had exactly one helper
                                // before this removal.
                                if ((iEventCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            iEventCounter = (iEventCounter + 1);
                        }
                        while ((iEventCounter < iEventCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a login-status-change handler, advising a new helper and recording its cookie.
        /// </summary>
        public void add_OnLoginStatusChangeEvent(ICommunicatorEvent_OnLoginStatusChangeEventEventHandler handler)
        {
            lock (this) {
                int cookie;
                ICommunicatorEvent_SinkHelper tmpSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new ICommunicatorEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                // Each add_ call leaves exactly one of the helper's delegate fields set.
                tmpSinkHelper.m_OnLoginStatusChangeEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first login-status-change helper equal to handler and unadvises it by its
        /// cookie.
        /// </summary>
        public void remove_OnLoginStatusChangeEvent(ICommunicatorEvent_OnLoginStatusChangeEventEventHandler handler)
        {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iEventCount;
                    int iEventCounter;
                    ICommunicatorEvent_SinkHelper tmpSinkHelper;
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventCounter = 0;
                    if ((0 < iEventCount)) {
                        do {
                            tmpSinkHelper = ((ICommunicatorEvent_SinkHelper)(this.m_aEventSinkHelpers[iEventCounter]));
                            if ((((tmpSinkHelper.m_OnLoginStatusChangeEventDelegate != null) 
                                        && (tmpSinkHelper.m_OnLoginStatusChangeEventDelegate.Equals(handler) 
                                            == true)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(iEventCounter);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // When this removal empties the list, the point is released and
                                // the provider returns to its freshly constructed state, with only
                                // the container kept.
                                if ((iEventCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            iEventCounter = (iEventCounter + 1);
                        }
                        while ((iEventCounter < iEventCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a connect-change handler. Like every add_ here, it throws if the container has
        /// no point for the interface ID.
        /// </summary>
        public void add_OnConnectChangeEvent(ICommunicatorEvent_OnConnectChangeEventEventHandler handler)
        {
            lock (this) {
                int cookie;
                ICommunicatorEvent_SinkHelper tmpSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new ICommunicatorEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                // The cookie is stored before the delegate, but both are set before the helper is
                // appended, so remove_ never sees a helper without its cookie.
                tmpSinkHelper.m_OnConnectChangeEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first connect-change helper equal to handler and leaves later duplicates
        /// advised.
        /// </summary>
        public void remove_OnConnectChangeEvent(ICommunicatorEvent_OnConnectChangeEventEventHandler handler)
        {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iEventCount;
                    int iEventCounter;
                    ICommunicatorEvent_SinkHelper tmpSinkHelper;
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventCounter = 0;
                    if ((0 < iEventCount)) {
                        do {
                            tmpSinkHelper = ((ICommunicatorEvent_SinkHelper)(this.m_aEventSinkHelpers[iEventCounter]));
                            if ((((tmpSinkHelper.m_OnConnectChangeEventDelegate != null) 
                                        && (tmpSinkHelper.m_OnConnectChangeEventDelegate.Equals(handler) == true)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(iEventCounter);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // The count is taken before RemoveAt, so a value of 1 means the
                                // removed connect-change helper was the last subscription of any
                                // kind.
                                if ((iEventCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            iEventCounter = (iEventCounter + 1);
                        }
                        while ((iEventCounter < iEventCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Only stores the container, and no COM call happens until the first add_. The cast throws
        /// InvalidCastException when aContainer does not implement IConnectionPointContainer.
        /// </summary>
        public ICommunicatorEvent_EventProvider(object aContainer)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(aContainer));
        }
        
        /// <summary>
        /// Gets Object.Finalize through reflection and invokes it on this instance. Invocation
        /// dispatches virtually, so it runs this instance's Finalize override when one exists. It
        /// then asks the GC not to finalize the instance again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing the finalizer after the explicit call keeps that cleanup from running a
            // second time when the instance is collected.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Receives status-change callbacks from the remote-invoke session source and forwards them to
    /// at most one delegate. ClassInterfaceType.None exposes it to COM only through
    /// IRemoteInvokeSessionEvent, and FHidden marks it hidden in type libraries.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IRemoteInvokeSessionEvent_SinkHelper : IRemoteInvokeSessionEvent
    {
        /// <summary>
        /// The add_ method sets this after Advise returns, and remove_ compares it with the
        /// handler. While it is null, callbacks are dropped.
        /// </summary>
        public IRemoteInvokeSessionEvent_OnRemoteInvokeSessionStatusChangeEventHandler m_OnRemoteInvokeSessionStatusChangeDelegate;
        /// <summary>
        /// The cookie that Advise returned for this helper, which remove_ passes to Unadvise. It
        /// stays 0 until add_ stores the real value.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The source calls this for each status change. Helper, status and error code go to the
        /// delegate unchanged, and when no delegate is set the call returns without doing anything.
        /// </summary>
        public void OnRemoteInvokeSessionStatusChange(CRemoteInvokeSessionHelper helper, RemoteSessionCommand Status, int err)
        {
            if ((m_OnRemoteInvokeSessionStatusChangeDelegate != null)) {
                m_OnRemoteInvokeSessionStatusChangeDelegate(helper, Status, err);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. The add_ method fills in the cookie and
        /// the delegate after advising.
        /// </summary>
        internal IRemoteInvokeSessionEvent_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnRemoteInvokeSessionStatusChangeDelegate = null;
        }
    }
    
    internal sealed partial class IRemoteInvokeSessionEvent_EventProvider : IRemoteInvokeSessionEvent_Event, IDisposable
    {
        
        /// <summary>
        /// Set only by the constructor, and used by Init to find the session event point each time
        /// it is needed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per subscription. It is null before the first add_ and after the last
        /// remove_.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null when there are no subscriptions. The add_ method tests it to decide whether Init
        /// must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Performs the same lazy lookup as the communicator provider, for the session event
        /// interface whose ID is built from the 16 bytes below. Callers hold the provider lock.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            Guid tmpEventGuid = new Guid(new byte[] { 0xaa, 0xbb, 0x80, 0x91, 0x33, 0x39, 0xe8, 0x47, 0x91, 0x2c, 0x24, 0xdd, 0x71, 0x38, 0x53, 0xbe });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Subscribes a status-change handler with a new helper and a new cookie. Adding the same
        /// handler twice advises two helpers.
        /// </summary>
        public void add_OnRemoteInvokeSessionStatusChange(IRemoteInvokeSessionEvent_OnRemoteInvokeSessionStatusChangeEventHandler handler)
        {
            lock (this) {
                int cookie;
                IRemoteInvokeSessionEvent_SinkHelper tmpSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new IRemoteInvokeSessionEvent_SinkHelper();
                // Advise makes the source hold the helper. If it throws, the helper is discarded
                // and the list is left as it was.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                // Until this assignment the helper's delegate is null, so a callback that arrives
                // just after Advise is dropped by OnRemoteInvokeSessionStatusChange rather than
                // forwarded.
                tmpSinkHelper.m_OnRemoteInvokeSessionStatusChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose delegate equals handler. A null list, an empty list, or a
        /// handler that was never added leaves everything unchanged.
        /// </summary>
        public void remove_OnRemoteInvokeSessionStatusChange(IRemoteInvokeSessionEvent_OnRemoteInvokeSessionStatusChangeEventHandler handler)
        {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iEventCount;
                    int iEventCounter;
                    IRemoteInvokeSessionEvent_SinkHelper tmpSinkHelper;
                    iEventCount = this.m_aEventSinkHelpers.Count;
                    iEventCounter = 0;
                    if ((0 < iEventCount)) {
                        do {
                            tmpSinkHelper = ((IRemoteInvokeSessionEvent_SinkHelper)(this.m_aEventSinkHelpers[iEventCounter]));
                            if ((((tmpSinkHelper.m_OnRemoteInvokeSessionStatusChangeDelegate != null) 
                                        && (tmpSinkHelper.m_OnRemoteInvokeSessionStatusChangeDelegate.Equals(handler) 
                                            == true)) 
                                        == true)) {
                                this.m_aEventSinkHelpers.RemoveAt(iEventCounter);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Example: with two helpers the count is 2 and the point is kept.
                                // With one helper the count is 1, so the point is released and the
                                // list is set to null, and the next add_ runs Init again.
                                if ((iEventCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            iEventCounter = (iEventCounter + 1);
                        }
                        while ((iEventCounter < iEventCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the session source's container. The connection point is not looked up until the
        /// first add_.
        /// </summary>
        public IRemoteInvokeSessionEvent_EventProvider(object aContainer)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(aContainer));
        }
        
        /// <summary>
        /// Invokes this instance's Finalize through reflection in the same way as the communicator
        /// provider, then suppresses finalization so the GC does not run it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
