/*
 * Declares a dual COM interface for RTP playback, RTP recording, and reading a line's codec and
 * encryption flag. Unlike the other interfaces it has no InterfaceType attribute and is marked
 * dual and dispatchable, so the runtime treats it as dual. Early-bound calls go through vtable
 * slots that follow IDispatch's methods in declaration order, while late-bound callers use the
 * DispIds.
 */
namespace IpPbxClMgr
{
    // ---------------------------------------------------------------------
    //     IClientLineMgrQA
    // ---------------------------------------------------------------------
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("F8E555FA-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IClientLineMgrQA
    {
        /// <summary>
        /// These DispIds have to match the server's type library, since late-bound calls look
        /// methods up by these numbers rather than by name or position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void PlayToRtp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFullPath, [System.Runtime.InteropServices.InAttribute()] int bLoop, [System.Runtime.InteropServices.InAttribute()] uint dwPause);
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void StopPlayToRtp();
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void RecordFromRtp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFullPath, [System.Runtime.InteropServices.InAttribute()] int bAppend, [System.Runtime.InteropServices.InAttribute()] int bAddLocalSounds);
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void StopRecordFromRtp();
        /// <summary>
        /// Takes a line number and returns the codec as an ELineCodec value and the encrypted flag
        /// as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void GetMediaParams([System.Runtime.InteropServices.InAttribute()] int iLineNumber, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.ELineCodec")] out IpPbxClMgr.ELineCodec peLineCodec, out int pbEncrypted);
    }
}
