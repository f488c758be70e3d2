/*
 * Declares the IUnknown-based COM interface for a single line, the type the line manager's getters
 * return. It covers hook control, dialing, hold and activation, conference join, transfer,
 * forwarding, and reading state and call details. Methods that involve a second line take that
 * line as another IClientLinePub wrapper, whose COM pointer is passed to the server.
 */
namespace IpPbxClMgr
{
    // ---------------------------------------------------------------------
    //     IClientLinePub
    // ---------------------------------------------------------------------
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("F8E55368-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClientLinePub
    {
        /// <summary>
        /// Three hook calls with no arguments: off, on, and a press.
        /// </summary>
        void PubHookOff();
        void PubHookOn();
        void PubPressHook();

        /// <summary>
        /// The dial string crosses as a BSTR, as does the forwarding target in PubForwardCall.
        /// </summary>
        void PubDial([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dialstring);
        void PubHold();
        void PubActivate();
        void PubDirectCall();
        /// <summary>
        /// Both this call and PubTransferCall receive the other line as an interface pointer
        /// marshaled from its managed wrapper.
        /// </summary>
        void PubJoinConference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClientLinePub pIConferenceLine);
        void PubTransferCall([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClientLinePub pITargetLine);
        void PubForwardCall([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dialstring);

        /// <summary>
        /// The state comes back as a plain 32-bit int rather than an enum, so the marshaler does
        /// not check its value.
        /// </summary>
        void PubGetState(out int piState);
        /// <summary>
        /// PubGetDetails and PubGetLastCallDetails return different detail types; ComAliasName
        /// records each type's library alias and does not change marshaling.
        /// </summary>
        void PubGetDetails([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.PubCLMgrLineDetails")] out IpPbxClMgr.PubCLMgrLineDetails pDetails);
        void PubGetLastCallDetails([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.PubCLMgrCallDetails")] out PubCLMgrCallDetails pDetails);
        /// <summary>
        /// The incoming and outgoing extensions each come back as a BSTR that the marshaler turns
        /// into a managed string.
        /// </summary>
        void PubGetIncomingExtension([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pExtension);
        void PubGetOutgoingExtension([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pExtension);
    }
}
