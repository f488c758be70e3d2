/*
 * Declares an IUnknown-based COM interface through which a client reports external hook changes,
 * sends skin button commands, reads skin state and detail strings, and posts messages made of a
 * message code and two parameters to the server.
 */
namespace IpPbxClMgr
{
    // ---------------------------------------------------------------------
    //     IClientLineMgrPub4
    // ---------------------------------------------------------------------
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("F8E553ED-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClientLineMgrPub4
    {
        void PubExternalHookStateChanged([System.Runtime.InteropServices.InAttribute()] int bNewHookState, [System.Runtime.InteropServices.InAttribute()] int iHookDeviceId);
        void PubSkinPhoneCommand([System.Runtime.InteropServices.InAttribute()] uint dwCommandId, [System.Runtime.InteropServices.InAttribute()] uint dwButtonId);
        /// <summary>
        /// Takes the same command and button id pair as PubSkinPhoneCommand and returns the area
        /// state as an unsigned 32-bit value.
        /// </summary>
        void PubSkinGetActionAreaState([System.Runtime.InteropServices.InAttribute()] uint dwCommandId, [System.Runtime.InteropServices.InAttribute()] uint dwButtonId, out uint pdwActionAreaState);
        void PubSkinGetInfoDetail([System.Runtime.InteropServices.InAttribute()] uint dwDetailIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pInfoDetail);
        /// <summary>
        /// All three values are unsigned 32-bit integers, so wParam and lParam each carry at most
        /// 32 bits.
        /// </summary>
        void PubPostMessage([System.Runtime.InteropServices.InAttribute()] uint message, [System.Runtime.InteropServices.InAttribute()] uint wParam, [System.Runtime.InteropServices.InAttribute()] uint lParam);
    }
}
