/*
 * Declares a single-method IUnknown-based COM interface with its own GUID, adding a dial call that
 * takes a line number, a processing flag and a name.
 */
namespace IpPbxClMgr
{
    // ---------------------------------------------------------------------
    //     IClientLineMgrPub6
    // ---------------------------------------------------------------------
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("F8E5543C-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClientLineMgrPub6
    {
        /// <summary>
        /// bProcessNumber is a 32-bit int, and a null Name is marshaled as a null BSTR.
        /// </summary>
        void PubSimpleDialEx2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dialstring, [System.Runtime.InteropServices.InAttribute()] int LineNumber, [System.Runtime.InteropServices.InAttribute()] int bProcessNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
}
