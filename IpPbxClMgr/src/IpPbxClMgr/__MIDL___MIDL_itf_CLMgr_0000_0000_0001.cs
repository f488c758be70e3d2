/*
 * Holds peer, called-party and redirection details as BSTR strings, laid out in declaration order
 * with at most 4-byte packing. m_bCallWasRedirected is an int rather than a bool, so it keeps a
 * fixed 4-byte size.
 */
using System.Runtime.InteropServices;

namespace IpPbxClMgr
{
	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct __MIDL___MIDL_itf_CLMgr_0000_0000_0001
	{
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sPeerNumber;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sPeerName;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sCalledExtension;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sCalledName;
		public int m_bCallWasRedirected;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sRedirectedFromNumber;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sRedirectedFromName;
	}
}
