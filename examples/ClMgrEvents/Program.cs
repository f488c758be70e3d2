// Line-manager notifications, given as msg:param pairs, raised by the CLMgr stand-in
// and delivered through the Disp and the Pub event interfaces of IpPbxClMgr.
using System;
using CLMgr;
using IpPbxClMgr;

ClMgrServer server = new ClMgrServer();
IClientLineMgrEventsDisp_Event disp = server.Events<IClientLineMgrEventsDisp_Event>();
IClientLineMgrEventsPub_Event pub = server.Events<IClientLineMgrEventsPub_Event>();
disp.add_DispOnLineMgrNotification((msg, param) => Console.WriteLine($"IClientLineMgrEventsDisp: msg={msg} param={param}"));
pub.add_PubOnLineMgrNotification((msg, param) => Console.WriteLine($"IClientLineMgrEventsPub: msg={msg} param={param}"));

foreach (string arg in args)
{
    string[] parts = arg.Split(':');
    if (parts.Length != 2 || !int.TryParse(parts[0], out int msg) || !int.TryParse(parts[1], out int param))
    {
        Console.WriteLine($"skipped '{arg}': not msg:param");
        continue;
    }
    server.Raise<IClientLineMgrEventsDisp>(sink => sink.DispOnLineMgrNotification(msg, param));
    server.Raise<IClientLineMgrEventsPub>(sink => sink.PubOnLineMgrNotification(msg, param));
}
((IDisposable)disp).Dispose();
((IDisposable)pub).Dispose();
