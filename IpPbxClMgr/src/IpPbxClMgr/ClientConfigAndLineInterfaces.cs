/*
 * Declares managed views of COM interfaces for a client configuration object and for a telephone
 * line, so .NET code can call those objects through runtime callable wrappers. Each interface is
 * marked ComImport with a fixed Guid, so casting a COM object to one makes the runtime query that
 * object for that IID, and the cast fails with InvalidCastException if the object does not
 * implement it. Line control is spread across a base interface, an IDispatch-style twin whose
 * members carry DispIds, and extension interfaces that add newer detail getters. One COM object
 * can be cast to any of them it implements.
 */
using System;
using System.Runtime.InteropServices;

namespace IpPbxClMgr
{
    /// <summary>
    /// Calls through this interface bind by vtable position in declaration order and, for late
    /// binding, by the DispId on each member. Reordering members or changing a DispId sends calls
    /// to a different native method. Flag-like values such as IsPrivate are passed as plain 32-bit
    /// ints, not marshalled booleans.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("F8E554CD-4C00-11D3-80BC-00105A653379")]
    public interface IClientConfig
    {
        [DispId(47)]
        void BeginUpdate();

        [DispId(48)]
        void EndUpdate();

        /// <summary>
        /// DateTime crosses COM as an OLE DATE (a double), so a Time used to identify an entry
        /// keeps only the precision that format holds, not the full DateTime ticks.
        /// </summary>
        [DispId(52)]
        void DeleteRedialEntry([In] int Idx, [In] DateTime Time);

        [DispId(53)]
        void DeleteCallerEntry([In] int Idx, [In] DateTime Time);

        [DispId(54)]
        void DeleteRedialList();

        [DispId(55)]
        void DeleteCallerList();

        [DispId(57)]
        int IsFeatureInstalled([In][MarshalAs(UnmanagedType.BStr)] string Guid);

        [DispId(58)]
        void AddFile([In][MarshalAs(UnmanagedType.BStr)] string SrcFilePath, [In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Scope, [In] int Category, [In] int IsPrivate, [In] int IsHidden);

        [DispId(59)]
        void DeleteFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Scope, [In] int Category);

        /// <summary>
        /// The list comes back as an IDispatch pointer held in object, so callers reach its members
        /// late-bound or by casting it to an interface they know it implements.
        /// </summary>
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_FileList([In][MarshalAs(UnmanagedType.BStr)] string FileExt, [In] int Scope, [In] int Category);

        [DispId(62)]
        int get_FileExists([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Scope, [In] int Category);

        [DispId(63)]
        int get_IsReadOnly([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Scope, [In] int Category);

        [DispId(65)]
        void SetPhoneCallBackState([In] int Idx, [In] DateTime Time, [In] int CBState);

        [DispId(66)]
        void SetPhoneCallListViewed([In] int Viewed);

        [DispId(69)]
        int HasRole([In] int roleId);

        [DispId(78)]
        void ReloadPresenceData();

        [DispId(79)]
        void PublicateDetectedAwayState([In] int newVal);

        [DispId(80)]
        int GetLocalSiteID();

        /// <summary>
        /// The string result and pbstrFileNameVal are both BSTRs that the marshaller copies into
        /// managed strings. pbModified is an int written by the native side, not a bool.
        /// </summary>
        [DispId(81)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAvatarBitmap([In] int iSiteID, [In] int iUserID, [In] int bForceReload, out int pbModified, [MarshalAs(UnmanagedType.BStr)] out string pbstrFileNameVal);

        [DispId(82)]
        void SetAvatarBitmap([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In][MarshalAs(UnmanagedType.BStr)] string bstrFilePath);

        [DispId(83)]
        void DeleteAvatarBitmap();

        [DispId(84)]
        void SetRichPresenceStatus([In] int bAway, [In] int bDoNotDisturb, [In] DateTime dExpirationDate);

        [DispId(87)]
        void SetAppointmentText([In][MarshalAs(UnmanagedType.BStr)] string bstrAppointmentText, [In] DateTime dExpirationDate);
    }

    /// <summary>
    /// There are no DispIds here, so each call binds purely by vtable slot. The member order must
    /// match the native interface exactly, and adding a member in the middle shifts every call
    /// after it.
    /// </summary>
    [ComImport]
    [InterfaceType(1)]
    [Guid("F8E552F5-4C00-11D3-80BC-00105A653379")]
    public interface IClientLine2
    {
        void HookOff();

        void HookOn();

        void PressHook();

        void Dial([In][MarshalAs(UnmanagedType.BStr)] string dialstring);

        void Hold([In] int HoldMusic);

        void Activate();

        void DirectCall();

        /// <summary>
        /// The other line is marshalled as a raw IClientLine2 interface pointer, so the argument
        /// must implement that IID.
        /// </summary>
        void JoinConference([In][MarshalAs(UnmanagedType.Interface)] IClientLine2 pIConferenceLine);

        void TransferCall([In][MarshalAs(UnmanagedType.Interface)] IClientLine2 pITargetLine);

        void ForwardCall([In][MarshalAs(UnmanagedType.BStr)] string dialstring);

        /// <summary>
        /// These getters fill out-parameters only. Nothing in the caller's variable is sent to the
        /// native side, unlike the ref getters on IClientLineEx3 and IClientLineEx4.
        /// </summary>
        void GetState([ComAliasName("IpPbxClMgr.CLMgrLineStates")] out CLMgrLineStates piState);

        void GetDetails([ComAliasName("IpPbxClMgr.CLMgrLineDetails")] out CLMgrLineDetails pDetails);

        void GetLastCallDetails([ComAliasName("IpPbxClMgr.CLMgrCallDetails")] out CLMgrCallDetails pDetails);
    }

    /// <summary>
    /// This interface offers the line operations again with DispIds. Line arguments are plain
    /// IDispatch objects rather than typed line interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("F8E5536C-4C00-11D3-80BC-00105A653379")]
    public interface IClientLineDisp
    {
        [DispId(1)]
        void DispHookOff();

        [DispId(2)]
        void DispHookOn();

        [DispId(3)]
        void DispPressHook();

        [DispId(4)]
        void DispDial([In][MarshalAs(UnmanagedType.BStr)] string dialstring);

        /// <summary>
        /// Unlike IClientLine2.Hold, this takes no hold-music argument.
        /// </summary>
        [DispId(5)]
        void DispHold();

        [DispId(6)]
        void DispActivate();

        [DispId(7)]
        void DispDirectCall();

        /// <summary>
        /// The argument is marshalled as IDispatch, so it must be an object that exposes IDispatch.
        /// </summary>
        [DispId(8)]
        void DispJoinConference([In][MarshalAs(UnmanagedType.IDispatch)] object pIConferenceLine);

        [DispId(9)]
        void DispTransferCall([In][MarshalAs(UnmanagedType.IDispatch)] object pITargetLine);

        [DispId(10)]
        void DispForwardCall([In][MarshalAs(UnmanagedType.BStr)] string dialstring);

        [DispId(42)]
        void DispEnable([In] int bEnable);

        [DispId(46)]
        void DispRequestCallbackAuto();

        [DispId(47)]
        void DispStartRecording();

        [DispId(48)]
        void DispStopRecording();

        [DispId(49)]
        void DispSetMediastreamingLink([In][MarshalAs(UnmanagedType.BStr)] string MsLinkId);

        [DispId(50)]
        void DispHookOffEx([In][MarshalAs(UnmanagedType.BStr)] string CallerId, [In] int SuppressRedialListEntry, [In][MarshalAs(UnmanagedType.BStr)] string CallerIdOverride);

        [DispId(51)]
        void DispPlaySoundFile([In][MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int bPlayLoop, [In] int iLoopInterval);

        [DispId(52)]
        void DispStopPlaySoundFile();

        [DispId(53)]
        void DispRecordSoundFile([In][MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int bAppend);

        [DispId(54)]
        void DispStopRecordSoundFile();

        [DispId(58)]
        void DispSendDtmf([In][MarshalAs(UnmanagedType.BStr)] string dialstring, [In] int bInband);

        [DispId(59)]
        void DispSetDtmfDetectionMode([In] int iDtmfMode);

        [DispId(61)]
        void DispHookOffEx2([In][MarshalAs(UnmanagedType.BStr)] string CallerId, [In] int SuppressRedialListEntry, [In][MarshalAs(UnmanagedType.BStr)] string CallerIdOverride, [In][MarshalAs(UnmanagedType.BStr)] string CallerNameOverride);

        [DispId(62)]
        void DispHookOnEx([In] int iReason);
    }

    /// <summary>
    /// This extension interface is bound by vtable order like IClientLine2. Its Guid differs, so a
    /// line object may implement it independently of the base interface.
    /// </summary>
    [Guid("F8E55342-4C00-11D3-80BC-00105A653379")]
    [ComImport]
    [InterfaceType(1)]
    public interface IClientLineEx
    {
        void HookOffSilent();

        void RequestCallback();

        void RequestCallbackOnBusy();

        void StartRecording();

        void StopRecording();

        void GetDetailsEx([ComAliasName("IpPbxClMgr.CLMgrLineDetailsEx")] out CLMgrLineDetailsEx pDetails);
    }

    [ComImport]
    [InterfaceType(1)]
    [Guid("F8E55369-4C00-11D3-80BC-00105A653379")]
    public interface IClientLineEx2
    {
        void GetDetailsEx2([ComAliasName("IpPbxClMgr.CLMgrLineDetailsEx2")] out CLMgrLineDetailsEx2 pDetails);

        void GetLastCallDetailsEx([ComAliasName("IpPbxClMgr.CLMgrCallDetailsEx")] out CLMgrCallDetailsEx pDetails);
    }

    [Guid("F8E553E0-4C00-11D3-80BC-00105A653379")]
    [ComImport]
    [InterfaceType(1)]
    public interface IClientLineEx3
    {
        void Enable([In] int bEnable);

        /// <summary>
        /// These getters take their structs by ref with In and Out. The caller's current contents
        /// are marshalled to the native method first, then the results are copied back into the
        /// same variable, so the struct should be initialised before the call.
        /// </summary>
        void GetDetailsEx3([In][Out][ComAliasName("IpPbxClMgr.CLMgrLineDetailsEx3")] ref CLMgrLineDetailsEx3 pDetails);

        void GetLastCallDetailsEx3([In][Out][ComAliasName("IpPbxClMgr.CLMgrCallDetailsEx3")] ref CLMgrCallDetailsEx3 pDetails);
    }

    [InterfaceType(1)]
    [Guid("F8E55408-4C00-11D3-80BC-00105A653379")]
    [ComImport]
    public interface IClientLineEx4
    {
        void RequestCallbackAuto();

        /// <summary>
        /// Like GetDetailsEx3, this passes the caller's struct in and copies results back, so it
        /// must be initialised before the call.
        /// </summary>
        void GetDetailsEx4([In][Out][ComAliasName("IpPbxClMgr.CLMgrLineDetailsEx4")] ref CLMgrLineDetailsEx4 pDetails);
    }
}
