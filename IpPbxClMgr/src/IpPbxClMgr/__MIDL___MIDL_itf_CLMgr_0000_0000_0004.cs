/*
 * Call history event kinds, numbered implicitly from 0 (PubHITIncomingCall) to 9
 * (PubHITDisconnect).
 */
namespace IpPbxClMgr
{
	public enum __MIDL___MIDL_itf_CLMgr_0000_0000_0004
	{
		PubHITIncomingCall,
		PubHITOutgoingCall,
		PubHITConnect,
		PubHITHold,
		PubHITConference,
		PubHITTransferCall,
		PubHITTransferFailed,
		PubHITBlindTransferCall,
		PubHITBlindTransferFailed,
		PubHITDisconnect
	}
}
