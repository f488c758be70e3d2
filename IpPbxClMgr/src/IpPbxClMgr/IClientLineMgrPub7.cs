/*
 * Declares an IUnknown-based COM interface adding positioned sound file playback with pause,
 * continue, stop, rewind, seek and skip, plus trace output and volume control. Only the start call
 * takes a file name; the other playback calls take no file argument. Trace lines are written
 * against a module number that PubAddTraceModule returns.
 */
namespace IpPbxClMgr
{
    // ---------------------------------------------------------------------
    //     IClientLineMgrPub7
    // ---------------------------------------------------------------------
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("F8E554C0-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClientLineMgrPub7
    {
        /// <summary>
        /// Of the seven arguments, all but the file name are 32-bit ints. iPosition is read
        /// together with bPercent, the same pairing PubSetPositionPlaySoundFileDxEx uses.
        /// </summary>
        void PubPlaySoundFileDxEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName, [System.Runtime.InteropServices.InAttribute()] int bPlayLoop, [System.Runtime.InteropServices.InAttribute()] int iLoopInterval, [System.Runtime.InteropServices.InAttribute()] int iPosition, [System.Runtime.InteropServices.InAttribute()] int bPercent, [System.Runtime.InteropServices.InAttribute()] int bPauseImmediately, [System.Runtime.InteropServices.InAttribute()] int iDevice);
        void PubPausePlaySoundFileDxEx();
        void PubContinuePlaySoundFileDxEx();
        void PubStopPlaySoundFileDxEx();
        void PubRewindPlaySoundFileDxEx();

        /// <summary>
        /// Returns duration, position and percentage in one call as three 32-bit ints.
        /// </summary>
        void PubGetPositionPlaySoundFileDxEx(out int piDuration, out int piPosition, out int piPercent);
        void PubSetPositionPlaySoundFileDxEx([System.Runtime.InteropServices.InAttribute()] int iPosition, [System.Runtime.InteropServices.InAttribute()] int bPercent);
        /// <summary>
        /// iDelta is a signed int, so it can hold both positive and negative offsets.
        /// </summary>
        void PubSkipPositionPlaySoundFileDxEx([System.Runtime.InteropServices.InAttribute()] int iDelta);
        /// <summary>
        /// The trace module name goes in as a BSTR and an int module number comes back, which
        /// PubTraceLine takes as its first argument.
        /// </summary>
        void PubAddTraceModule([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTraceModule, out int piTraceModule);
        /// <summary>
        /// ulThisPointer and ulConnectionId are declared as signed 32-bit ints and passed
        /// unchanged.
        /// </summary>
        void PubTraceLine([System.Runtime.InteropServices.In] int iTraceModule, [System.Runtime.InteropServices.In] int iTraceLevel, [System.Runtime.InteropServices.In] int ulThisPointer, [System.Runtime.InteropServices.In] int ulConnectionId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTraceLine);

        /// <summary>
        /// Volume can be set to a value, read back, or stepped with the two argument-less calls
        /// below.
        /// </summary>
        void PubSetVolume([System.Runtime.InteropServices.InAttribute()] int iVolume);
        void PubGetVolume(out int piVolume);
        void PubIncrementVolume();
        void PubDecrementVolume();
    }
}
