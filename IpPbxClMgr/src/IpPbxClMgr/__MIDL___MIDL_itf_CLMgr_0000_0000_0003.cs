/*
 * A 2-byte year plus five one-byte fields gives 7 bytes, padded to 8 under Pack=2.
 */
using System.Runtime.InteropServices;

namespace IpPbxClMgr
{
	[StructLayout(LayoutKind.Sequential, Pack=2)]
	public struct __MIDL___MIDL_itf_CLMgr_0000_0000_0003
	{
		public ushort year;
		public byte month;
		public byte day;
		public byte hour;
		public byte minute;
		public byte second;
	}
}
