/*
 * Repeats the previous record's fields and extends them with a call id and a call history block.
 * ComConversionLoss marks that the history arrives as a raw pointer that the marshaler does not
 * convert.
 */
using System;
using System.Runtime.InteropServices;

namespace IpPbxClMgr
{
	[StructLayout(LayoutKind.Sequential, Pack=4)]
	[ComConversionLoss]
	public struct __MIDL___MIDL_itf_CLMgr_0000_0000_0007
	{
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sAcknowledgedDialstring;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sPeerNumber;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sPeerName;
		public uint m_dwPeerIpAddress;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sCalledExtension;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sCalledName;
		public int m_bIsDirectCall;
		public int m_bCallWasRedirected;
		public int m_bIsGroupCall;
		public int m_bIsRecording;
		public int m_bIsOutgoing;
		public int m_bIsInternalCall;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sRedirectedFromNumber;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sRedirectedFromName;
		public int m_bIsBlindCallTransferDestination;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sBlindCallTransferSourceNumber;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sBlindCallTransferSourceName;
		[MarshalAs(UnmanagedType.BStr)]
		public string m_sChargingDetails;
		public int m_iNuberOfConferenceParticipants;
		public int m_DiscReason;
		public IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_ConnectionStartTime;
		public IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_ConnectionFinishedTime;
		/// <summary>
		/// m_CallId follows the finish timestamp, so this shape and the previous one line up only
		/// up to that field.
		/// </summary>
		public uint m_CallId;
		public int m_HistoryItemsArraySize;
		public int m_NumHistoryItems;
		public int m_NumHistoryItemsAvailable;
		/// <summary>
		/// m_CallHistoryItems is an unmanaged address with no length of its own. Reading it means
		/// taking element counts from the three int fields above and copying each element out with
		/// Marshal; nothing in this struct frees that memory.
		/// </summary>
		[ComConversionLoss]
		public IntPtr m_CallHistoryItems;
	}
}
