/*
 * Results for video requests, numbered implicitly from 0 (VideoResultNone) through 3
 * (VideoResultDeny).
 */
namespace IpPbxClMgr
{
	public enum VIDEORESULT
	{
		VideoResultNone,
		VideoResultOK,
		VideoResultFailed,
		VideoResultDeny
	}
}
