/*
 * Video session states numbered explicitly from 1, so a zeroed value matches no named member.
 */
namespace IpPbxClMgr
{
	public enum VIDEOSESSIONSTATES
	{
		VideoSessionNone = 1,
		VideoSessionPending = 2,
		VideoSessionRunning = 3,
		VideoSessionSuspended = 4,
		VideoSessionFailure = 5
	}
}
