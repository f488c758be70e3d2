/*
 * Declares an IUnknown-based COM interface for creating and deleting media streaming links, each
 * named by a string id.
 */
namespace IpPbxClMgr
{
    // ---------------------------------------------------------------------
    //     IClientLineMgrPub8
    // ---------------------------------------------------------------------
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("F8E55550-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClientLineMgrPub8

    {
        /// <summary>
        /// The new link id comes back as a BSTR, and PubDeleteMediastreamingLink takes such an id
        /// as its argument.
        /// </summary>
        void PubCreateMediastreamingLink([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pMsLinkId);
		void PubDeleteMediastreamingLink([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MsLinkId);
    }
}
