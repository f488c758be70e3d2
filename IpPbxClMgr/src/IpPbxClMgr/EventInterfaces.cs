/*
 * Ties COM source interfaces to .NET handlers. Each _Event interface names, through
 * ComEventInterface, its source interface and the provider that implements its add_ and remove_
 * methods. A provider finds the source's connection point on the object it was built with, advises
 * one sink helper per added handler and keeps each helper with its cookie in a list. Removing the
 * last handler drops the connection point, so the next add looks it up again. Dispose and every
 * finalizer share one teardown, EventProviderSinks.UnadviseAll.
 */
namespace IpPbxClMgr {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;


    /// <summary>
    /// InterfaceIsIDispatch means a source calls a sink of this interface through
    /// IDispatch::Invoke, so a sink needs dispatch support rather than a matching vtable.
    /// </summary>
    [ComImport, Guid("F8E555ED-4C00-11D3-80BC-00105A653379"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVideoSessionEvents {
        void OnStartVideoAck(IpPbxClMgr.VIDEORESULT a);
        void OnStopVideoAck(IpPbxClMgr.VIDEORESULT a);
        void OnStoppedVideo(IpPbxClMgr.VIDEORESULT a);
    }

    [ComImport, Guid("F8E555F0-4C00-11D3-80BC-00105A653379"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVideoLinkEvents {
        void OnIncomingVideo();
        void OnReleaseIncomingVideoSession();
        void OnReleaseOutgoingVideoSession();
    }

    /// <summary>
    /// One delegate per source method, with the same parameters; the _Event interfaces below take
    /// these types in their add_ and remove_ methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVideoSessionEvents_OnStartVideoAckEventHandler(IpPbxClMgr.VIDEORESULT a);
    [ComVisible(false)]
    public delegate void IVideoSessionEvents_OnStopVideoAckEventHandler(IpPbxClMgr.VIDEORESULT a);
    [ComVisible(false)]
    public delegate void IVideoSessionEvents_OnStoppedVideoEventHandler(IpPbxClMgr.VIDEORESULT a);
    [ComVisible(false)]
    public delegate void IVideoLinkEvents_OnIncomingVideoEventHandler();
    [ComVisible(false)]
    public delegate void IVideoLinkEvents_OnReleaseIncomingVideoSessionEventHandler();
    [ComVisible(false)]
    public delegate void IVideoLinkEvents_OnReleaseOutgoingVideoSessionEventHandler();

    /// <summary>
    ///    The _Event interfaces: what a client calls to add and remove its .NET handlers
    ///    for a source interface; the runtime creates the provider that implements it.
    ///    </summary>
    [ComEventInterface(typeof(IpPbxClMgr.IClientLineMgrEventsDisp), typeof(IClientLineMgrEventsDisp_EventProvider))]
    [ComVisible(false)]
    public interface IClientLineMgrEventsDisp_Event {
        void add_DispOnLineMgrNotification(IpPbxClMgr.IClientLineMgrEventsDisp_DispOnLineMgrNotificationEventHandler handler);
        void remove_DispOnLineMgrNotification(IpPbxClMgr.IClientLineMgrEventsDisp_DispOnLineMgrNotificationEventHandler handler);
    }

    [ComEventInterface(typeof(IpPbxClMgr.IClientLineMgrEventsPub), typeof(IClientLineMgrEventsPub_EventProvider))]
    [ComVisible(false)]
    public interface IClientLineMgrEventsPub_Event {
        void add_PubOnLineMgrNotification(IpPbxClMgr.IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler handler);
        void remove_PubOnLineMgrNotification(IpPbxClMgr.IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler handler);
    }

    [ComEventInterface(typeof(IpPbxClMgr.IChatClientEvents), typeof(IChatClientEvents_EventProvider))]
    [ComVisible(false)]
    public interface IChatClientEvents_Event {
        void add_MsgEvent(IpPbxClMgr.IChatClientEvents_MsgEventEventHandler handler);
        void remove_MsgEvent(IpPbxClMgr.IChatClientEvents_MsgEventEventHandler handler);
    }

    [ComEventInterface(typeof(IpPbxClMgr.IChatClientListEvents), typeof(IChatClientListEvents_EventProvider))]
    [ComVisible(false)]
    public interface IChatClientListEvents_Event {
        void add_MsgEvent(IpPbxClMgr.IChatClientListEvents_MsgEventEventHandler handler);
        void remove_MsgEvent(IpPbxClMgr.IChatClientListEvents_MsgEventEventHandler handler);
    }

    [ComEventInterface(typeof(IpPbxClMgr.IVideoSessionEvents), typeof(IVideoSessionEvents_EventProvider))]
    [ComVisible(false)]
    public interface IVideoSessionEvents_Event {
        void add_OnStartVideoAck(IpPbxClMgr.IVideoSessionEvents_OnStartVideoAckEventHandler handler);
        void remove_OnStartVideoAck(IpPbxClMgr.IVideoSessionEvents_OnStartVideoAckEventHandler handler);
        void add_OnStopVideoAck(IpPbxClMgr.IVideoSessionEvents_OnStopVideoAckEventHandler handler);
        void remove_OnStopVideoAck(IpPbxClMgr.IVideoSessionEvents_OnStopVideoAckEventHandler handler);
        void add_OnStoppedVideo(IpPbxClMgr.IVideoSessionEvents_OnStoppedVideoEventHandler handler);
        void remove_OnStoppedVideo(IpPbxClMgr.IVideoSessionEvents_OnStoppedVideoEventHandler handler);
    }

    [ComEventInterface(typeof(IpPbxClMgr.IVideoLinkEvents), typeof(IVideoLinkEvents_EventProvider))]
    [ComVisible(false)]
    public interface IVideoLinkEvents_Event {
        void add_OnIncomingVideo(IpPbxClMgr.IVideoLinkEvents_OnIncomingVideoEventHandler handler);
        void remove_OnIncomingVideo(IpPbxClMgr.IVideoLinkEvents_OnIncomingVideoEventHandler handler);
        void add_OnReleaseIncomingVideoSession(IpPbxClMgr.IVideoLinkEvents_OnReleaseIncomingVideoSessionEventHandler handler);
        void remove_OnReleaseIncomingVideoSession(IpPbxClMgr.IVideoLinkEvents_OnReleaseIncomingVideoSessionEventHandler handler);
        void add_OnReleaseOutgoingVideoSession(IpPbxClMgr.IVideoLinkEvents_OnReleaseOutgoingVideoSessionEventHandler handler);
        void remove_OnReleaseOutgoingVideoSession(IpPbxClMgr.IVideoLinkEvents_OnReleaseOutgoingVideoSessionEventHandler handler);
    }

    /// <summary>
    ///    The providers' finalizers, which Dispose() also calls: each unadvises every sink
    ///    helper still registered and lets go of the connection point.
    ///    </summary>
    internal static class EventProviderSinks {
        /// <summary>
        /// Passing the provider's own fields by ref lets this clear them, and cookieOf reads the
        /// cookie through the provider's own sink-helper type. Once the fields are null a later
        /// call returns at once, so running it twice unadvises nothing twice.
        /// </summary>
        internal static void UnadviseAll(object provider, ref IConnectionPoint connectionPoint, ref ArrayList sinkHelpers, Func<object, int> cookieOf) {
            // Locks the provider object itself, the same monitor that add_MsgEvent and
            // remove_MsgEvent take below, so teardown cannot interleave with a registration.
            System.Threading.Monitor.Enter(provider);
            try {
                // Null means no handler was ever added or the last one was removed; then nothing
                // is advised and nothing needs releasing.
                if ((connectionPoint == null)) {
                    return;
                }
                foreach (object tmpSinkHelper in sinkHelpers) {
                    connectionPoint.Unadvise(cookieOf(tmpSinkHelper));
                }
                // ReleaseComObject applies only to a runtime callable wrapper; a connection point
                // that is a plain managed object, as ClMgrServer hands out, is left to the garbage
                // collector.
                if (Marshal.IsComObject(connectionPoint)) {
                    Marshal.ReleaseComObject(connectionPoint);
                }
                // Clearing both fields through the refs leaves the provider as a fresh one is, so
                // a later add_ runs Init again.
                connectionPoint = null;
                sinkHelpers = null;
            }
            finally {
                System.Threading.Monitor.Exit(provider);
            }
        }
    }

    internal sealed partial class IVideoSessionEvents_EventProvider {
        ~IVideoSessionEvents_EventProvider() {
            EventProviderSinks.UnadviseAll(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, tmpSinkHelper => ((IVideoSessionEvents_SinkHelper)(tmpSinkHelper)).m_dwCookie);
        }
    }

    internal sealed partial class IClientLineMgrEventsDisp_EventProvider {
        ~IClientLineMgrEventsDisp_EventProvider() {
            EventProviderSinks.UnadviseAll(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, tmpSinkHelper => ((IClientLineMgrEventsDisp_SinkHelper)(tmpSinkHelper)).m_dwCookie);
        }
    }

    internal sealed partial class IChatClientEvents_EventProvider {
        ~IChatClientEvents_EventProvider() {
            EventProviderSinks.UnadviseAll(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, tmpSinkHelper => ((IChatClientEvents_SinkHelper)(tmpSinkHelper)).m_dwCookie);
        }
    }

    internal sealed partial class IClientLineMgrEventsPub_EventProvider {
        ~IClientLineMgrEventsPub_EventProvider() {
            EventProviderSinks.UnadviseAll(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, tmpSinkHelper => ((IClientLineMgrEventsPub_SinkHelper)(tmpSinkHelper)).m_dwCookie);
        }
    }

    internal sealed partial class IVideoLinkEvents_EventProvider {
        ~IVideoLinkEvents_EventProvider() {
            EventProviderSinks.UnadviseAll(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, tmpSinkHelper => ((IVideoLinkEvents_SinkHelper)(tmpSinkHelper)).m_dwCookie);
        }
    }

    /// <summary>
    ///    EventProvider is a class which implements the _Event interface. Client can
    ///    call the AddHandler/RemoveHandler to register/unregister the .NET event handlers.
    ///    </summary>
    internal sealed partial class IChatClientListEvents_EventProvider : IpPbxClMgr.IChatClientListEvents_Event, System.IDisposable {
        /// <summary>
        /// Set by the constructor and never cleared; Init asks it for the connection point each
        /// time the provider goes from no handlers to one.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point by the GUID of IChatClientListEvents and starts an empty
        /// helper list; it runs under the lock and only while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = typeof(IpPbxClMgr.IChatClientListEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Every call advises a new sink helper, even for a handler already added: adding h twice
        /// leaves two helpers with two cookies, and h then needs two remove_MsgEvent calls to go.
        /// </summary>
        public void add_MsgEvent(IpPbxClMgr.IChatClientListEvents_MsgEventEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IChatClientListEvents_SinkHelper tmpSinkHelper = new IChatClientListEvents_SinkHelper();
                int tmpCookie;
                // Unadvise takes only a cookie, so the helper keeps it; since Add comes last, an
                // Advise that throws leaves nothing in the list.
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
        /// Removes the first helper whose delegate equals handler; a handler never added, or null,
        /// matches nothing and the call does nothing. With h added twice, the first removal finds a
        /// count of 2 and keeps the connection point, and the second finds 1 and tears it down.
        /// </summary>
        public void remove_MsgEvent(IpPbxClMgr.IChatClientListEvents_MsgEventEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    // tmpCount is read before RemoveAt; the break straight after a removal keeps
                    // the loop from going on with a stale count.
                    for (int index = 0; (index < tmpCount); index = (index + 1)) {
                        IChatClientListEvents_SinkHelper tmpSinkHelper = ((IChatClientListEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality compares target and method, so only the same method on
                        // the same target matches, not another lambda with an identical body.
                        if (((tmpSinkHelper.m_MsgEventDelegate != null) 
                                    && tmpSinkHelper.m_MsgEventDelegate.Equals(handler))) {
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
        /// Only casts the source object, with the connection point found on the first add; an
        /// object without IConnectionPointContainer fails here with InvalidCastException.
        /// </summary>
        public IChatClientListEvents_EventProvider(object objectWithConnectionPoints) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(objectWithConnectionPoints));
        }
        
        public void Dispose() {
            // Runs the destructor's teardown at once through reflection, since a C# destructor is
            // the non-public Finalize method, then stops the garbage collector from running it a
            // second time.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        
        ~IChatClientListEvents_EventProvider() {
            EventProviderSinks.UnadviseAll(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, tmpSinkHelper => ((IChatClientListEvents_SinkHelper)(tmpSinkHelper)).m_dwCookie);
        }
    }
}
