// The CLMgr typedef names (ComAliasName "IpPbxClMgr.CLMgrX") joined to the structs
// that stand in these files under their MIDL or Pub names with the same fields.
global using CLMgrLineDetails = IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0000_0006;
global using CLMgrLineDetailsEx = IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0000_0007;
global using CLMgrLineDetailsEx2 = IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0000_0008;
global using CLMgrCallDetails = IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0000_0009;
global using CLMgrCallDetailsEx = IpPbxClMgr.PubCLMgrCallDetailsEx;
global using CLMgrGroupNotificationDetails = IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0000_0001;
global using CLMgrChatMsg = IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0042_0033;
global using CLMgrChatMsgAck = IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0042_0034;
global using CLMgrQualifiedEntityID = IpPbxClMgr.__MIDL___MIDL_itf_CLMgr_0000_0042_0036;
global using CLMgrCallbackOnBusyNotifyDetails = IpPbxClMgr.PubCLMgrCallbackOnBusyNotifyDetails;
