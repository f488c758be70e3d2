/*
 * Checks each COM event interface by one pattern. Events<T>() on a fresh ClMgrServer yields the
 * event object, and handlers go in through its add_ accessors. Raise<T>() calls the sink
 * interface, one handler is removed and the event is raised again. The event object is then
 * disposed and a last raise follows. Every handler appends a line to m_Got, and the final
 * assertion compares the whole log, so it pins the order handlers run in, what each received, and
 * that nothing arrived after removal or Dispose.
 */
using System;
using System.Collections.Generic;
using CLMgr;
using IpPbxClMgr;

namespace IpPbx.Tests
{
    // Each event source through its _Event interface, its provider and its sink helper,
    // on the CLMgr stand-in: a handler receives what the server raises with its arguments;
    // of two handlers, removing one stops only that one; Dispose() leaves no sink advised.
    public class ClMgrEventTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own
        /// server and an empty log.
        /// </summary>
        private readonly ClMgrServer m_Server = new ClMgrServer();
        private readonly List<string> m_Got = new List<string>();

        [Fact]
        public void LineManagerDispNotifications()
        {
            IClientLineMgrEventsDisp_Event events = m_Server.Events<IClientLineMgrEventsDisp_Event>();
            IClientLineMgrEventsDisp_DispOnLineMgrNotificationEventHandler first = (msg, param) => m_Got.Add($"first {msg}:{param}");
            IClientLineMgrEventsDisp_DispOnLineMgrNotificationEventHandler second = (msg, param) => m_Got.Add($"second {msg}:{param}");
            events.add_DispOnLineMgrNotification(first);
            events.add_DispOnLineMgrNotification(second);

            // Both handlers see this raise, in the order they were added: "first 4:1" comes before
            // "second 4:1".
            m_Server.Raise<IClientLineMgrEventsDisp>(sink => sink.DispOnLineMgrNotification(4, 1));
            events.remove_DispOnLineMgrNotification(first);
            m_Server.Raise<IClientLineMgrEventsDisp>(sink => sink.DispOnLineMgrNotification(7, 0));
            ((IDisposable)events).Dispose();
            // Raised after Dispose, this call must leave no entry; the expected log has no "9:9".
            m_Server.Raise<IClientLineMgrEventsDisp>(sink => sink.DispOnLineMgrNotification(9, 9));

            // Trace: 4:1 reaches first and second, 7:0 reaches only second once first is removed,
            // and 9:9 reaches nobody.
            Assert.Equal(new[] { "first 4:1", "second 4:1", "second 7:0" }, m_Got);
        }

        [Fact]
        public void LineManagerPubNotifications()
        {
            IClientLineMgrEventsPub_Event events = m_Server.Events<IClientLineMgrEventsPub_Event>();
            IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler first = (msg, param) => m_Got.Add($"first {msg}:{param}");
            IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler second = (msg, param) => m_Got.Add($"second {msg}:{param}");
            events.add_PubOnLineMgrNotification(first);
            events.add_PubOnLineMgrNotification(second);

            m_Server.Raise<IClientLineMgrEventsPub>(sink => sink.PubOnLineMgrNotification(2, 5));
            // Here the second handler is removed rather than the first, so removal is checked for
            // either position in the list.
            events.remove_PubOnLineMgrNotification(second);
            m_Server.Raise<IClientLineMgrEventsPub>(sink => sink.PubOnLineMgrNotification(3, 6));
            ((IDisposable)events).Dispose();
            m_Server.Raise<IClientLineMgrEventsPub>(sink => sink.PubOnLineMgrNotification(9, 9));

            // Trace: 2:5 reaches both handlers, 3:6 only the first, and 9:9 none, giving three
            // entries.
            Assert.Equal(new[] { "first 2:5", "second 2:5", "first 3:6" }, m_Got);
        }

        [Fact]
        public void ChatClientMessages()
        {
            IChatClientEvents_Event events = m_Server.Events<IChatClientEvents_Event>();
            IChatClientEvents_MsgEventEventHandler first = () => m_Got.Add("first");
            IChatClientEvents_MsgEventEventHandler second = () => m_Got.Add("second");
            events.add_MsgEvent(first);
            events.add_MsgEvent(second);

            m_Server.Raise<IChatClientEvents>(sink => sink.MsgEvent());
            events.remove_MsgEvent(first);
            m_Server.Raise<IChatClientEvents>(sink => sink.MsgEvent());
            ((IDisposable)events).Dispose();
            // With one handler removed and the event then disposed, this third raise adds nothing,
            // so "second" appears twice in all.
            m_Server.Raise<IChatClientEvents>(sink => sink.MsgEvent());

            Assert.Equal(new[] { "first", "second", "second" }, m_Got);
        }

        [Fact]
        public void ChatClientListMessages()
        {
            IChatClientListEvents_Event events = m_Server.Events<IChatClientListEvents_Event>();
            // One object is passed through every raise; the handlers log ReferenceEquals against
            // it, so "True" means that very reference reached them.
            object message = new object();
            IChatClientListEvents_MsgEventEventHandler first = (type, disp) => m_Got.Add($"first {(int)type} {ReferenceEquals(disp, message)}");
            IChatClientListEvents_MsgEventEventHandler second = (type, disp) => m_Got.Add($"second {(int)type} {ReferenceEquals(disp, message)}");
            events.add_MsgEvent(first);
            events.add_MsgEvent(second);

            // MSGTYPE is built from an int and cast back in the handler, so the log shows the raw
            // value 2.
            m_Server.Raise<IChatClientListEvents>(sink => sink.MsgEvent((MSGTYPE)2, message));
            events.remove_MsgEvent(first);
            m_Server.Raise<IChatClientListEvents>(sink => sink.MsgEvent((MSGTYPE)3, message));
            ((IDisposable)events).Dispose();
            m_Server.Raise<IChatClientListEvents>(sink => sink.MsgEvent((MSGTYPE)4, message));

            Assert.Equal(new[] { "first 2 True", "second 2 True", "second 3 True" }, m_Got);
        }

        [Fact]
        public void VideoSessionAcknowledgements()
        {
            // Three events on one interface: start acknowledgement with two handlers, and stop
            // acknowledgement and stopped with one each.
            IVideoSessionEvents_Event events = m_Server.Events<IVideoSessionEvents_Event>();
            IVideoSessionEvents_OnStartVideoAckEventHandler first = result => m_Got.Add("first start " + result);
            IVideoSessionEvents_OnStartVideoAckEventHandler second = result => m_Got.Add("second start " + result);
            IVideoSessionEvents_OnStopVideoAckEventHandler stop = result => m_Got.Add("stop " + result);
            IVideoSessionEvents_OnStoppedVideoEventHandler stopped = result => m_Got.Add("stopped " + result);
            events.add_OnStartVideoAck(first);
            events.add_OnStartVideoAck(second);
            events.add_OnStopVideoAck(stop);
            events.add_OnStoppedVideo(stopped);

            m_Server.Raise<IVideoSessionEvents>(sink => sink.OnStartVideoAck(VIDEORESULT.VideoResultOK));
            // Removing handlers from OnStartVideoAck and OnStopVideoAck must leave
            // OnStoppedVideo's handler in place, so removals on one event must not touch another.
            events.remove_OnStartVideoAck(second);
            events.remove_OnStopVideoAck(stop);
            m_Server.Raise<IVideoSessionEvents>(sink => sink.OnStartVideoAck(VIDEORESULT.VideoResultDeny));
            // This event's only handler is gone, so this raise logs nothing. The OnStoppedVideo
            // raise below still logs "stopped VideoResultFailed".
            m_Server.Raise<IVideoSessionEvents>(sink => sink.OnStopVideoAck(VIDEORESULT.VideoResultOK));
            m_Server.Raise<IVideoSessionEvents>(sink => sink.OnStoppedVideo(VIDEORESULT.VideoResultFailed));
            ((IDisposable)events).Dispose();
            m_Server.Raise<IVideoSessionEvents>(sink => sink.OnStoppedVideo(VIDEORESULT.VideoResultNone));

            Assert.Equal(new[] { "first start VideoResultOK", "second start VideoResultOK", "first start VideoResultDeny", "stopped VideoResultFailed" }, m_Got);
        }

        [Fact]
        public void VideoLinkSessions()
        {
            IVideoLinkEvents_Event events = m_Server.Events<IVideoLinkEvents_Event>();
            IVideoLinkEvents_OnIncomingVideoEventHandler first = () => m_Got.Add("first incoming");
            IVideoLinkEvents_OnIncomingVideoEventHandler second = () => m_Got.Add("second incoming");
            IVideoLinkEvents_OnReleaseIncomingVideoSessionEventHandler releaseIncoming = () => m_Got.Add("release incoming");
            IVideoLinkEvents_OnReleaseOutgoingVideoSessionEventHandler releaseOutgoing = () => m_Got.Add("release outgoing");
            events.add_OnIncomingVideo(first);
            events.add_OnIncomingVideo(second);
            events.add_OnReleaseIncomingVideoSession(releaseIncoming);
            events.add_OnReleaseOutgoingVideoSession(releaseOutgoing);

            m_Server.Raise<IVideoLinkEvents>(sink => sink.OnIncomingVideo());
            // Removing the first incoming handler and the only release-incoming handler leaves one
            // incoming entry and no release-incoming entry for the next raises.
            events.remove_OnIncomingVideo(first);
            events.remove_OnReleaseIncomingVideoSession(releaseIncoming);
            m_Server.Raise<IVideoLinkEvents>(sink => sink.OnIncomingVideo());
            m_Server.Raise<IVideoLinkEvents>(sink => sink.OnReleaseIncomingVideoSession());
            m_Server.Raise<IVideoLinkEvents>(sink => sink.OnReleaseOutgoingVideoSession());
            ((IDisposable)events).Dispose();
            // After Dispose the outgoing release is not logged again, so "release outgoing"
            // appears once.
            m_Server.Raise<IVideoLinkEvents>(sink => sink.OnReleaseOutgoingVideoSession());

            Assert.Equal(new[] { "first incoming", "second incoming", "second incoming", "release outgoing" }, m_Got);
        }
    }
}
