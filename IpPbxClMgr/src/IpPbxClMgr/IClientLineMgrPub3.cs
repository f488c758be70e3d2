/*
 * Declares an IUnknown-based COM interface that adds conference handling and audio playback and
 * recording. Conference calls address lines by number, and PubGetConferenceLine gives back both a
 * line object and a line number. Sound and RTP operations each come as a start method taking a
 * path plus integer flags, with a matching stop method that takes no arguments. As in the other
 * interfaces here, declaration order defines the vtable slots.
 */
namespace IpPbxClMgr
{
    // ---------------------------------------------------------------------
    //     IClientLineMgrPub3
    // ---------------------------------------------------------------------
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("F8E553DE-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClientLineMgrPub3
    {
        void PubCreateConference([System.Runtime.InteropServices.InAttribute()] int iConferenceLine);
        void PubJoinAllToConference([System.Runtime.InteropServices.InAttribute()] int bCreateConference);
        void PubConferenceRunning(out int pbConferenceRunning);
        /// <summary>
        /// The conference line is returned both as an interface wrapper and as a line number, so a
        /// caller can use either the object-based or the number-based line methods.
        /// </summary>
        void PubGetConferenceLine([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClientLinePub ppIClientLine, out int piLineNumber);
        void PubJoinLineToConference([System.Runtime.InteropServices.In] int iLine);
        /// <summary>
        /// The loop flag and interval are 32-bit ints, and PubStopPlaySoundFile takes no arguments,
        /// so it names no particular file.
        /// </summary>
        void PubPlaySoundFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName, [System.Runtime.InteropServices.InAttribute()] int bPlayLoop, [System.Runtime.InteropServices.InAttribute()] int iLoopInterval);
        void PubStopPlaySoundFile();
        /// <summary>
        /// dwPause is unsigned while the loop flag is a signed int. PubStopPlayToRtp pairs with
        /// this call, and PubRecordFromRtp with PubStopRecordFromRtp form the matching recording
        /// pair.
        /// </summary>
        void PubPlayToRtp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFullPath, [System.Runtime.InteropServices.InAttribute()] int bLoop, [System.Runtime.InteropServices.InAttribute()] uint dwPause);
        void PubStopPlayToRtp();
        void PubRecordFromRtp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFullPath, [System.Runtime.InteropServices.InAttribute()] int bAppend, [System.Runtime.InteropServices.InAttribute()] int bAddLocalSounds);
        void PubStopRecordFromRtp();
    }
}
