/*
 * Declares managed views of COM interfaces for a client line manager object, so that .NET code can
 * call it and receive its notifications. IClientLineMgrDisp is the call surface. It is a dual
 * interface whose methods can be reached either through the vtable or through IDispatch using the
 * fixed DispId numbers. IClientLineMgrEventsDisp and IClientLineMgrEventsPub describe notification
 * callbacks carrying the same (msg, param) pair: one is a pure dispinterface and the other an
 * IUnknown-based vtable interface. Each has a matching delegate type for handlers. The Guid
 * attributes bind each declaration to an existing COM interface, so they must stay exactly as
 * written.
 */
namespace IpPbxClMgr
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid means the runtime never implements the interface itself; it obtains
    /// it from a COM object by QueryInterface on this IID. No InterfaceType is given, so it
    /// defaults to dual, and the vtable slots follow declaration order. Reordering, inserting or
    /// removing members shifts every later slot, and calls then land on the wrong native method.
    /// </summary>
    [ComImport, Guid("F8E5536B-4C00-11D3-80BC-00105A653379"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IClientLineMgrDisp
    {
        /// <summary>
        /// Each DispId must equal the member id in the COM type, because late-bound callers reach
        /// the method through IDispatch::Invoke with that number. PreserveSig is not set, so a
        /// failing HRESULT surfaces as a COMException, and the int result is the method's retval
        /// parameter, not the HRESULT.
        /// </summary>
        [DispId(1)]
        int DispInit([In, MarshalAs(UnmanagedType.BStr)] string ServerName);
        [DispId(2)]
        int DispRegisterUser([In, MarshalAs(UnmanagedType.BStr)] string UserName);
        [DispId(3)]
        void DispReleaseUser([In] int userId);
        [DispId(5)]
        int DispSetNumberOfLines([In] int NumberOfLines);
        /// <summary>
        /// The line comes back as a bare IDispatch reference typed as object; callers must cast it
        /// to the interface they expect or use late binding.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object DispGetLine([In] int iLineNumber);
        [DispId(8)]
        int DispSelectLineNumber([In] int iLineNumber);
        /// <summary>
        /// Takes a line object, marshalled as IDispatch, where DispSelectLineNumber takes a number
        /// instead.
        /// </summary>
        [DispId(10)]
        int DispSelectLine([In, MarshalAs(UnmanagedType.IDispatch)] object pIClientLine);
        [DispId(11)]
        int DispSwitchToLineNumber([In] int iLineNumber);
        [DispId(12)]
        int DispSwitchToLine([In, MarshalAs(UnmanagedType.IDispatch)] object pIClientLine);
        /// <summary>
        /// The window handle and thread id cross as 32-bit ints, so a handle must be cast to int
        /// before the call.
        /// </summary>
        [DispId(15)]
        void DispRegisterMessageTarget([In] int hWnd, [In] int dwThreadId);
        [DispId(0x10)]
        void DispUnRegisterMessageTarget([In] int hWnd, [In] int dwThreadId);
        [DispId(0x11)]
        void DispPickupGroupNotificationCall([In] int LineNumber);
        [DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DispGetExtension([In] int iIndex);
        [DispId(0x1d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DispSpeedDialName([In] int iIndex);
        [DispId(0x1e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DispSpeedDialNumber([In] int iIndex);
        [DispId(0x1f)]
        int DispSpeedDialState([In] int iIndex);
        [DispId(0x20)]
        void DispSimpleDial([In, MarshalAs(UnmanagedType.BStr)] string dialstring);
        [DispId(0x21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DispResolveNumber([In, MarshalAs(UnmanagedType.BStr)] string Number);
        [DispId(0x22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DispConvertNumber([In] uint Style, [In, MarshalAs(UnmanagedType.BStr)] string NumberFrom);
        [DispId(40)]
        uint DispSimpleDialEx([In, MarshalAs(UnmanagedType.BStr)] string dialstring);
        [DispId(0x29)]
        int DispInitEx([In, MarshalAs(UnmanagedType.BStr)] string ServerName, [In, MarshalAs(UnmanagedType.BStr)] string BackupServerName);
        [DispId(0x30)]
        void DispCreateConference([In] int iConferenceLine);
        [DispId(0x31)]
        void DispJoinAllToConference([In] int bCreateConference);
        [DispId(0x35)]
        void DispJoinLineToConference([In] int iLine);
        [DispId(0x36)]
        void DispPlaySoundFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int bPlayLoop, [In] int iLoopInterval);
        [DispId(0x37)]
        void DispStopPlaySoundFile();
        [DispId(0x38)]
        void DispPlayToRtp([In, MarshalAs(UnmanagedType.BStr)] string sFullPath, [In] int bLoop, [In] uint dwPause);
        [DispId(0x39)]
        void DispStopPlayToRtp();
        [DispId(0x3a)]
        void DispRecordFromRtp([In, MarshalAs(UnmanagedType.BStr)] string sFullPath, [In] int bAppend, [In] int bAddLocalSounds);
        [DispId(0x3b)]
        void DispStopRecordFromRtp();
        /// <summary>
        /// iHookDeviceId carries no In attribute, but as a by-value int it still marshals in only,
        /// like the other parameters.
        /// </summary>
        [DispId(60)]
        void DispExternalHookStateChanged([In] int bNewHookState, int iHookDeviceId);
        [DispId(0x3d)]
        void DispSkinPhoneCommand([In] uint dwCommandId, [In] uint dwButtonId);
        [DispId(0x3e)]
        uint DispSkinGetActionAreaState([In] uint dwCommandId, [In] uint dwButtonId);
        [DispId(0x3f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DispSkinGetInfoDetail([In] uint dwDetailIndex);
        [DispId(0x40)]
        void DispPostMessage([In] uint message, [In] uint wParam, [In] uint lParam);
        [DispId(0x43)]
        void DispPickupCallbackOnBusyNotification([In] int LineNumber);
        [DispId(0x44)]
        void DispRejectCallbackOnBusyNotification();
        [DispId(0x45)]
        uint DispSimpleDialEx2([In, MarshalAs(UnmanagedType.BStr)] string dialstring, [In] int LineNumber);
        [DispId(70)]
        void DispRequestCallbackOnBusy([In, MarshalAs(UnmanagedType.BStr)] string PeerNumber, [In, MarshalAs(UnmanagedType.BStr)] string PeerName);
        [DispId(0x47)]
        void DispVoicemailRemoteInquiry();
        /// <summary>
        /// The reader id is returned as a uint, the same type that DispReadChatMessage and
        /// DispUnRegisterChatMessageReader take.
        /// </summary>
        [DispId(0x48)]
        uint DispRegisterChatMessageReader();
        [DispId(0x49)]
        void DispSendChatMessage([In] uint ulMessageId, [In, MarshalAs(UnmanagedType.BStr)] string sMessageText, [In, MarshalAs(UnmanagedType.BStr)] string sPeerName, [In] uint dwPeerIpAddress);
        [DispId(0x4a)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object DispReadChatMessage([In] uint dwReaderID);
        [DispId(0x4b)]
        void DispAcknowledgeChatMessage([In] uint ulMessageId, [In, MarshalAs(UnmanagedType.BStr)] string sPeerName, [In] uint dwPeerIpAddress);
        [DispId(0x4c)]
        void DispUnRegisterChatMessageReader([In] uint dwReaderID);
        [DispId(0x4d)]
        uint DispSimpleDialEx3([In, MarshalAs(UnmanagedType.BStr)] string dialstring, [In] int LineNumber, [In] int bProcessNumber, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x4e)]
        void PlaySoundFileCDS([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Scope, [In] int Category, [In] int bPlayLoop, [In] int iLoopInterval, [In] uint dwVolume);
        [DispId(0x4f)]
        void RecordSoundFileCDS([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Scope, [In] int Category, [In] int IsPrivate, [In] int IsHidden);
        [DispId(0x50)]
        void PlayToRtpCDS([In, MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int eScope, [In] int eCategory, [In] int bLoop, [In] uint dwPause);
        [DispId(0x51)]
        void RecordFromRtpCDS([In, MarshalAs(UnmanagedType.BStr)] string sFullPath, [In] int eScope, [In] int eCategory, [In] int IsPrivate, [In] int IsHidden, [In] int bAppend, [In] int bAddLocalSounds);
        [DispId(0x52)]
        void PlaySoundFileDxExCDS([In, MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int eScope, [In] int eCategory, [In] int bPlayLoop, [In] int iLoopInterval, [In] int iPosition, [In] int bPercent, [In] int bPauseImmediately, [In] int iDevice);
        [DispId(0x53)]
        void PlaySoundFileDxCDS([In, MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int eScope, [In] int eCategory, [In] int bPlayLoop, [In] int iLoopInterval);
        /// <summary>
        /// Usernames is an out BSTR: the callee allocates it, and the interop marshaler copies it
        /// into a managed string and frees the native buffer. Flags such as bCtiMaster are plain
        /// ints here, not bool, so callers pass numeric values.
        /// </summary>
        [DispId(0x54)]
        void RegisterUserEx([In, MarshalAs(UnmanagedType.BStr)] string ServerName, [In, MarshalAs(UnmanagedType.BStr)] string BackupServerName, [In, MarshalAs(UnmanagedType.BStr)] string PbxUserName, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In] int iAuthenticationMode, [In] int bCtiMaster, [MarshalAs(UnmanagedType.BStr)] out string Usernames);
        [DispId(0x55)]
        void ReleaseUserEx();
        [DispId(0x56)]
        void ChangePbxPassword([In, MarshalAs(UnmanagedType.BStr)] string OldPassword, [In, MarshalAs(UnmanagedType.BStr)] string NewPassword);
        [DispId(0x57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DispCreateMediastreamingLink();
        [DispId(0x58)]
        void DispDeleteMediastreamingLink([In, MarshalAs(UnmanagedType.BStr)] string MsLinkId);
        [DispId(0x59)]
        void DispSetDialerMode([In] int bEnable, [In, MarshalAs(UnmanagedType.BStr)] string SLoggedInDeviceUri);
        /// <summary>
        /// The out DateTime values arrive as OLE Automation DATE values converted by the marshaler.
        /// They therefore carry an unspecified DateTimeKind, and their precision is limited to what
        /// DATE can hold.
        /// </summary>
        [DispId(0x5b)]
        int FreeBusy([In, MarshalAs(UnmanagedType.BStr)] string Name, out int pCurrentState, out System.DateTime pCurrentStateTill, out int pNextState, out System.DateTime pNextStateTill);
        /// <summary>
        /// IsResolved and IsExchangeUser come back as ints rather than bool, alongside two out
        /// BSTRs that the marshaler converts and frees.
        /// </summary>
        [DispId(0x5c)]
        int ResolveRecipient([In, MarshalAs(UnmanagedType.BStr)] string searchString, [MarshalAs(UnmanagedType.BStr)] out string resolvedName, [MarshalAs(UnmanagedType.BStr)] out string resolvedEMailAddress, out int IsResolved, out int IsExchangeUser, [In] int ShowDetails);
        [DispId(0x5d)]
        int CreateMeetingRequest([In, MarshalAs(UnmanagedType.BStr)] string recipient, [In, MarshalAs(UnmanagedType.BStr)] string Subject, [In, MarshalAs(UnmanagedType.BStr)] string Body);
        [DispId(0x5e)]
        int OpenCalendar([In, MarshalAs(UnmanagedType.BStr)] string recipient);
        [DispId(0x5f)]
        int CreateTaskRequest([In, MarshalAs(UnmanagedType.BStr)] string recipient, [In, MarshalAs(UnmanagedType.BStr)] string Subject, [In, MarshalAs(UnmanagedType.BStr)] string Body);
        [DispId(0x60)]
        int CreateEMail([In, MarshalAs(UnmanagedType.BStr)] string recipient, [In, MarshalAs(UnmanagedType.BStr)] string Subject, [In, MarshalAs(UnmanagedType.BStr)] string Body);
        [DispId(0x61)]
        void CalendarAddInSupported(out int bSupported);
        [DispId(0x62)]
        void IsOfficeRunning(out int pbRunning);
        [DispId(0x63)]
        int HasAppointment([In, MarshalAs(UnmanagedType.BStr)] string Name, out System.DateTime pEndTime, out int pIsPrivate, out int pType, [MarshalAs(UnmanagedType.BStr)] out string pSubject);
    }

    /// <summary>
    /// A pure dispinterface: the source object raises DispOnLineMgrNotification through
    /// IDispatch::Invoke with DispId 1, so a sink is matched by that id rather than by vtable
    /// position. FNonExtensible and FHidden are type-library flags and do not change how the call
    /// is made.
    /// </summary>
    [ComImport, Guid("F8E55365-4C00-11D3-80BC-00105A653379"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IClientLineMgrEventsDisp
    {
        /// <summary>
        /// PreserveSig keeps the signature exactly as declared, with no HRESULT-to-exception
        /// mapping. InternalCall with MethodCodeType.Runtime marks the body as supplied by the
        /// runtime's COM call path rather than by IL.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DispOnLineMgrNotification([In] int msg, [In] int param);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of anything exported to COM. Its (msg, param)
    /// signature mirrors DispOnLineMgrNotification, so a handler of this type can receive that
    /// notification's arguments unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IClientLineMgrEventsDisp_DispOnLineMgrNotificationEventHandler([In] int msg, [In] int param);

    /// <summary>
    /// IUnknown-based, so calls go through the vtable in declaration order and no DispId is
    /// involved. It carries the same notification shape as the dispinterface above, under a
    /// different IID.
    /// </summary>
    [ComImport, Guid("F8E55366-4C00-11D3-80BC-00105A653379"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClientLineMgrEventsPub
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PubOnLineMgrNotification([In] int msg, [In] int param);
    }

    /// <summary>
    /// Same signature as PubOnLineMgrNotification, and likewise hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler([In] int msg, [In] int param);
}
