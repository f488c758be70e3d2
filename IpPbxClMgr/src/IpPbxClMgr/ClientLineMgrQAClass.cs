/*
 * Declares a COM class that the runtime creates by its GUID, with calls for playing a file into
 * RTP, recording RTP into a file, stopping each of these, and reading a line's codec and
 * encryption flag. The int flags are plain 32-bit integers, not marshalled booleans.
 */
namespace IpPbxClMgr {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so every call goes through
    /// IClientLineMgrQA as declared.
    /// </summary>
    [ComImport, Guid("F8E555FB-4C00-11D3-80BC-00105A653379"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ClientLineMgrQAClass : IClientLineMgrQA, ClientLineMgrQA {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void PlayToRtp([In, MarshalAs(UnmanagedType.BStr)] string sFullPath, [In] int bLoop, [In] uint dwPause);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void StopPlayToRtp();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void RecordFromRtp([In, MarshalAs(UnmanagedType.BStr)] string sFullPath, [In] int bAppend, [In] int bAddLocalSounds);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void StopRecordFromRtp();
        /// <summary>
        /// DispIds skip 5; late-bound callers find methods by these ids, so they must stay as
        /// declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void GetMediaParams([In] int iLineNumber, [ComAliasName("IpPbxClMgr.ELineCodec")] out ELineCodec peLineCodec, out int pbEncrypted);
    }
}
