/*
 * Summary of the last call on a line. It holds BSTR strings for the prefix, originating extension,
 * charging and peer, plus two embedded timestamps. Three ints give the direction, whether the call
 * connected, and the disconnect reason.
 */
using System.Runtime.InteropServices;

namespace IpPbxClMgr
{
	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct __MIDL___MIDL_itf_CLMgr_0000_0000_0009
	{
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sLastCallLcrPrefix;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sLastCallOriginatingExtension;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sLastCallChargingDetails;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sLastCallPeersPbxUserName;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sLastCallPeersNumber;
		public IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_LastCallStartTime;
		public IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_LastCallFinishedTime;
		public int m_LastCallIsOutgoing;
		public int m_LastCallWasConnected;
		public int m_LastCallDiscReason;
	}
}
