/*
 * One call history entry. With 4-byte packing, the kind sits at offset 0, the 8-byte timestamp at
 * 4, m_DiscReason at 12 and the two BSTR pointers from 16.
 */
using System.Runtime.InteropServices;

namespace IpPbxClMgr
{
	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct __MIDL___MIDL_itf_CLMgr_0000_0000_0005
	{
		public IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0000_0004 m_HistoryItemType;
		public IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_Timestamp;
		public int m_DiscReason;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_PeersNumber;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_PeersName;
	}
}
