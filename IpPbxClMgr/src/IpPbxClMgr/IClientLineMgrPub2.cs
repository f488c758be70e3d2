/*
 * Declares a second IUnknown-based COM interface with its own GUID, adding a start-up call that
 * takes both a primary and a backup server name, plus two queries for the server settings in use.
 * Casting a COM wrapper to this interface makes the runtime call QueryInterface with this GUID,
 * and the method order fixes the vtable slots.
 */
namespace IpPbxClMgr
{
    // ---------------------------------------------------------------------
    //     IClientLineMgrPub2
    // ---------------------------------------------------------------------
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("F8E553A9-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClientLineMgrPub2
    {
        void PubInitEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BackupServerName);
        /// <summary>
        /// Returns two server names as BSTRs and two status values as 32-bit integers in a single
        /// call.
        /// </summary>
        void PubGetServerFromAutoDetection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psServer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psBackupServer, out int pbAutoDetectionEnabled, out int pbServerAvailable);
        void PubGetLogonInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psServer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psUser);
    }
}
