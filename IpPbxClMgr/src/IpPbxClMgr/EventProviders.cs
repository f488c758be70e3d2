/*
 * Connects .NET event handlers to event interfaces published by COM objects through connection
 * points. For each event interface there is a sink class that implements it: when the COM source
 * calls one of its methods, the sink forwards the arguments to the matching delegate if one is
 * set. Each provider class wraps an object cast to IConnectionPointContainer, finds the connection
 * point for its interface the first time a handler is added, and advises one new sink per added
 * handler. It keeps the sinks in a list with their cookies, so that removing a handler can
 * unadvise the right sink. When its last sink is removed, the provider releases the connection
 * point.
 */
namespace IpPbxClMgr {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;


    /// <summary>
    ///    Sink helper is a class which implements the event interface and which is registered
    ///    as a sink for the event interface with the ConnectionPoint. Note that if your component
    ///    has multiple event interfaces that it will use then you will have to write a separate sink
    ///    help for each event interface. You can use a hashtable in your object to keys for the event
    ///    interface id to the list of events sink helpers to make it easy to find the right SinkHelper.
    ///    </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IVideoSessionEvents_SinkHelper : IpPbxClMgr.IVideoSessionEvents {
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise when the owning provider registers this sink;
        /// the provider passes it back to Unadvise to end this one subscription. It stays 0 until
        /// Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each sink carries up to three delegate slots, but a provider fills only the slot for the
        /// event it was adding. So a sink advised for OnStartVideoAck still receives OnStopVideoAck
        /// and OnStoppedVideo calls from the source, and ignores them because those slots stay
        /// null.
        /// </summary>
        public IpPbxClMgr.IVideoSessionEvents_OnStartVideoAckEventHandler m_OnStartVideoAckDelegate;
        
        public IpPbxClMgr.IVideoSessionEvents_OnStopVideoAckEventHandler m_OnStopVideoAckDelegate;
        
        public IpPbxClMgr.IVideoSessionEvents_OnStoppedVideoEventHandler m_OnStoppedVideoDelegate;
        
        /// <summary>
        /// Invoked by the COM source when the connection point raises the event. The null check
        /// makes the call a no-op for sinks registered for another event, and for the short window
        /// after Advise and before the provider sets the delegate.
        /// </summary>
        public void OnStartVideoAck(IpPbxClMgr.VIDEORESULT a) {
            if ((m_OnStartVideoAckDelegate != null)) {
                m_OnStartVideoAckDelegate(a);
            }
        }
        
        public void OnStopVideoAck(IpPbxClMgr.VIDEORESULT a) {
            if ((m_OnStopVideoAckDelegate != null)) {
                m_OnStopVideoAckDelegate(a);
            }
        }
        
        public void OnStoppedVideo(IpPbxClMgr.VIDEORESULT a) {
            if ((m_OnStoppedVideoDelegate != null)) {
                m_OnStoppedVideoDelegate(a);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the providers below, creates sinks. All
        /// slots start null and the cookie starts at 0 until the provider fills them in.
        /// </summary>
        internal IVideoSessionEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnStartVideoAckDelegate = null;
            this.m_OnStopVideoAckDelegate = null;
            this.m_OnStoppedVideoDelegate = null;
        }
    }

    /// <summary>
    ///    EventProvider is a class which implements the _Event interface. Client can
    ///    call the AddHandler/RemoveHandler to register/unregister the .NET event handlers.
    ///    </summary>
    internal sealed partial class IVideoSessionEvents_EventProvider : IpPbxClMgr.IVideoSessionEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and never replaced. Init needs it to look up the connection
        /// point again each time the provider goes from no sinks back to one.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sinks currently advised on m_ConnectionPoint, in the order they were added. It is null
        /// before the first add and again after the last remove, always in step with
        /// m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no subscription is active. The add methods test this field to decide whether
        /// Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Gets the connection point for this provider's event interface from the container and
        /// starts an empty sink list. The add methods call it under the lock, and only when
        /// m_ConnectionPoint is null. If FindConnectionPoint throws, neither field is assigned, so
        /// the next add tries again.
        /// </summary>
        private void Init() {
            IConnectionPoint tmpConnectionPoint = null;
            // Interface identifier passed to FindConnectionPoint. It selects which of the
            // container's outgoing interfaces this provider subscribes to, so it must match the
            // interface that IVideoSessionEvents_SinkHelper implements.
            Guid tmpIID = new Guid(new byte[] {
                        237,
                        85,
                        229,
                        248,
                        0,
                        76,
                        211,
                        17,
                        128,
                        188,
                        0,
                        16,
                        90,
                        101,
                        51,
                        121});
            // FindConnectionPoint takes the identifier by ref and returns the connection point
            // through the out parameter, which is copied into the field on the next line.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            // Each new connection point gets a new list, so cookies from an earlier connection
            // point, already unadvised, never mix with new ones.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Called when a handler is attached to the OnStartVideoAck event. Every call advises a
        /// separate sink, even for a delegate already attached, so attaching the same handler twice
        /// makes it run twice per event. It also needs two removes to detach fully.
        /// </summary>
        public void add_OnStartVideoAck(IpPbxClMgr.IVideoSessionEvents_OnStartVideoAckEventHandler handler) {
            // The lock on this instance serializes all add and remove calls on this provider, so
            // Init, Advise and the list update happen as one step.
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy setup: the first add, or the first add after the last remove, finds the
                // connection point and creates the list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IVideoSessionEvents_SinkHelper tmpSinkHelper = new IVideoSessionEvents_SinkHelper();
                int tmpCookie;
                // Advise registers the sink with the COM source and hands back its cookie. If it
                // throws, the sink is never added to the list, so the list holds only sinks that
                // were advised.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The delegate is set only after Advise returns. An event raised in between
                // reaches a sink whose slot is still null, and the sink's null check drops it.
                tmpSinkHelper.m_OnStartVideoAckDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one registration of the handler from the OnStartVideoAck event. It compares
        /// with Delegate.Equals, which matches a delegate with the same target and method, so an
        /// equal delegate built elsewhere also matches. Removing a handler that was never added, or
        /// removing before any add, leaves everything unchanged.
        /// </summary>
        public void remove_OnStartVideoAck(IpPbxClMgr.IVideoSessionEvents_OnStartVideoAckEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Null before the first add and after the last remove. In both cases nothing is
                // subscribed, so there is nothing to remove.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read before any removal. It is used both as the loop bound and,
                    // further down, to tell whether the sink being removed is the last one.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1)) {
                        IVideoSessionEvents_SinkHelper tmpSinkHelper = ((IVideoSessionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only sinks whose OnStartVideoAck slot is set can match. A handler
                        // attached to another event of this interface is never removed here, even
                        // if it is the same delegate.
                        if (((tmpSinkHelper.m_OnStartVideoAckDelegate != null) 
                                    && tmpSinkHelper.m_OnStartVideoAckDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise ends the COM subscription of this one sink, using the
                            // cookie saved when it was added. Other sinks keep receiving events.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // tmpCount counts the list before RemoveAt. For example, with two
                            // sinks, removing one sees tmpCount 2 and keeps the connection point.
                            // Removing the remaining sink later sees tmpCount 1, releases the
                            // connection point and nulls both fields, so the next add runs Init
                            // again.
                            if ((tmpCount == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, so only one registration is removed per
                            // call. Stopping also keeps the loop from reading past the shortened
                            // list.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_OnStartVideoAck, but the new sink carries the handler in its
        /// OnStopVideoAck slot. All three events of this provider share one connection point and
        /// one sink list.
        /// </summary>
        public void add_OnStopVideoAck(IpPbxClMgr.IVideoSessionEvents_OnStopVideoAckEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IVideoSessionEvents_SinkHelper tmpSinkHelper = new IVideoSessionEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnStopVideoAckDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only sinks whose OnStopVideoAck slot holds an equal delegate. Because the list
        /// is shared, removing the last stop-ack handler releases the connection point only if no
        /// start-ack or stopped-video sinks remain.
        /// </summary>
        public void remove_OnStopVideoAck(IpPbxClMgr.IVideoSessionEvents_OnStopVideoAckEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1)) {
                        IVideoSessionEvents_SinkHelper tmpSinkHelper = ((IVideoSessionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnStopVideoAckDelegate != null) 
                                    && tmpSinkHelper.m_OnStopVideoAckDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // tmpCount counts sinks for all three events. With one start-ack sink
                            // and one stop-ack sink, removing the stop-ack sink sees tmpCount 2,
                            // and the connection point stays open for the remaining sink.
                            if ((tmpCount == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Attaches a handler to the OnStoppedVideo event by advising a new sink that fills only
        /// its OnStoppedVideo slot, creating the connection point first if none is active.
        /// </summary>
        public void add_OnStoppedVideo(IpPbxClMgr.IVideoSessionEvents_OnStoppedVideoEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IVideoSessionEvents_SinkHelper tmpSinkHelper = new IVideoSessionEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnStoppedVideoDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose OnStoppedVideo slot equals the handler. Unadvise runs on
        /// the same connection point the sink was advised on, because m_ConnectionPoint is replaced
        /// only after the list has become empty.
        /// </summary>
        public void remove_OnStoppedVideo(IpPbxClMgr.IVideoSessionEvents_OnStoppedVideoEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1)) {
                        IVideoSessionEvents_SinkHelper tmpSinkHelper = ((IVideoSessionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnStoppedVideoDelegate != null) 
                                    && tmpSinkHelper.m_OnStoppedVideoDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException at construction if the object does not implement
        /// IConnectionPointContainer. No COM call is made until the first handler is added.
        /// </summary>
        public IVideoSessionEvents_EventProvider(object objectWithConnectionPoints) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(objectWithConnectionPoints));
        }
        
        /// <summary>
        /// Uses reflection to call the non-public instance method named Finalize on this object's
        /// type, then suppresses finalization so the garbage collector does not run it a second
        /// time. Active sinks are not unadvised here unless that method does so.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    ///    Sink helper is a class which implements the event interface and which is registered
    ///    as a sink for the event interface with the ConnectionPoint. Note that if your component
    ///    has multiple event interfaces that it will use then you will have to write a separate sink
    ///    help for each event interface. You can use a hashtable in your object to keys for the event
    ///    interface id to the list of events sink helpers to make it easy to find the right SinkHelper.
    ///    </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IClientLineMgrEventsDisp_SinkHelper : IpPbxClMgr.IClientLineMgrEventsDisp {
        /// <summary>
        /// Cookie from Advise, kept so the provider can Unadvise this sink alone. It is 0 until
        /// set.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The only delegate slot of this sink. It is filled by add_DispOnLineMgrNotification once
        /// Advise has returned.
        /// </summary>
        public IpPbxClMgr.IClientLineMgrEventsDisp_DispOnLineMgrNotificationEventHandler m_DispOnLineMgrNotificationDelegate;
        
        /// <summary>
        /// Called by the COM source with two integers, which are forwarded unchanged to the
        /// delegate. The values are not checked or interpreted here.
        /// </summary>
        public void DispOnLineMgrNotification(int dwOnMgrNotifyCode, int result) {
            if ((m_DispOnLineMgrNotificationDelegate != null)) {
                m_DispOnLineMgrNotificationDelegate(dwOnMgrNotifyCode, result);
            }
        }
        
        /// <summary>
        /// Starts the sink with no handler and a zero cookie. The provider sets both after advising
        /// it.
        /// </summary>
        internal IClientLineMgrEventsDisp_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DispOnLineMgrNotificationDelegate = null;
        }
    }
    
    /// <summary>
    ///    EventProvider is a class which implements the _Event interface. Client can
    ///    call the AddHandler/RemoveHandler to register/unregister the .NET event handlers.
    ///    </summary>
    internal sealed partial class IClientLineMgrEventsDisp_EventProvider : IpPbxClMgr.IClientLineMgrEventsDisp_Event, System.IDisposable {
        /// <summary>
        /// Cast from the constructor argument. It is kept so Init can find the connection point
        /// again after the last handler was removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per attached handler. It is null exactly when m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for this provider's interface and starts an empty list. It
        /// runs under the caller's lock, and only while no connection point is held.
        /// </summary>
        private void Init() {
            IConnectionPoint tmpConnectionPoint = null;
            // Identifier of the outgoing interface that IClientLineMgrEventsDisp_SinkHelper
            // implements. FindConnectionPoint uses it to pick the matching connection point.
            Guid tmpIID = new Guid(new byte[] {
                        101,
                        83,
                        229,
                        248,
                        0,
                        76,
                        211,
                        17,
                        128,
                        188,
                        0,
                        16,
                        90,
                        101,
                        51,
                        121});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Every call advises its own sink, so the number of sinks equals the number of times a
        /// handler was attached and not yet removed.
        /// </summary>
        public void add_DispOnLineMgrNotification(IpPbxClMgr.IClientLineMgrEventsDisp_DispOnLineMgrNotificationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IClientLineMgrEventsDisp_SinkHelper tmpSinkHelper = new IClientLineMgrEventsDisp_SinkHelper();
                int tmpCookie;
                // The cookie is only known after Advise returns, so it is stored on the sink right
                // away. The remove method relies on it.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_DispOnLineMgrNotificationDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Looks for the first sink holding a delegate equal to the handler, unadvises it, and
        /// drops it from the list. A handler that is not found changes nothing.
        /// </summary>
        public void remove_DispOnLineMgrNotification(IpPbxClMgr.IClientLineMgrEventsDisp_DispOnLineMgrNotificationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1)) {
                        IClientLineMgrEventsDisp_SinkHelper tmpSinkHelper = ((IClientLineMgrEventsDisp_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_DispOnLineMgrNotificationDelegate != null) 
                                    && tmpSinkHelper.m_DispOnLineMgrNotificationDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The sink just removed was the only one, so nothing uses the
                            // connection point any more. It is released and both fields are
                            // cleared, so a later add starts from Init.
                            if ((tmpCount == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container. The lookup waits until a handler is added, so a provider with
        /// no handlers never holds a connection point.
        /// </summary>
        public IClientLineMgrEventsDisp_EventProvider(object objectWithConnectionPoints) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(objectWithConnectionPoints));
        }
        
        /// <summary>
        /// Invokes the non-public Finalize method found on this type through reflection, then
        /// suppresses finalization for this instance.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    ///    Sink helper is a class which implements the event interface and which is registered
    ///    as a sink for the event interface with the ConnectionPoint. Note that if your component
    ///    has multiple event interfaces that it will use then you will have to write a separate sink
    ///    help for each event interface. You can use a hashtable in your object to keys for the event
    ///    interface id to the list of events sink helpers to make it easy to find the right SinkHelper.
    ///    </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IChatClientEvents_SinkHelper : IpPbxClMgr.IChatClientEvents {
        /// <summary>
        /// Cookie from Advise, needed to Unadvise this sink. It is 0 until the provider sets it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Delegate with no parameters, filled by add_MsgEvent after Advise.
        /// </summary>
        public IpPbxClMgr.IChatClientEvents_MsgEventEventHandler m_MsgEventDelegate;
        
        /// <summary>
        /// Called by the COM source without arguments. It calls the handler if one is set and
        /// otherwise does nothing.
        /// </summary>
        public void MsgEvent() {
            if ((m_MsgEventDelegate != null)) {
                m_MsgEventDelegate();
            }
        }
        
        /// <summary>
        /// Starts with no handler and a zero cookie.
        /// </summary>
        internal IChatClientEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_MsgEventDelegate = null;
        }
    }
    
    /// <summary>
    ///    EventProvider is a class which implements the _Event interface. Client can
    ///    call the AddHandler/RemoveHandler to register/unregister the .NET event handlers.
    ///    </summary>
    internal sealed partial class IChatClientEvents_EventProvider : IpPbxClMgr.IChatClientEvents_Event, System.IDisposable {
        /// <summary>
        /// Container given to the constructor. Init asks it for this provider's connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Creates the connection point and sink list together, so both stay null or both stay set.
        /// </summary>
        private void Init() {
            IConnectionPoint tmpConnectionPoint = null;
            // Interface identifier matching IChatClientEvents_SinkHelper. It is passed by ref to
            // FindConnectionPoint.
            Guid tmpIID = new Guid(new byte[] {
                        137,
                        85,
                        229,
                        248,
                        0,
                        76,
                        211,
                        17,
                        128,
                        188,
                        0,
                        16,
                        90,
                        101,
                        51,
                        121});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// If no connection point is active, calls Init first. Then it advises a new sink for the
        /// handler, stores its cookie and delegate, and adds it to the list, all while holding the
        /// lock.
        /// </summary>
        public void add_MsgEvent(IpPbxClMgr.IChatClientEvents_MsgEventEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IChatClientEvents_SinkHelper tmpSinkHelper = new IChatClientEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_MsgEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first equal registration. A handler attached twice must be removed
        /// twice before MsgEvent stops reaching it.
        /// </summary>
        public void remove_MsgEvent(IpPbxClMgr.IChatClientEvents_MsgEventEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1)) {
                        IChatClientEvents_SinkHelper tmpSinkHelper = ((IChatClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_MsgEventDelegate != null) 
                                    && tmpSinkHelper.m_MsgEventDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // tmpCount 1 means the list held just this sink before RemoveAt. With
                            // it gone, the connection point is released and the next add_MsgEvent
                            // runs Init again.
                            if ((tmpCount == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts the argument at once, so an object without connection points fails here and not on
        /// the first add.
        /// </summary>
        public IChatClientEvents_EventProvider(object objectWithConnectionPoints) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(objectWithConnectionPoints));
        }
        
        /// <summary>
        /// Calls this type's non-public Finalize through reflection, then tells the garbage
        /// collector not to finalize it again.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    ///    Sink helper is a class which implements the event interface and which is registered
    ///    as a sink for the event interface with the ConnectionPoint. Note that if your component
    ///    has multiple event interfaces that it will use then you will have to write a separate sink
    ///    help for each event interface. You can use a hashtable in your object to keys for the event
    ///    interface id to the list of events sink helpers to make it easy to find the right SinkHelper.
    ///    </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IClientLineMgrEventsPub_SinkHelper : IpPbxClMgr.IClientLineMgrEventsPub {
        /// <summary>
        /// Cookie from Advise, which the provider uses to Unadvise this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Single delegate slot, set by add_PubOnLineMgrNotification after the sink is advised.
        /// </summary>
        public IpPbxClMgr.IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler m_PubOnLineMgrNotificationDelegate;
        
        /// <summary>
        /// Forwards the two integers received from the COM source to the delegate unchanged, or
        /// does nothing if no delegate is set yet.
        /// </summary>
        public void PubOnLineMgrNotification(int dwOnMgrNotifyCode, int result) {
            if ((m_PubOnLineMgrNotificationDelegate != null)) {
                m_PubOnLineMgrNotificationDelegate(dwOnMgrNotifyCode, result);
            }
        }
        
        /// <summary>
        /// Starts with a zero cookie and no delegate.
        /// </summary>
        internal IClientLineMgrEventsPub_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_PubOnLineMgrNotificationDelegate = null;
        }
    }
    
    /// <summary>
    ///    EventProvider is a class which implements the _Event interface. Client can
    ///    call the AddHandler/RemoveHandler to register/unregister the .NET event handlers.
    ///    </summary>
    internal sealed partial class IClientLineMgrEventsPub_EventProvider : IpPbxClMgr.IClientLineMgrEventsPub_Event, System.IDisposable {
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for this provider's interface and starts an empty sink list.
        /// It is called only when no connection point is active.
        /// </summary>
        private void Init() {
            IConnectionPoint tmpConnectionPoint = null;
            // Identifier of the interface that IClientLineMgrEventsPub_SinkHelper implements. It
            // selects the connection point to advise on.
            Guid tmpIID = new Guid(new byte[] {
                        102,
                        83,
                        229,
                        248,
                        0,
                        76,
                        211,
                        17,
                        128,
                        188,
                        0,
                        16,
                        90,
                        101,
                        51,
                        121});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Attaches a handler by advising a new sink under the lock. The lock stops two concurrent
        /// first adds from both running Init.
        /// </summary>
        public void add_PubOnLineMgrNotification(IpPbxClMgr.IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IClientLineMgrEventsPub_SinkHelper tmpSinkHelper = new IClientLineMgrEventsPub_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_PubOnLineMgrNotificationDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first sink with an equal delegate, unadvises it by cookie, and removes it from
        /// the list. It releases the connection point if that sink was the last one.
        /// </summary>
        public void remove_PubOnLineMgrNotification(IpPbxClMgr.IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1)) {
                        IClientLineMgrEventsPub_SinkHelper tmpSinkHelper = ((IClientLineMgrEventsPub_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_PubOnLineMgrNotificationDelegate != null) 
                                    && tmpSinkHelper.m_PubOnLineMgrNotificationDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Before removal the list held exactly one sink, so the list is now
                            // empty. The connection point is released and the provider returns to
                            // its state before the first add.
                            if ((tmpCount == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Keeps the container. No connection point is looked up until the first handler is added.
        /// </summary>
        public IClientLineMgrEventsPub_EventProvider(object objectWithConnectionPoints) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(objectWithConnectionPoints));
        }
        
        /// <summary>
        /// Runs the non-public Finalize found on this type by reflection, then suppresses later
        /// finalization.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    ///    Sink helper is a class which implements the event interface and which is registered
    ///    as a sink for the event interface with the ConnectionPoint. Note that if your component
    ///    has multiple event interfaces that it will use then you will have to write a separate sink
    ///    help for each event interface. You can use a hashtable in your object to keys for the event
    ///    interface id to the list of events sink helpers to make it easy to find the right SinkHelper.
    ///    </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IVideoLinkEvents_SinkHelper : IpPbxClMgr.IVideoLinkEvents {
        /// <summary>
        /// Cookie from Advise, kept so this sink can be unadvised without touching other sinks.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Three delegate slots, one per event of this interface. A provider fills exactly one of
        /// them per sink, and the other two stay null.
        /// </summary>
        public IpPbxClMgr.IVideoLinkEvents_OnIncomingVideoEventHandler m_OnIncomingVideoDelegate;
        
        public IpPbxClMgr.IVideoLinkEvents_OnReleaseIncomingVideoSessionEventHandler m_OnReleaseIncomingVideoSessionDelegate;
        
        public IpPbxClMgr.IVideoLinkEvents_OnReleaseOutgoingVideoSessionEventHandler m_OnReleaseOutgoingVideoSessionDelegate;
        
        /// <summary>
        /// Called by the COM source for this event. Sinks advised for the release events get this
        /// call too, and their null slot makes it a no-op.
        /// </summary>
        public void OnIncomingVideo() {
            if ((m_OnIncomingVideoDelegate != null)) {
                m_OnIncomingVideoDelegate();
            }
        }
        
        /// <summary>
        /// Forwards only if this sink was added through add_OnReleaseIncomingVideoSession.
        /// Otherwise the slot is null and the call is ignored.
        /// </summary>
        public void OnReleaseIncomingVideoSession() {
            if ((m_OnReleaseIncomingVideoSessionDelegate != null)) {
                m_OnReleaseIncomingVideoSessionDelegate();
            }
        }
        
        /// <summary>
        /// Same forwarding rule for the outgoing-session release event.
        /// </summary>
        public void OnReleaseOutgoingVideoSession() {
            if ((m_OnReleaseOutgoingVideoSessionDelegate != null)) {
                m_OnReleaseOutgoingVideoSessionDelegate();
            }
        }
        
        /// <summary>
        /// All slots start null and the cookie starts at 0. The provider fills in one slot and the
        /// cookie after Advise.
        /// </summary>
        internal IVideoLinkEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnIncomingVideoDelegate = null;
            this.m_OnReleaseIncomingVideoSessionDelegate = null;
            this.m_OnReleaseOutgoingVideoSessionDelegate = null;
        }
    }
    
    /// <summary>
    ///    EventProvider is a class which implements the _Event interface. Client can
    ///    call the AddHandler/RemoveHandler to register/unregister the .NET event handlers.
    ///    </summary>
    internal sealed partial class IVideoLinkEvents_EventProvider : IpPbxClMgr.IVideoLinkEvents_Event, System.IDisposable {
        /// <summary>
        /// Container given to the constructor. It is asked for the connection point each time one
        /// is needed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Shared by all three events of this provider. Its count decides when the connection point
        /// is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point and creates a new list. It is called under the lock, only
        /// while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            IConnectionPoint tmpConnectionPoint = null;
            // Identifier of the interface that IVideoLinkEvents_SinkHelper implements.
            // FindConnectionPoint uses it to choose the connection point.
            Guid tmpIID = new Guid(new byte[] {
                        240,
                        85,
                        229,
                        248,
                        0,
                        76,
                        211,
                        17,
                        128,
                        188,
                        0,
                        16,
                        90,
                        101,
                        51,
                        121});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Adds a sink whose OnIncomingVideo slot holds the handler. It shares the connection point
        /// with sinks for the two release events.
        /// </summary>
        public void add_OnIncomingVideo(IpPbxClMgr.IVideoLinkEvents_OnIncomingVideoEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IVideoLinkEvents_SinkHelper tmpSinkHelper = new IVideoLinkEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnIncomingVideoDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only sinks whose OnIncomingVideo slot equals the handler, and stops after the
        /// first match.
        /// </summary>
        public void remove_OnIncomingVideo(IpPbxClMgr.IVideoLinkEvents_OnIncomingVideoEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1)) {
                        IVideoLinkEvents_SinkHelper tmpSinkHelper = ((IVideoLinkEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnIncomingVideoDelegate != null) 
                                    && tmpSinkHelper.m_OnIncomingVideoDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // tmpCount counts sinks for all three events before removal. With one
                            // incoming-video sink and one release sink, this removal sees 2 and
                            // leaves the connection point open.
                            if ((tmpCount == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Advises a new sink that forwards only the incoming-session release event.
        /// </summary>
        public void add_OnReleaseIncomingVideoSession(IpPbxClMgr.IVideoLinkEvents_OnReleaseIncomingVideoSessionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IVideoLinkEvents_SinkHelper tmpSinkHelper = new IVideoLinkEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnReleaseIncomingVideoSessionDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one registration of the handler from the incoming-session release event. Sinks
        /// for the other two events are skipped because their slot for this event is null.
        /// </summary>
        public void remove_OnReleaseIncomingVideoSession(IpPbxClMgr.IVideoLinkEvents_OnReleaseIncomingVideoSessionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1)) {
                        IVideoLinkEvents_SinkHelper tmpSinkHelper = ((IVideoLinkEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnReleaseIncomingVideoSessionDelegate != null) 
                                    && tmpSinkHelper.m_OnReleaseIncomingVideoSessionDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Advises a new sink that forwards only the outgoing-session release event.
        /// </summary>
        public void add_OnReleaseOutgoingVideoSession(IpPbxClMgr.IVideoLinkEvents_OnReleaseOutgoingVideoSessionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IVideoLinkEvents_SinkHelper tmpSinkHelper = new IVideoLinkEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnReleaseOutgoingVideoSessionDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink for the outgoing-session release event whose delegate equals the
        /// handler. It releases the connection point if that sink was the last one of any event.
        /// </summary>
        public void remove_OnReleaseOutgoingVideoSession(IpPbxClMgr.IVideoLinkEvents_OnReleaseOutgoingVideoSessionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1)) {
                        IVideoLinkEvents_SinkHelper tmpSinkHelper = ((IVideoLinkEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnReleaseOutgoingVideoSessionDelegate != null) 
                                    && tmpSinkHelper.m_OnReleaseOutgoingVideoSessionDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts the argument to IConnectionPointContainer. A mismatched object throws here, before
        /// any handler is added.
        /// </summary>
        public IVideoLinkEvents_EventProvider(object objectWithConnectionPoints) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(objectWithConnectionPoints));
        }
        
        /// <summary>
        /// Calls this type's non-public Finalize by reflection, then suppresses finalization for
        /// this instance.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    ///    Sink helper is a class which implements the event interface and which is registered
    ///    as a sink for the event interface with the ConnectionPoint. Note that if your component
    ///    has multiple event interfaces that it will use then you will have to write a separate sink
    ///    help for each event interface. You can use a hashtable in your object to keys for the event
    ///    interface id to the list of events sink helpers to make it easy to find the right SinkHelper.
    ///    </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IChatClientListEvents_SinkHelper : IpPbxClMgr.IChatClientListEvents {
        /// <summary>
        /// Cookie from Advise, which the provider needs to unadvise this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Delegate taking a MSGTYPE value and an object argument. It is called for each MsgEvent
        /// the source raises.
        /// </summary>
        public IpPbxClMgr.IChatClientListEvents_MsgEventEventHandler m_MsgEventDelegate;
        
        /// <summary>
        /// Passes the message type and argument from the COM source to the delegate unchanged. The
        /// argument is not inspected, so its meaning depends on msgType and on the handler.
        /// </summary>
        public void MsgEvent(IpPbxClMgr.MSGTYPE msgType, object arg) {
            if ((m_MsgEventDelegate != null)) {
                m_MsgEventDelegate(msgType, arg);
            }
        }
        
        /// <summary>
        /// Starts with a zero cookie and no delegate. Until a delegate is assigned, MsgEvent does
        /// nothing.
        /// </summary>
        internal IChatClientListEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_MsgEventDelegate = null;
        }
    }
}
