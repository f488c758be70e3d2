/*
 * Declares an IUnknown-based COM interface that adds callback-on-busy handling, dialing on a
 * chosen line, voicemail remote inquiry and chat messaging. Chat reading works through a reader
 * id: PubRegisterChatMessageReader hands one out, and PubReadChatMessage and
 * PubUnRegisterChatMessageReader take it back as input.
 */
namespace IpPbxClMgr
{
    // ---------------------------------------------------------------------
    //     IClientLineMgrPub5
    // ---------------------------------------------------------------------
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("F8E55422-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClientLineMgrPub5
    {
        /// <summary>
        /// The details come back through an out parameter whose type library alias is recorded by
        /// ComAliasName, which does not change marshaling.
        /// </summary>
        void PubGetCallbackOnBusyNotifyDetails([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.PubCLMgrCallbackOnBusyNotifyDetails")] out IpPbxClMgr.PubCLMgrCallbackOnBusyNotifyDetails pDetails);
        void PubPickupCallbackOnBusyNotification([System.Runtime.InteropServices.InAttribute()] int LineNumber);
        void PubRejectCallbackOnBusyNotification();
        /// <summary>
        /// Extends PubSimpleDial with a line number argument.
        /// </summary>
        void PubSimpleDialEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dialstring, [System.Runtime.InteropServices.InAttribute()] int LineNumber);
        /// <summary>
        /// The peer number and name both cross as BSTRs.
        /// </summary>
        void PubRequestCallbackOnBusy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PeerNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PeerName);
        void PubVoicemailRemoteInquiry();
        /// <summary>
        /// The reader id is an unsigned 32-bit value, the same type PubReadChatMessage and
        /// PubUnRegisterChatMessageReader take.
        /// </summary>
        void PubRegisterChatMessageReader(out uint dwReaderID);
        void PubSendChatMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.PubCLMgrChatMsg")] IpPbxClMgr.PubCLMgrChatMsg ChatMessage);
        /// <summary>
        /// Each read takes the reader id first and returns one chat message value through the out
        /// parameter.
        /// </summary>
        void PubReadChatMessage([System.Runtime.InteropServices.In] uint dwReaderID, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.PubCLMgrChatMsg")] out IpPbxClMgr.PubCLMgrChatMsg pChatMessage);
        void PubAcknowledgeChatMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.PubCLMgrChatMsgAck")] IpPbxClMgr.PubCLMgrChatMsgAck ChatMessageAcknowledge);
        void PubUnRegisterChatMessageReader([System.Runtime.InteropServices.InAttribute()] uint dwReaderID);
    }
}
