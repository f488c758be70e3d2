using System.Runtime.InteropServices;

namespace IpPbxClMgr
{
	// Coclass interfaces: what "new TapiClientLineMgr()" and its siblings create.
	[ComImport]
	[Guid("F8E552F6-4C00-11D3-80BC-00105A653379")]
	[CoClass(typeof(TapiClientLineMgrClass))]
	public interface TapiClientLineMgr : IClientLineMgr2
	{
	}

	[ComImport]
	[Guid("F8E552F5-4C00-11D3-80BC-00105A653379")]
	[CoClass(typeof(TapiClientLineClass))]
	public interface TapiClientLine : IClientLine2
	{
	}

	// The video session's interface; these files assign it no member and name no GUID.
	public interface IVideoSession
	{
	}

	[CoClass(typeof(VideoSessionClass))]
	public interface VideoSession : IVideoSession, IVideoSessionEvents_Event
	{
	}
}
