/*
 * Declares the managed face of a COM line-manager object, so a .NET caller can create it with new
 * and call into native code as if it were an ordinary class. The class has no fields and no method
 * bodies: every member is extern, and the runtime forwards each call to the native object, which
 * holds all state such as registered users, lines, the selected line, sound playback and chat
 * readers. Most operations appear in up to three parallel shapes: a late-bound form with a DispId,
 * a form that returns results through out parameters, and a Pub-prefixed form. Callers pick
 * whichever shape suits them, and the native side decides what must come first, such as an Init
 * call before registering a user. Events flow back the other way, through the two event source
 * interfaces named on the class and the add/remove accessors at its end.
 */
namespace IpPbxClMgr {
    
    
    /// <summary>
    /// ComImport with this Guid makes new ClientLineMgrClass() ask COM to create the native object
    /// whose CLSID is that Guid, instead of running a managed constructor. ComSourceInterfaces
    /// lists the two event interfaces as a null-separated string ending in a double null; the
    /// runtime reads it to hook up the event accessors. TypeLibType 2 is the FCanCreate flag, which
    /// matches the class being creatable. ClassInterface 0 is ClassInterfaceType.None, so no extra
    /// class interface is exposed, and callers reach members only through the implemented
    /// interfaces listed on the class.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F8E552F8-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("IpPbxClMgr.IClientLineMgrEventsDisp\0IpPbxClMgr.IClientLineMgrEventsPub\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class ClientLineMgrClass : IClientLineMgrDisp, ClientLineMgr, IClientLineMgrEventsDisp_Event, IClientLineMgr2, IClientLineMgrEx, IClientLineMgrEx2, IClientLineMgrEx3, IClientLineMgrEx4, IClientLineMgrEx5, IClientLineMgrEx6, IClientLineMgrEx7, IClientLineMgrEx8, IClientLineMgrEx9, IClientLineMgrEx10, IClientLineMgrEx11, IClientLineMgrEx12, IClientLineMgrEx13, IClientLineMgrPub, IClientLineMgrPub2, IClientLineMgrPub3, IClientLineMgrPub4, IClientLineMgrPub5, IClientLineMgrPub6, IClientLineMgrPub7, IClientLineMgrPub8, IClientLineMgrEx14, IClientLineMgrEventsPub_Event {
        
        /// <summary>
        /// InternalCall means the runtime supplies the body and routes the call to the native
        /// object. DispId 1 is the number a late-bound IDispatch caller uses to reach this entry
        /// point. The server name crosses as a BSTR. The int return is the value the native method
        /// hands back, not its HRESULT; a failing HRESULT surfaces as a COMException instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int DispInit([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ServerName);
        
        /// <summary>
        /// Registers a user by name through the late-bound entry point DispId 2. The int it returns
        /// has the same type as the userId that DispReleaseUser takes, so a caller can keep that
        /// value and pass it back later.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern int DispRegisterUser([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string UserName);
        
        /// <summary>
        /// Releases the user identified by an int id and returns nothing. The Dispatch shape keeps
        /// its ids signed, while ReleaseUser further down takes a uint. A value from one shape must
        /// be cast before it is used with the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void DispReleaseUser([System.Runtime.InteropServices.InAttribute()] int userId);
        
        /// <summary>
        /// Sets the line count through the late-bound interface. The count is a plain signed int,
        /// and the native side decides what it does with zero or negative values. The int result
        /// comes back as the method's return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int DispSetNumberOfLines([System.Runtime.InteropServices.InAttribute()] int NumberOfLines);
        
        /// <summary>
        /// Returns a line as an object marshaled as IDispatch. A caller works with it through late
        /// binding (dynamic or reflection) or casts it to a line interface the object implements.
        /// The object can be handed back to DispSelectLine or DispSwitchToLine, whose parameters
        /// use the same IDispatch marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object DispGetLine([System.Runtime.InteropServices.InAttribute()] int iLineNumber);
        
        /// <summary>
        /// Selects a line by its number rather than by object. The number travels as int, and the
        /// int result returns through the late-bound interface under DispId 8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int DispSelectLineNumber([System.Runtime.InteropServices.InAttribute()] int iLineNumber);
        
        /// <summary>
        /// Takes a line object and marshals it as IDispatch. The object must therefore implement
        /// IDispatch on the native side, as the objects returned by DispGetLine are marshaled to
        /// do.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int DispSelectLine([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.InAttribute()] object pIClientLine);
        
        /// <summary>
        /// Switches to a line identified by number, as a sibling of DispSelectLineNumber with its
        /// own DispId. Both take an int line number and return an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int DispSwitchToLineNumber([System.Runtime.InteropServices.InAttribute()] int iLineNumber);
        
        /// <summary>
        /// Switches to a line given as an IDispatch object. This is the object counterpart of
        /// DispSwitchToLineNumber, and DispSwitchToLineNumber and DispSwitchToLine use different
        /// DispIds (11 and 12).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int DispSwitchToLine([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.InAttribute()] object pIClientLine);
        
        /// <summary>
        /// Registers a window handle and thread id as a message target, both typed as signed int
        /// here. RegisterMessageTarget takes the same pair as uint. A handle value of 0x80000000
        /// therefore appears as -2147483648 when passed to this entry point and needs an unchecked
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void DispRegisterMessageTarget([System.Runtime.InteropServices.InAttribute()] int hWnd, [System.Runtime.InteropServices.InAttribute()] int dwThreadId);
        
        /// <summary>
        /// Undoes DispRegisterMessageTarget with the same hWnd and thread-id pair. Both values are
        /// signed int to match the registering call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void DispUnRegisterMessageTarget([System.Runtime.InteropServices.InAttribute()] int hWnd, [System.Runtime.InteropServices.InAttribute()] int dwThreadId);
        
        /// <summary>
        /// Picks up a group notification call onto the given line number. It returns nothing, so
        /// success is only signalled by the absence of a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void DispPickupGroupNotificationCall([System.Runtime.InteropServices.InAttribute()] int LineNumber);
        
        /// <summary>
        /// Returns an extension string for the given index, marshaled as a BSTR and arriving as a
        /// .NET string. The Pub shape offers PubGetNumberOfExtensions, which gives the count a
        /// caller can use to bound the index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DispGetExtension([System.Runtime.InteropServices.InAttribute()] int iIndex);
        
        /// <summary>
        /// Returns the speed-dial name at an index as a BSTR string. DispSpeedDialNumber and
        /// DispSpeedDialState take the same int index, so all three can be read for one entry with
        /// a single index value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DispSpeedDialName([System.Runtime.InteropServices.InAttribute()] int iIndex);
        
        /// <summary>
        /// Returns the speed-dial number at an index. It is paired with DispSpeedDialName under the
        /// adjacent DispId 30.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DispSpeedDialNumber([System.Runtime.InteropServices.InAttribute()] int iIndex);
        
        /// <summary>
        /// Returns the speed-dial state at an index as a raw int. The shown code defines no mapping
        /// for its values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern int DispSpeedDialState([System.Runtime.InteropServices.InAttribute()] int iIndex);
        
        /// <summary>
        /// Dials a string and returns nothing. DispSimpleDialEx takes the same argument but returns
        /// a uint, and DispSimpleDialEx2 and DispSimpleDialEx3 add a line number and more options.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void DispSimpleDial([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string dialstring);
        
        /// <summary>
        /// Passes a number in as a BSTR and returns the resolved result as a BSTR string.
        /// ResolveNumber and PubResolveNumber carry the same data but deliver it through an out
        /// parameter instead of the return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DispResolveNumber([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Number);
        
        /// <summary>
        /// Converts a number string according to a uint Style. The shown code defines no style
        /// values. The converted string comes back as the return value, while ConvertNumber and
        /// PubConvertNumber return it through pNumberTo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DispConvertNumber([System.Runtime.InteropServices.InAttribute()] uint Style, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string NumberFrom);
        
        /// <summary>
        /// Same input as DispSimpleDial, but returns a uint result. Its DispId is 40, apart from
        /// the earlier dial ids.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern uint DispSimpleDialEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string dialstring);
        
        /// <summary>
        /// Initializes with a primary and a backup server name, both as BSTRs, and returns an int.
        /// InitEx and PubInitEx take the same pair of names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern int DispInitEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ServerName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string BackupServerName);
        
        /// <summary>
        /// Creates a conference on the line number given. It is paired in name with
        /// DispJoinAllToConference and DispJoinLineToConference under nearby DispIds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void DispCreateConference([System.Runtime.InteropServices.InAttribute()] int iConferenceLine);
        
        /// <summary>
        /// Joins lines to a conference, with bCreateConference passed as a 32-bit int rather than a
        /// .NET bool. Callers pass 0 or a nonzero value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern void DispJoinAllToConference([System.Runtime.InteropServices.InAttribute()] int bCreateConference);
        
        /// <summary>
        /// Joins one line, identified by an int, to a conference. It returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern void DispJoinLineToConference([System.Runtime.InteropServices.InAttribute()] int iLine);
        
        /// <summary>
        /// Plays a sound file. The loop flag and the loop interval both cross as int. The shown
        /// code fixes no unit for iLoopInterval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern void DispPlaySoundFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFileName, [System.Runtime.InteropServices.InAttribute()] int bPlayLoop, [System.Runtime.InteropServices.InAttribute()] int iLoopInterval);
        
        /// <summary>
        /// Stops playback started by DispPlaySoundFile. It takes no arguments, so it acts on
        /// whatever the native object is playing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern void DispStopPlaySoundFile();
        
        /// <summary>
        /// Plays a file to RTP with a loop flag as int and a pause as uint. The path crosses as a
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern void DispPlayToRtp([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFullPath, [System.Runtime.InteropServices.InAttribute()] int bLoop, [System.Runtime.InteropServices.InAttribute()] uint dwPause);
        
        /// <summary>
        /// Stops what DispPlayToRtp started.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern void DispStopPlayToRtp();
        
        /// <summary>
        /// Records from RTP to a path, with bAppend and bAddLocalSounds passed as int flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern void DispRecordFromRtp([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFullPath, [System.Runtime.InteropServices.InAttribute()] int bAppend, [System.Runtime.InteropServices.InAttribute()] int bAddLocalSounds);
        
        /// <summary>
        /// Stops recording begun by DispRecordFromRtp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern void DispStopRecordFromRtp();
        
        /// <summary>
        /// Reports a hook-state change. iHookDeviceId has no InAttribute, but a by-value int is
        /// marshaled inward regardless, so it travels exactly like bNewHookState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern void DispExternalHookStateChanged([System.Runtime.InteropServices.InAttribute()] int bNewHookState, int iHookDeviceId);
        
        /// <summary>
        /// Sends a command id and button id, both uint, to the native object. It returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern void DispSkinPhoneCommand([System.Runtime.InteropServices.InAttribute()] uint dwCommandId, [System.Runtime.InteropServices.InAttribute()] uint dwButtonId);
        
        /// <summary>
        /// Reads back a uint state for a command and button pair. It mirrors the arguments of
        /// DispSkinPhoneCommand, and SkinSetActionAreaState writes the same kind of state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern uint DispSkinGetActionAreaState([System.Runtime.InteropServices.InAttribute()] uint dwCommandId, [System.Runtime.InteropServices.InAttribute()] uint dwButtonId);
        
        /// <summary>
        /// Returns a BSTR detail string for a uint index. SkinSetInfoDetail stores a string under
        /// the same kind of index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DispSkinGetInfoDetail([System.Runtime.InteropServices.InAttribute()] uint dwDetailIndex);
        
        /// <summary>
        /// Forwards three uint values named message, wParam and lParam. Values above int.MaxValue
        /// pass unchanged because all three are unsigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern void DispPostMessage([System.Runtime.InteropServices.InAttribute()] uint message, [System.Runtime.InteropServices.InAttribute()] uint wParam, [System.Runtime.InteropServices.InAttribute()] uint lParam);
        
        /// <summary>
        /// Picks up a callback-on-busy notification onto the given line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern void DispPickupCallbackOnBusyNotification([System.Runtime.InteropServices.InAttribute()] int LineNumber);
        
        /// <summary>
        /// Rejects the pending callback-on-busy notification. It takes no line or id, so the native
        /// object picks the notification itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern void DispRejectCallbackOnBusyNotification();
        
        /// <summary>
        /// Dials a string on a chosen line and returns a uint, extending DispSimpleDialEx with a
        /// line number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern uint DispSimpleDialEx2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string dialstring, [System.Runtime.InteropServices.InAttribute()] int LineNumber);
        
        /// <summary>
        /// Requests a callback on busy for a peer number and peer name, both BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern void DispRequestCallbackOnBusy([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string PeerNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string PeerName);
        
        /// <summary>
        /// Starts the voicemail remote inquiry through DispId 71.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern void DispVoicemailRemoteInquiry();
        
        /// <summary>
        /// Returns a uint reader id. That id is what DispReadChatMessage and
        /// DispUnRegisterChatMessageReader take as dwReaderID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual extern uint DispRegisterChatMessageReader();
        
        /// <summary>
        /// Sends a chat message as separate fields: a uint message id, text and peer name as BSTRs,
        /// and a uint peer address. SendChatMessage takes the same data packed in a CLMgrChatMsg.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public virtual extern void DispSendChatMessage([System.Runtime.InteropServices.InAttribute()] uint ulMessageId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sMessageText, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sPeerName, [System.Runtime.InteropServices.InAttribute()] uint dwPeerIpAddress);
        
        /// <summary>
        /// Reads a chat message for a reader id and returns it as an IDispatch object for
        /// late-bound access. ReadChatMessage returns the same kind of data as a CLMgrChatMsg
        /// structure instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object DispReadChatMessage([System.Runtime.InteropServices.InAttribute()] uint dwReaderID);
        
        /// <summary>
        /// Acknowledges a chat message by message id, peer name and peer address. These are the
        /// same identifying fields DispSendChatMessage takes, minus the text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public virtual extern void DispAcknowledgeChatMessage([System.Runtime.InteropServices.InAttribute()] uint ulMessageId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sPeerName, [System.Runtime.InteropServices.InAttribute()] uint dwPeerIpAddress);
        
        /// <summary>
        /// Unregisters the reader whose uint id DispRegisterChatMessageReader returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern void DispUnRegisterChatMessageReader([System.Runtime.InteropServices.InAttribute()] uint dwReaderID);
        
        /// <summary>
        /// Widest Dispatch dial entry point. It adds a bProcessNumber int flag and a Name BSTR to
        /// the dial string and line number, and returns a uint like the other Ex dial forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual extern uint DispSimpleDialEx3([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string dialstring, [System.Runtime.InteropServices.InAttribute()] int LineNumber, [System.Runtime.InteropServices.InAttribute()] int bProcessNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Name);
        
        /// <summary>
        /// Carries DispId 78 although its name has no Disp prefix. Scope and Category are plain
        /// ints, and dwVolume is a uint. PlaySoundFile below takes the same loop and volume values,
        /// but with an SClDataLocations enum in place of Scope and Category.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public virtual extern void PlaySoundFileCDS([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string FileName, [System.Runtime.InteropServices.InAttribute()] int Scope, [System.Runtime.InteropServices.InAttribute()] int Category, [System.Runtime.InteropServices.InAttribute()] int bPlayLoop, [System.Runtime.InteropServices.InAttribute()] int iLoopInterval, [System.Runtime.InteropServices.InAttribute()] uint dwVolume);
        
        /// <summary>
        /// Records a sound file with Scope, Category, IsPrivate and IsHidden as ints. It has no
        /// matching stop method in this Dispatch range; StopRecordSoundFile appears with the
        /// out-parameter shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual extern void RecordSoundFileCDS([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string FileName, [System.Runtime.InteropServices.InAttribute()] int Scope, [System.Runtime.InteropServices.InAttribute()] int Category, [System.Runtime.InteropServices.InAttribute()] int IsPrivate, [System.Runtime.InteropServices.InAttribute()] int IsHidden);
        
        /// <summary>
        /// Same RTP playback values as DispPlayToRtp, with eScope and eCategory ints added before
        /// the loop flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual extern void PlayToRtpCDS([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFileName, [System.Runtime.InteropServices.InAttribute()] int eScope, [System.Runtime.InteropServices.InAttribute()] int eCategory, [System.Runtime.InteropServices.InAttribute()] int bLoop, [System.Runtime.InteropServices.InAttribute()] uint dwPause);
        
        /// <summary>
        /// RTP recording with scope, category, privacy and hidden flags added in front of the
        /// bAppend and bAddLocalSounds flags of DispRecordFromRtp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern void RecordFromRtpCDS([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFullPath, [System.Runtime.InteropServices.InAttribute()] int eScope, [System.Runtime.InteropServices.InAttribute()] int eCategory, [System.Runtime.InteropServices.InAttribute()] int IsPrivate, [System.Runtime.InteropServices.InAttribute()] int IsHidden, [System.Runtime.InteropServices.InAttribute()] int bAppend, [System.Runtime.InteropServices.InAttribute()] int bAddLocalSounds);
        
        /// <summary>
        /// Same parameters as PlaySoundFileDxEx, with eScope and eCategory inserted after the file
        /// name. The position, percent flag, pause flag and device index all travel as int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern void PlaySoundFileDxExCDS([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFileName, [System.Runtime.InteropServices.InAttribute()] int eScope, [System.Runtime.InteropServices.InAttribute()] int eCategory, [System.Runtime.InteropServices.InAttribute()] int bPlayLoop, [System.Runtime.InteropServices.InAttribute()] int iLoopInterval, [System.Runtime.InteropServices.InAttribute()] int iPosition, [System.Runtime.InteropServices.InAttribute()] int bPercent, [System.Runtime.InteropServices.InAttribute()] int bPauseImmediately, [System.Runtime.InteropServices.InAttribute()] int iDevice);
        
        /// <summary>
        /// Scope and category variant of PlaySoundFileDx, keeping its loop flag and loop interval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern void PlaySoundFileDxCDS([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFileName, [System.Runtime.InteropServices.InAttribute()] int eScope, [System.Runtime.InteropServices.InAttribute()] int eCategory, [System.Runtime.InteropServices.InAttribute()] int bPlayLoop, [System.Runtime.InteropServices.InAttribute()] int iLoopInterval);
        
        /// <summary>
        /// First of two RegisterUserEx overloads. This one has DispId 84 and returns the registered
        /// names through the out string Usernames, after taking the server, backup, user, password,
        /// authentication mode and bCtiMaster. The overload further down takes a different
        /// parameter list, so C# picks by the argument types given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern void RegisterUserEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ServerName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string BackupServerName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string PbxUserName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Password, [System.Runtime.InteropServices.InAttribute()] int iAuthenticationMode, [System.Runtime.InteropServices.InAttribute()] int bCtiMaster, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OutAttribute()] out string Usernames);
        
        /// <summary>
        /// Releases whatever RegisterUserEx registered. It takes no id, unlike DispReleaseUser and
        /// ReleaseUser.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern void ReleaseUserEx();
        
        /// <summary>
        /// Sends the old and new password as BSTRs. It returns nothing, so a rejected change can
        /// only show up as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public virtual extern void ChangePbxPassword([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string OldPassword, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string NewPassword);
        
        /// <summary>
        /// Returns the id of a new media-streaming link as a string. Keep it, because
        /// DispDeleteMediastreamingLink needs that same string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DispCreateMediastreamingLink();
        
        /// <summary>
        /// Deletes the media-streaming link named by the id string that
        /// DispCreateMediastreamingLink or PubCreateMediastreamingLink returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        public virtual extern void DispDeleteMediastreamingLink([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string MsLinkId);
        
        /// <summary>
        /// Turns the mode on or off with an int flag and passes a device URI as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        public virtual extern void DispSetDialerMode([System.Runtime.InteropServices.InAttribute()] int bEnable, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string SLoggedInDeviceUri);
        
        /// <summary>
        /// Queries state for a name. Both DateTime out values are marshaled from OLE DATE values,
        /// so they carry no time-zone kind. The current and next states come back as ints beside
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual extern int FreeBusy([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Name, out int pCurrentState, out System.DateTime pCurrentStateTill, out int pNextState, out System.DateTime pNextStateTill);
        
        /// <summary>
        /// Resolves a search string into a name and an e-mail address, both BSTRs. IsResolved and
        /// IsExchangeUser come back as ints. ShowDetails goes in as an int flag. The method's own
        /// int is its return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public virtual extern int ResolveRecipient([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string searchString, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OutAttribute()] out string resolvedName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OutAttribute()] out string resolvedEMailAddress, out int IsResolved, out int IsExchangeUser, [System.Runtime.InteropServices.InAttribute()] int ShowDetails);
        
        /// <summary>
        /// Passes recipient, subject and body as BSTRs and returns an int. CreateTaskRequest and
        /// CreateEMail use the same three-string shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual extern int CreateMeetingRequest([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string recipient, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Subject, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Body);
        
        /// <summary>
        /// Opens the calendar for one recipient string and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        public virtual extern int OpenCalendar([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string recipient);
        
        /// <summary>
        /// Same three strings as CreateMeetingRequest, under DispId 95.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual extern int CreateTaskRequest([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string recipient, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Subject, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Body);
        
        /// <summary>
        /// Same recipient, subject and body arguments as the two request methods, under DispId 96.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual extern int CreateEMail([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string recipient, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Subject, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Body);
        
        /// <summary>
        /// Reports support through an int out value rather than a return value. The caller reads
        /// bSupported after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual extern void CalendarAddInSupported(out int bSupported);
        
        /// <summary>
        /// Writes whether the program is running into pbRunning as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        public virtual extern void IsOfficeRunning(out int pbRunning);
        
        /// <summary>
        /// For a name, returns an int and fills an end time (marshaled from DATE), privacy and type
        /// ints, and a subject BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        public virtual extern int HasAppointment([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Name, out System.DateTime pEndTime, out int pIsPrivate, out int pType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pSubject);
        
        /// <summary>
        /// No DispId, so only early-bound callers reach it. It takes a server name and returns the
        /// IClPBX interface through an out parameter. A failure surfaces as a COMException, not as
        /// a return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ServerName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClPBX ppIClPbx);
        
        /// <summary>
        /// Returns fresh IClPBX and IClUser interfaces through two out parameters. It takes no
        /// inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReInit([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClPBX ppIClPbx, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClUser ppIClUser);
        
        /// <summary>
        /// Writes the manager type into an SClLineManagerType enum value. ComAliasName records the
        /// type-library alias of that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLineManagerType([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.SClLineManagerType")] out SClLineManagerType pLineManagerType);
        
        /// <summary>
        /// Writes the TAPI line count into piTapiLineCount. That count can bound the iTapiLine
        /// index given to GetTapiLineInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTapiLineCount(out int piTapiLineCount);
        
        /// <summary>
        /// For a TAPI line index, returns its name as a BSTR and its id as a uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTapiLineInfo([System.Runtime.InteropServices.InAttribute()] int iTapiLine, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psTapiLineName, out uint pTapiLineId);
        
        /// <summary>
        /// Passes a uint timeout to the native side. The shown code fixes no unit for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterServiceWatchdog([System.Runtime.InteropServices.InAttribute()] uint timeout);
        
        /// <summary>
        /// Writes the count that can bound iMsnNo in GetTapiMSN.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTapiMSNCount(out int piTapiMsnCount);
        
        /// <summary>
        /// Returns the MSN string for an index through an out BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTapiMSN([System.Runtime.InteropServices.InAttribute()] int iMsnNo, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psTapiMsn);
        
        /// <summary>
        /// pMaxUsers is a ref uint with both In and Out, so the caller's value goes in and whatever
        /// the native side writes replaces it. pNumReturned reports a separate count. The user
        /// interface and the uint user id come back as out values, and that id is what ReleaseUser
        /// takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterUser([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string PbxUserName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClUser ppIClUser, out uint pulUserId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pMaxUsers, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pszPBXUser, out uint pNumReturned);
        
        /// <summary>
        /// Registers an additional user with a PBX user name and an NT name and password, and
        /// returns an IClUser and a uint id like RegisterUser.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterSecondaryUser([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string PbxUserName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string NtUserName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string NtPassword, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClUser ppIClUser, out uint pulUserId);
        
        /// <summary>
        /// Releases by a uint id, the type RegisterUser, RegisterSecondaryUser and RegisterUserEx
        /// hand out as pulUserId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseUser([System.Runtime.InteropServices.InAttribute()] uint ulUserId);
        
        /// <summary>
        /// Writes the number of lines into piLineCount. It can bound the iLineNumber given to
        /// GetLine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLineCount(out int piLineCount);
        
        /// <summary>
        /// Returns the line at a number as an IClientLine2 interface, so callers get early-bound
        /// access, unlike the IDispatch object from DispGetLine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLine([System.Runtime.InteropServices.InAttribute()] int iLineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClientLine2 ppIClientLine);
        
        /// <summary>
        /// Takes iSizeOfArray as an int and returns results through an out parameter typed
        /// IClientLine2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAllLines([System.Runtime.InteropServices.InAttribute()] int iSizeOfArray, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClientLine2 ppIClientLines);
        
        /// <summary>
        /// Selects a line given as an IClientLine2 object. bAutoHookOff has no InAttribute but is a
        /// by-value int, so it is still only passed inward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SelectLine([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IClientLine2 pIClientLine, int bAutoHookOff);
        
        /// <summary>
        /// Number-based form of SelectLine with the same bAutoHookOff int flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SelectLineByNumber([System.Runtime.InteropServices.InAttribute()] int LineNumber, int bAutoHookOff);
        
        /// <summary>
        /// Returns the selected line both as an IClientLine2 and as its number, so a caller need
        /// not look the number up separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSelectedLine([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClientLine2 ppIClientLine, out int piLineNumber);
        
        /// <summary>
        /// Takes a size as int and writes into a CLMgrLineStates structure through the out
        /// parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetStates([System.Runtime.InteropServices.InAttribute()] int iSizeOfArray, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrLineStates")] out CLMgrLineStates piStates);
        
        /// <summary>
        /// Takes hWnd and dwThreadId as uint, unlike the Dispatch and Pub shapes, which use int for
        /// the same pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterMessageTarget([System.Runtime.InteropServices.InAttribute()] uint hWnd, [System.Runtime.InteropServices.InAttribute()] uint dwThreadId);
        
        /// <summary>
        /// Undoes RegisterMessageTarget and uses the same uint pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnRegisterMessageTarget([System.Runtime.InteropServices.InAttribute()] uint hWnd, [System.Runtime.InteropServices.InAttribute()] uint dwThreadId);
        
        /// <summary>
        /// Writes a CLMgrCapabilities structure. The method name is spelled GetCapabilites, and
        /// callers must use it exactly as written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCapabilites([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrCapabilities")] out CLMgrCapabilities pCapabilities);
        
        /// <summary>
        /// Picks the source through an SClDataLocations enum instead of the Scope and Category ints
        /// used by PlaySoundFileCDS. The loop flag, interval and uint volume follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PlaySoundFile([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.SClDataLocations")] [System.Runtime.InteropServices.InAttribute()] SClDataLocations Location, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFileName, [System.Runtime.InteropServices.InAttribute()] int bPlayLoop, [System.Runtime.InteropServices.InAttribute()] int iLoopInterval, [System.Runtime.InteropServices.InAttribute()] uint dwVolume);
        
        /// <summary>
        /// Sets a level as uint. The bSaveToConfiguration int flag controls whether the change is
        /// kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWaveEndpointLevel([System.Runtime.InteropServices.InAttribute()] uint dwVolume, [System.Runtime.InteropServices.InAttribute()] int bSaveToConfiguration);
        
        /// <summary>
        /// Ringing counterpart of SetWaveEndpointLevel with the same uint level and save flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWaveEndpointRingingLevel([System.Runtime.InteropServices.InAttribute()] uint dwVolume, [System.Runtime.InteropServices.InAttribute()] int bSaveToConfiguration);
        
        /// <summary>
        /// Stops playback started by PlaySoundFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopPlaySoundFile();
        
        /// <summary>
        /// Records to a file named within an SClDataLocations location. StopRecordSoundFile ends
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RecordSoundFile([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.SClDataLocations")] [System.Runtime.InteropServices.InAttribute()] SClDataLocations Location, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFileName);
        
        /// <summary>
        /// Ends a recording started by RecordSoundFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopRecordSoundFile();
        
        /// <summary>
        /// Fills a CLMGRVERSIONINFO structure through its out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetVersion([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMGRVERSIONINFO")] out CLMGRVERSIONINFO pdvi);
        
        /// <summary>
        /// Tells the native object to reload its local settings. It takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReloadLocalSettings();
        
        /// <summary>
        /// EnableMicro and EnableSpeaker go in as int flags. GetWaveDevicesStates reads the same
        /// two states back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SwitchWaveDevices([System.Runtime.InteropServices.InAttribute()] int EnableMicro, [System.Runtime.InteropServices.InAttribute()] int EnableSpeaker);
        
        /// <summary>
        /// Reads back the two flags SwitchWaveDevices sets, as ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetWaveDevicesStates(out int MicroEnabled, out int SpeakerEnabled);
        
        /// <summary>
        /// Has neither a return value nor an out parameter, so a caller learns the outcome only
        /// from whether a COMException is thrown. PubIsServerUp instead writes an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsServerUp();
        
        /// <summary>
        /// Turns notification sounds on or off with an int flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableNotificationSounds([System.Runtime.InteropServices.InAttribute()] int bEnable);
        
        /// <summary>
        /// Sets the compatibility mode through an int flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSoundWizardCompatibilityMode([System.Runtime.InteropServices.InAttribute()] int bEnable);
        
        /// <summary>
        /// Fills a CLMgrGroupNotificationDetails structure. GetGroupNotificationDetailsEx returns
        /// the wider Ex structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetGroupNotificationDetails([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrGroupNotificationDetails")] out CLMgrGroupNotificationDetails pDetails);
        
        /// <summary>
        /// Early-bound form of DispPickupGroupNotificationCall with the same int line number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PickupGroupNotificationCall([System.Runtime.InteropServices.InAttribute()] int LineNumber);
        
        /// <summary>
        /// Takes a size and writes CLMgrNameKeyStates data. GetNamekeyStatesEx adds entity ids.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNamekeyStates([System.Runtime.InteropServices.InAttribute()] int iSizeOfArray, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrNameKeyStates")] out CLMgrNameKeyStates piStates);
        
        /// <summary>
        /// Reads the state of one name key by index. GetNamekeyStateEx also returns its entity id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNamekeyState([System.Runtime.InteropServices.InAttribute()] int iNameKey, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrNameKeyStates")] out CLMgrNameKeyStates piState);
        
        /// <summary>
        /// Sends the shutdown request and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendClientShutDownRequest();
        
        /// <summary>
        /// pMaxDevices is In and Out, so the caller passes a number in and reads back what the
        /// native side stored there. pNumReturned is written separately, and the device data comes
        /// back in the CLMgrSoundDeviceDescription out value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAvailableWaveDevices([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pMaxDevices, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrSoundDeviceDescription")] out CLMgrSoundDeviceDescription pSoundDevices, out uint pNumReturned);
        
        /// <summary>
        /// Returns the default player and recorder devices as two CLMgrSoundDeviceDescription
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDefaultWaveDevices([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrSoundDeviceDescription")] out CLMgrSoundDeviceDescription pPlayerDevice, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrSoundDeviceDescription")] out CLMgrSoundDeviceDescription pRecorderDevice);
        
        /// <summary>
        /// Selects speakers with two int flags, OpenListening and Handsfree. GetSelectedSpeakers
        /// reads them back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SelectSpeakers([System.Runtime.InteropServices.InAttribute()] int OpenListening, [System.Runtime.InteropServices.InAttribute()] int Handsfree);
        
        /// <summary>
        /// Reads back the two flags SelectSpeakers sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSelectedSpeakers(out int OpenListening, out int Handsfree);
        
        /// <summary>
        /// Early-bound counterpart of DispSetNumberOfLines. It returns nothing instead of an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLineCount([System.Runtime.InteropServices.InAttribute()] int iLineCount);
        
        /// <summary>
        /// Passes an int that the parameter name calls iReserved. RestoreMixerSettings takes the
        /// same kind of argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveMixerSettings([System.Runtime.InteropServices.InAttribute()] int iReserved);
        
        /// <summary>
        /// Counterpart of SaveMixerSettings with the same single int argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RestoreMixerSettings([System.Runtime.InteropServices.InAttribute()] int iReserved);
        
        /// <summary>
        /// Out-parameter form of DispResolveNumber. The resolved name arrives in pName instead of
        /// as the return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResolveNumber([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Number, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pName);
        
        /// <summary>
        /// Out-parameter form of DispConvertNumber, taking the same uint Style and input string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConvertNumber([System.Runtime.InteropServices.InAttribute()] uint Style, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string NumberFrom, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pNumberTo);
        
        /// <summary>
        /// Reloads the personal phonebook. It takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReloadPersonalPhonebook();
        
        /// <summary>
        /// Takes a primary and a backup server name and returns IClPBX, combining what Init does
        /// with the backup name of DispInitEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ServerName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string BackupServerName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClPBX ppIClPbx);
        
        /// <summary>
        /// Returns server and backup names as BSTRs, plus two int flags about auto-detection and
        /// availability, all through out parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetServerFromAutoDetection([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psServer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psBackupServer, out int pbAutoDetectionEnabled, out int pbServerAvailable);
        
        /// <summary>
        /// Returns the server and user names currently in use as two BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogonInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psServer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psUser);
        
        /// <summary>
        /// Early-bound form of DispCreateConference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateConference([System.Runtime.InteropServices.InAttribute()] int iConferenceLine);
        
        /// <summary>
        /// Early-bound form of DispJoinAllToConference with the same int flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void JoinAllToConference([System.Runtime.InteropServices.InAttribute()] int bCreateConference);
        
        /// <summary>
        /// Writes an int telling whether a conference is running. It has no Dispatch counterpart in
        /// this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConferenceRunning(out int pbConferenceRunning);
        
        /// <summary>
        /// Returns the conference line both as an IClientLine2 and by number, in the same pattern
        /// as GetSelectedLine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConferenceLine([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClientLine2 ppIClientLine, out int piLineNumber);
        
        /// <summary>
        /// Early-bound form of DispJoinLineToConference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void JoinLineToConference([System.Runtime.InteropServices.InAttribute()] int iLine);
        
        /// <summary>
        /// Sets the uint state for a command and button pair. DispSkinGetActionAreaState and
        /// PubSkinGetActionAreaState read that kind of state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SkinSetActionAreaState([System.Runtime.InteropServices.InAttribute()] uint dwCommandId, [System.Runtime.InteropServices.InAttribute()] uint dwButtonId, [System.Runtime.InteropServices.InAttribute()] uint dwActionAreaState);
        
        /// <summary>
        /// Stores a string under a uint detail index, the counterpart of DispSkinGetInfoDetail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SkinSetInfoDetail([System.Runtime.InteropServices.InAttribute()] uint dwDetailIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string InfoDetail);
        
        /// <summary>
        /// pMaxCallbackListItems is In and Out, so the caller passes a count in and gets whatever
        /// the native side writes back. pNumReturned is reported separately, and the data arrives
        /// in a CLMgrCallbackListItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCallbackList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pMaxCallbackListItems, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrCallbackListItem")] out CLMgrCallbackListItem pCallbackList, out uint pNumReturned);
        
        /// <summary>
        /// Deletes one callback entry identified by two uint ids, CallbackRequestId and
        /// CallbackOnBusyId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteCallbackListItem([System.Runtime.InteropServices.InAttribute()] uint CallbackRequestId, [System.Runtime.InteropServices.InAttribute()] uint CallbackOnBusyId);
        
        /// <summary>
        /// Clears the whole callback list. It takes no ids.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteCallbackList();
        
        /// <summary>
        /// Fills a CLMgrCallbackOnBusyNotifyDetails structure. PubGetCallbackOnBusyNotifyDetails
        /// returns a Pub-typed structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCallbackOnBusyNotifyDetails([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrCallbackOnBusyNotifyDetails")] out CLMgrCallbackOnBusyNotifyDetails pDetails);
        
        /// <summary>
        /// Early-bound form of DispPickupCallbackOnBusyNotification.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PickupCallbackOnBusyNotification([System.Runtime.InteropServices.InAttribute()] int LineNumber);
        
        /// <summary>
        /// Early-bound form of DispRejectCallbackOnBusyNotification.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RejectCallbackOnBusyNotification();
        
        /// <summary>
        /// Dials on a given line and returns nothing, unlike DispSimpleDialEx2, which takes the
        /// same two arguments but returns a uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SimpleDial([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string dialstring, [System.Runtime.InteropServices.InAttribute()] int LineNumber);
        
        /// <summary>
        /// Early-bound form of DispRequestCallbackOnBusy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RequestCallbackOnBusy([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string PeerNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string PeerName);
        
        /// <summary>
        /// Early-bound form of DispVoicemailRemoteInquiry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VoicemailRemoteInquiry();
        
        /// <summary>
        /// Starts pairing with a peer given as a uint address value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartCtiPairing([System.Runtime.InteropServices.InAttribute()] uint dwPeerIP);
        
        /// <summary>
        /// Cancels a pairing started with StartCtiPairing. It takes no arguments, so it acts on the
        /// current pairing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CancelCtiPairing();
        
        /// <summary>
        /// Accepts a pending pairing. It returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AcceptCtiPairing();
        
        /// <summary>
        /// Rejects a pending pairing. It returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RejectCtiPairing();
        
        /// <summary>
        /// Releases an established pairing. It returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseCtiPairing();
        
        /// <summary>
        /// Writes the pairing state as a uint into pulState. The shown code defines no values for
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCtiPairingState(out uint pulState);
        
        /// <summary>
        /// Returns the own and peer addresses as uints and the peer name as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCtiPairing(out uint pdwOwnIP, out uint pdwPeerIP, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pPeerName);
        
        /// <summary>
        /// Second RegisterUserEx overload. It has no DispId and is the RegisterUser signature with
        /// an int bCtiMaster inserted after the user name. pMaxUsers is again In and Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterUserEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string PbxUserName, [System.Runtime.InteropServices.InAttribute()] int bCtiMaster, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClUser ppIClUser, out uint pulUserId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pMaxUsers, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pszPBXUser, out uint pNumReturned);
        
        /// <summary>
        /// Uninitializes the native object. It takes no arguments, and the managed object itself
        /// lives on until the runtime releases it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnInit();
        
        /// <summary>
        /// Writes an int telling whether skin action area states are wanted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WantSkinActionAreaStates(out int pbWantsActionAreaStates);
        
        /// <summary>
        /// Writes an int telling whether skin info details are wanted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WantSkinInfoDetails(out int pbWantsInfoDetails);
        
        /// <summary>
        /// Out-parameter form of DispRegisterChatMessageReader. The uint id arrives in dwReaderID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterChatMessageReader(out uint dwReaderID);
        
        /// <summary>
        /// Sends a chat message packed in a CLMgrChatMsg structure instead of as the separate
        /// fields of DispSendChatMessage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendChatMessage([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrChatMsg")] [System.Runtime.InteropServices.InAttribute()] CLMgrChatMsg ChatMessage);
        
        /// <summary>
        /// Reads the next message for a reader id into a CLMgrChatMsg structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadChatMessage([System.Runtime.InteropServices.InAttribute()] uint dwReaderID, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrChatMsg")] out CLMgrChatMsg pChatMessage);
        
        /// <summary>
        /// Acknowledges through a CLMgrChatMsgAck structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AcknowledgeChatMessage([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrChatMsgAck")] [System.Runtime.InteropServices.InAttribute()] CLMgrChatMsgAck ChatMessageAcknowledge);
        
        /// <summary>
        /// Ends the reader registration for the given uint id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnRegisterChatMessageReader([System.Runtime.InteropServices.InAttribute()] uint dwReaderID);
        
        /// <summary>
        /// Fills the wider CLMgrGroupNotificationDetailsEx. Its data pairs with the CallRefNum
        /// taken by PickupGroupNotificationCallEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetGroupNotificationDetailsEx([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrGroupNotificationDetailsEx")] out CLMgrGroupNotificationDetailsEx pDetails);
        
        /// <summary>
        /// Picks up onto a line and also names the call by a uint CallRefNum, unlike
        /// PickupGroupNotificationCall, which takes only the line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PickupGroupNotificationCallEx([System.Runtime.InteropServices.InAttribute()] int LineNumber, [System.Runtime.InteropServices.InAttribute()] uint CallRefNum);
        
        /// <summary>
        /// Fills the same Ex details structure for the call on a given name key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNotificationCallOnNamekey([System.Runtime.InteropServices.InAttribute()] int iNameKey, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrGroupNotificationDetailsEx")] out CLMgrGroupNotificationDetailsEx pDetails);
        
        /// <summary>
        /// Picks up the call on a name key onto a given line. The name-key index comes first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PickupNotificationCallFromNamekey([System.Runtime.InteropServices.InAttribute()] int iNameKey, [System.Runtime.InteropServices.InAttribute()] int LineNumber);
        
        /// <summary>
        /// Sets a volume as a signed int. GetVolume reads it back, and IncrementVolume and
        /// DecrementVolume change it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetVolume([System.Runtime.InteropServices.InAttribute()] int iVolume);
        
        /// <summary>
        /// Reads the volume that SetVolume sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetVolume(out int piVolume);
        
        /// <summary>
        /// Raises the volume without taking an amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IncrementVolume();
        
        /// <summary>
        /// Lowers the volume without taking an amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DecrementVolume();
        
        /// <summary>
        /// Sets the microphone level as a signed int. GetMicLevel reads it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMicLevel([System.Runtime.InteropServices.InAttribute()] int iVolume);
        
        /// <summary>
        /// Reads back the level SetMicLevel sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMicLevel(out int piVolume);
        
        /// <summary>
        /// Writes the audio mode as an int. SetAudioMode writes the same value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAudioMode(out int piAudioMode);
        
        /// <summary>
        /// Ex form of GetAvailableWaveDevices that returns CLMgrSoundDeviceDescriptionEx.
        /// pMaxDevices again goes both ways.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAvailableWaveDevicesEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pMaxDevices, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrSoundDeviceDescriptionEx")] out CLMgrSoundDeviceDescriptionEx pSoundDevices, out uint pNumReturned);
        
        /// <summary>
        /// Takes three Ex device descriptions by reference with InAttribute, then the bConfigure
        /// and bPnPEnable int flags. GetUsedWaveDevices reads back the same three devices.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UseWaveDevices([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrSoundDeviceDescriptionEx")] [System.Runtime.InteropServices.InAttribute()] ref CLMgrSoundDeviceDescriptionEx pVoiceDevice, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrSoundDeviceDescriptionEx")] [System.Runtime.InteropServices.InAttribute()] ref CLMgrSoundDeviceDescriptionEx pHandsFreeDevice, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrSoundDeviceDescriptionEx")] [System.Runtime.InteropServices.InAttribute()] ref CLMgrSoundDeviceDescriptionEx pRingingDevice, [System.Runtime.InteropServices.InAttribute()] int bConfigure, [System.Runtime.InteropServices.InAttribute()] int bPnPEnable);
        
        /// <summary>
        /// Returns the voice, hands-free and ringing devices in the order UseWaveDevices takes
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUsedWaveDevices([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrSoundDeviceDescriptionEx")] out CLMgrSoundDeviceDescriptionEx pVoiceDevice, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrSoundDeviceDescriptionEx")] out CLMgrSoundDeviceDescriptionEx pHandsFreeDevice, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrSoundDeviceDescriptionEx")] out CLMgrSoundDeviceDescriptionEx pRingingDevice);
        
        /// <summary>
        /// Writes three int flags, pbConfigured, pbIsPnPDevice and pbPnPDevicePresent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsAudioConfigured(out int pbConfigured, out int pbIsPnPDevice, out int pbPnPDevicePresent);
        
        /// <summary>
        /// Starts with a bForcePnPDevice int flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartAudioPnP([System.Runtime.InteropServices.InAttribute()] int bForcePnPDevice);
        
        /// <summary>
        /// Counterpart of GetAudioMode with the same int value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAudioMode([System.Runtime.InteropServices.InAttribute()] int iAudioMode);
        
        /// <summary>
        /// Turns the adjust mode on or off with an int flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMicAdjustMode([System.Runtime.InteropServices.InAttribute()] int bEnable);
        
        /// <summary>
        /// Plays a file with loop flag and interval. StopPlaySoundFileDx ends it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PlaySoundFileDx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFileName, [System.Runtime.InteropServices.InAttribute()] int bPlayLoop, [System.Runtime.InteropServices.InAttribute()] int iLoopInterval);
        
        /// <summary>
        /// Stops playback started by PlaySoundFileDx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopPlaySoundFileDx();
        
        /// <summary>
        /// Checks a sound file named by a BSTR. It returns nothing, so a failed check can only
        /// surface as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CheckSoundFileDx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFileName);
        
        /// <summary>
        /// Registers a trace module by name and writes back an int handle. TraceLine takes that int
        /// as iTraceModule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddTraceModule([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sTraceModule, out int piTraceModule);
        
        /// <summary>
        /// Writes a line under the module handle from AddTraceModule. ulThisPointer and
        /// ulConnectionId are plain ints here, so values above int.MaxValue need an unchecked cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TraceLine([System.Runtime.InteropServices.InAttribute()] int iTraceModule, [System.Runtime.InteropServices.InAttribute()] int iTraceLevel, [System.Runtime.InteropServices.InAttribute()] int ulThisPointer, [System.Runtime.InteropServices.InAttribute()] int ulConnectionId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sTraceLine);
        
        /// <summary>
        /// Passes Maxlen as a uint. The pBuf and pLenNeeded out values come back from the native
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfigBuffer([System.Runtime.InteropServices.InAttribute()] uint Maxlen, out byte pBuf, out uint pLenNeeded);
        
        /// <summary>
        /// Writes an int telling whether journal support is present.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void JournalAddInSupported(out int bSupported);
        
        /// <summary>
        /// StartDate is marshaled to an OLE DATE, and lDuration and bPopUp are ints. Subject, body
        /// and sCharging cross as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateJournalEntry([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Subject, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Body, [System.Runtime.InteropServices.InAttribute()] int lDuration, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sCharging, [System.Runtime.InteropServices.InAttribute()] System.DateTime StartDate, [System.Runtime.InteropServices.InAttribute()] int bPopUp);
        
        /// <summary>
        /// Writes an int telling whether contact support is present.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ContactAddInSupported(out int bSupported);
        
        /// <summary>
        /// Shows a contact by number and name, with bCreateIfNotExists and bPopUp passed as int
        /// flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowContact([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Number, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Name, [System.Runtime.InteropServices.InAttribute()] int bCreateIfNotExists, [System.Runtime.InteropServices.InAttribute()] int bPopUp);
        
        /// <summary>
        /// Extended playback. iPosition is read as a percentage or an absolute value depending on
        /// bPercent, bPauseImmediately starts it paused, and iDevice selects the output device. The
        /// pause, continue, stop, rewind and position methods that follow act on this playback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PlaySoundFileDxEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFileName, [System.Runtime.InteropServices.InAttribute()] int bPlayLoop, [System.Runtime.InteropServices.InAttribute()] int iLoopInterval, [System.Runtime.InteropServices.InAttribute()] int iPosition, [System.Runtime.InteropServices.InAttribute()] int bPercent, [System.Runtime.InteropServices.InAttribute()] int bPauseImmediately, [System.Runtime.InteropServices.InAttribute()] int iDevice);
        
        /// <summary>
        /// Pauses the playback begun by PlaySoundFileDxEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PausePlaySoundFileDxEx();
        
        /// <summary>
        /// Resumes the playback PausePlaySoundFileDxEx paused.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ContinuePlaySoundFileDxEx();
        
        /// <summary>
        /// Ends the playback begun by PlaySoundFileDxEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopPlaySoundFileDxEx();
        
        /// <summary>
        /// Rewinds the current PlaySoundFileDxEx playback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RewindPlaySoundFileDxEx();
        
        /// <summary>
        /// Returns duration, position and percent as three ints in one call, so they describe the
        /// same moment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPositionPlaySoundFileDxEx(out int piDuration, out int piPosition, out int piPercent);
        
        /// <summary>
        /// Takes a position read either as a percentage or absolutely according to bPercent,
        /// matching the start arguments of PlaySoundFileDxEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPositionPlaySoundFileDxEx([System.Runtime.InteropServices.InAttribute()] int iPosition, [System.Runtime.InteropServices.InAttribute()] int bPercent);
        
        /// <summary>
        /// Moves by a signed int delta, so negative values move backward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SkipPositionPlaySoundFileDxEx([System.Runtime.InteropServices.InAttribute()] int iDelta);
        
        /// <summary>
        /// Writes the trial mode and the days left as two ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTrialMode(out int pTrialMode, out int pDaysLeft);
        
        /// <summary>
        /// Writes an int telling whether full-text search support is present.
        /// FulltextSearchInContacts performs the search itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FulltextSearchAddInSupported(out int bSupported);
        
        /// <summary>
        /// Searches with a BSTR text and an int flag that extends the search to numbers. The result
        /// collection arrives as an IDispatch object, so callers use late binding on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FulltextSearchInContacts([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string bstrSearchText, [System.Runtime.InteropServices.InAttribute()] int bEnableSearchInNumbers, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppSearchResultCollection);
        
        /// <summary>
        /// Writes an int telling whether configuration is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NeedsCoreAudioApiConfig(out int bNeedsConfig);
        
        /// <summary>
        /// Pub form of Init. It takes only the server name and returns no interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubInit([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ServerName);
        
        /// <summary>
        /// Pub form of user registration. The id arrives through an int out parameter instead of
        /// the return value used by DispRegisterUser.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubRegisterUser([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string UserName, out int pUserId);
        
        /// <summary>
        /// Releases a user by the int id PubRegisterUser wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubReleaseUser([System.Runtime.InteropServices.InAttribute()] int userId);
        
        /// <summary>
        /// Reads the count PubSetNumberOfLines sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetNumberOfLines(out int pNumberOfLines);
        
        /// <summary>
        /// Pub counterpart of DispSetNumberOfLines. It returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSetNumberOfLines([System.Runtime.InteropServices.InAttribute()] int NumberOfLines);
        
        /// <summary>
        /// Returns a line as IClientLinePub. PubSelectLine and PubSwitchToLine take that same
        /// interface type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetLine([System.Runtime.InteropServices.InAttribute()] int iLineNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClientLinePub ppIClientLinePub);
        
        /// <summary>
        /// Writes the selected line number as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetSelectedLineNumber(out int piLineNumber);
        
        /// <summary>
        /// Selects a line by number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSelectLineNumber([System.Runtime.InteropServices.InAttribute()] int iLineNumber);
        
        /// <summary>
        /// Returns the selected line as IClientLinePub.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetSelectedLine([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClientLinePub ppIClientLine);
        
        /// <summary>
        /// Selects the line given as an IClientLinePub.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSelectLine([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IClientLinePub pIClientLine);
        
        /// <summary>
        /// Switches to a line by number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSwitchToLineNumber([System.Runtime.InteropServices.InAttribute()] int iLineNumber);
        
        /// <summary>
        /// Switches to a line given as IClientLinePub.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSwitchToLine([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] IClientLinePub pIClientLine);
        
        /// <summary>
        /// Reads the flag PubSetMicroEnabled writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetMicroEnabled(out int pbEnabled);
        
        /// <summary>
        /// Sets the flag as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSetMicroEnabled([System.Runtime.InteropServices.InAttribute()] int bEnabled);
        
        /// <summary>
        /// Reads the flag PubSetSpeakerEnabled writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetSpeakerEnabled(out int pbEnabled);
        
        /// <summary>
        /// Sets the flag as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSetSpeakerEnabled([System.Runtime.InteropServices.InAttribute()] int bEnabled);
        
        /// <summary>
        /// Takes hWnd and dwThreadId as signed ints, like the Dispatch form and unlike
        /// RegisterMessageTarget.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubRegisterMessageTarget([System.Runtime.InteropServices.InAttribute()] int hWnd, [System.Runtime.InteropServices.InAttribute()] int dwThreadId);
        
        /// <summary>
        /// Undoes PubRegisterMessageTarget with the same int pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubUnRegisterMessageTarget([System.Runtime.InteropServices.InAttribute()] int hWnd, [System.Runtime.InteropServices.InAttribute()] int dwThreadId);
        
        /// <summary>
        /// Pub form of the group notification pickup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubPickupGroupNotificationCall([System.Runtime.InteropServices.InAttribute()] int LineNumber);
        
        /// <summary>
        /// Fills the Pub-typed PubCLMgrGroupNotificationDetails structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetGroupNotificationDetails([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.PubCLMgrGroupNotificationDetails")] out PubCLMgrGroupNotificationDetails pDetails);
        
        /// <summary>
        /// Writes the server status into an int, unlike IsServerUp, which reports only through
        /// success or an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubIsServerUp(out int pIsServerUp);
        
        /// <summary>
        /// Writes the count that can bound iIndex in PubGetExtension.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetNumberOfExtensions(out int pNumberOfExtensions);
        
        /// <summary>
        /// Returns the extension at an index through an out BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetExtension([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pExtension);
        
        /// <summary>
        /// Writes the count that can bound the index in the three speed-dial getters below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetNumberOfSpeedDials(out int pNumberOfSpeedDials);
        
        /// <summary>
        /// Returns the speed-dial name at an index through an out BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetSpeedDialName([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pName);
        
        /// <summary>
        /// Returns the speed-dial number at an index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetSpeedDialNumber([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pNumber);
        
        /// <summary>
        /// Returns the speed-dial state at an index as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetSpeedDialState([System.Runtime.InteropServices.InAttribute()] int iIndex, out int pState);
        
        /// <summary>
        /// Dials a string. It returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSimpleDial([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string dialstring);
        
        /// <summary>
        /// Pub form of ResolveNumber with the same out BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubResolveNumber([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Number, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pName);
        
        /// <summary>
        /// Pub form of ConvertNumber with the same uint Style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubConvertNumber([System.Runtime.InteropServices.InAttribute()] uint Style, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string NumberFrom, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pNumberTo);
        
        /// <summary>
        /// Returns five dial parameters as BSTRs in one call: country code, area code and three
        /// prefixes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetDialParams([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pCountryCode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pAreaCode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pPublicAccessPrefix, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pLongDistanceCallPrefix, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pInternationCallPrefix);
        
        /// <summary>
        /// Pub form of InitEx without the returned IClPBX interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubInitEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ServerName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string BackupServerName);
        
        /// <summary>
        /// Pub form of GetServerFromAutoDetection with the same four out values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetServerFromAutoDetection([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psServer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psBackupServer, out int pbAutoDetectionEnabled, out int pbServerAvailable);
        
        /// <summary>
        /// Pub form of GetLogonInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetLogonInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psServer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string psUser);
        
        /// <summary>
        /// Pub form of conference creation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubCreateConference([System.Runtime.InteropServices.InAttribute()] int iConferenceLine);
        
        /// <summary>
        /// Pub form of the join-all call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubJoinAllToConference([System.Runtime.InteropServices.InAttribute()] int bCreateConference);
        
        /// <summary>
        /// Pub form of ConferenceRunning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubConferenceRunning(out int pbConferenceRunning);
        
        /// <summary>
        /// Returns the conference line as IClientLinePub together with its number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetConferenceLine([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClientLinePub ppIClientLine, out int piLineNumber);
        
        /// <summary>
        /// Pub form of joining one line to the conference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubJoinLineToConference([System.Runtime.InteropServices.InAttribute()] int iLine);
        
        /// <summary>
        /// Pub form of DispPlaySoundFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubPlaySoundFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFileName, [System.Runtime.InteropServices.InAttribute()] int bPlayLoop, [System.Runtime.InteropServices.InAttribute()] int iLoopInterval);
        
        /// <summary>
        /// Stops PubPlaySoundFile playback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubStopPlaySoundFile();
        
        /// <summary>
        /// Pub form of DispPlayToRtp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubPlayToRtp([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFullPath, [System.Runtime.InteropServices.InAttribute()] int bLoop, [System.Runtime.InteropServices.InAttribute()] uint dwPause);
        
        /// <summary>
        /// Stops PubPlayToRtp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubStopPlayToRtp();
        
        /// <summary>
        /// Pub form of DispRecordFromRtp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubRecordFromRtp([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFullPath, [System.Runtime.InteropServices.InAttribute()] int bAppend, [System.Runtime.InteropServices.InAttribute()] int bAddLocalSounds);
        
        /// <summary>
        /// Stops PubRecordFromRtp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubStopRecordFromRtp();
        
        /// <summary>
        /// Unlike the Dispatch form, both arguments carry InAttribute. Both are by-value ints, so
        /// they marshal the same way either way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubExternalHookStateChanged([System.Runtime.InteropServices.InAttribute()] int bNewHookState, [System.Runtime.InteropServices.InAttribute()] int iHookDeviceId);
        
        /// <summary>
        /// Pub form of the skin command with the same uint pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSkinPhoneCommand([System.Runtime.InteropServices.InAttribute()] uint dwCommandId, [System.Runtime.InteropServices.InAttribute()] uint dwButtonId);
        
        /// <summary>
        /// Returns the uint state through pdwActionAreaState instead of the return value used by
        /// DispSkinGetActionAreaState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSkinGetActionAreaState([System.Runtime.InteropServices.InAttribute()] uint dwCommandId, [System.Runtime.InteropServices.InAttribute()] uint dwButtonId, out uint pdwActionAreaState);
        
        /// <summary>
        /// Returns the detail string through an out BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSkinGetInfoDetail([System.Runtime.InteropServices.InAttribute()] uint dwDetailIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pInfoDetail);
        
        /// <summary>
        /// Pub form of DispPostMessage with the same three uints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubPostMessage([System.Runtime.InteropServices.InAttribute()] uint message, [System.Runtime.InteropServices.InAttribute()] uint wParam, [System.Runtime.InteropServices.InAttribute()] uint lParam);
        
        /// <summary>
        /// Fills the Pub-typed callback-on-busy details structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetCallbackOnBusyNotifyDetails([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.PubCLMgrCallbackOnBusyNotifyDetails")] out PubCLMgrCallbackOnBusyNotifyDetails pDetails);
        
        /// <summary>
        /// Pub form of the callback-on-busy pickup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubPickupCallbackOnBusyNotification([System.Runtime.InteropServices.InAttribute()] int LineNumber);
        
        /// <summary>
        /// Pub form of the callback-on-busy rejection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubRejectCallbackOnBusyNotification();
        
        /// <summary>
        /// Dials on a line and returns nothing, the Pub counterpart of SimpleDial.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSimpleDialEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string dialstring, [System.Runtime.InteropServices.InAttribute()] int LineNumber);
        
        /// <summary>
        /// Pub form of RequestCallbackOnBusy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubRequestCallbackOnBusy([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string PeerNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string PeerName);
        
        /// <summary>
        /// Pub form of the voicemail remote inquiry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubVoicemailRemoteInquiry();
        
        /// <summary>
        /// Writes the uint reader id used by PubReadChatMessage and PubUnRegisterChatMessageReader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubRegisterChatMessageReader(out uint dwReaderID);
        
        /// <summary>
        /// Sends a chat message in the Pub-typed PubCLMgrChatMsg structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSendChatMessage([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.PubCLMgrChatMsg")] [System.Runtime.InteropServices.InAttribute()] PubCLMgrChatMsg ChatMessage);
        
        /// <summary>
        /// Reads into a PubCLMgrChatMsg for the given reader id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubReadChatMessage([System.Runtime.InteropServices.InAttribute()] uint dwReaderID, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.PubCLMgrChatMsg")] out PubCLMgrChatMsg pChatMessage);
        
        /// <summary>
        /// Acknowledges with a PubCLMgrChatMsgAck structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubAcknowledgeChatMessage([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.PubCLMgrChatMsgAck")] [System.Runtime.InteropServices.InAttribute()] PubCLMgrChatMsgAck ChatMessageAcknowledge);
        
        /// <summary>
        /// Ends a reader registration made with PubRegisterChatMessageReader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubUnRegisterChatMessageReader([System.Runtime.InteropServices.InAttribute()] uint dwReaderID);
        
        /// <summary>
        /// Pub form of DispSimpleDialEx3 with the same four arguments. It returns nothing instead
        /// of a uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSimpleDialEx2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string dialstring, [System.Runtime.InteropServices.InAttribute()] int LineNumber, [System.Runtime.InteropServices.InAttribute()] int bProcessNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Name);
        
        /// <summary>
        /// Pub form of PlaySoundFileDxEx with the same seven arguments. The Pub pause, continue,
        /// stop, rewind and position methods below act on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubPlaySoundFileDxEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sFileName, [System.Runtime.InteropServices.InAttribute()] int bPlayLoop, [System.Runtime.InteropServices.InAttribute()] int iLoopInterval, [System.Runtime.InteropServices.InAttribute()] int iPosition, [System.Runtime.InteropServices.InAttribute()] int bPercent, [System.Runtime.InteropServices.InAttribute()] int bPauseImmediately, [System.Runtime.InteropServices.InAttribute()] int iDevice);
        
        /// <summary>
        /// Pauses PubPlaySoundFileDxEx playback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubPausePlaySoundFileDxEx();
        
        /// <summary>
        /// Resumes it after PubPausePlaySoundFileDxEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubContinuePlaySoundFileDxEx();
        
        /// <summary>
        /// Stops PubPlaySoundFileDxEx playback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubStopPlaySoundFileDxEx();
        
        /// <summary>
        /// Rewinds the current Pub playback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubRewindPlaySoundFileDxEx();
        
        /// <summary>
        /// Returns duration, position and percent as ints together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetPositionPlaySoundFileDxEx(out int piDuration, out int piPosition, out int piPercent);
        
        /// <summary>
        /// Sets the position, read as a percentage or absolutely according to bPercent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSetPositionPlaySoundFileDxEx([System.Runtime.InteropServices.InAttribute()] int iPosition, [System.Runtime.InteropServices.InAttribute()] int bPercent);
        
        /// <summary>
        /// Skips by a signed delta.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSkipPositionPlaySoundFileDxEx([System.Runtime.InteropServices.InAttribute()] int iDelta);
        
        /// <summary>
        /// Pub form of AddTraceModule. The int handle it writes goes to PubTraceLine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubAddTraceModule([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sTraceModule, out int piTraceModule);
        
        /// <summary>
        /// Writes a trace line under a handle from PubAddTraceModule. It takes the same int
        /// arguments as TraceLine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubTraceLine([System.Runtime.InteropServices.InAttribute()] int iTraceModule, [System.Runtime.InteropServices.InAttribute()] int iTraceLevel, [System.Runtime.InteropServices.InAttribute()] int ulThisPointer, [System.Runtime.InteropServices.InAttribute()] int ulConnectionId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sTraceLine);
        
        /// <summary>
        /// Pub form of SetVolume.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubSetVolume([System.Runtime.InteropServices.InAttribute()] int iVolume);
        
        /// <summary>
        /// Reads the volume as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubGetVolume(out int piVolume);
        
        /// <summary>
        /// Raises the volume without taking an amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubIncrementVolume();
        
        /// <summary>
        /// Lowers the volume without taking an amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubDecrementVolume();
        
        /// <summary>
        /// Returns the link id through an out BSTR instead of the return value used by
        /// DispCreateMediastreamingLink.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubCreateMediastreamingLink([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pMsLinkId);
        
        /// <summary>
        /// Deletes the link whose id PubCreateMediastreamingLink wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PubDeleteMediastreamingLink([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string MsLinkId);
        
        /// <summary>
        /// Extends GetNamekeyStates with a second size, iSizeOfIdArray, and a
        /// CLMgrQualifiedEntityID out value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNamekeyStatesEx([System.Runtime.InteropServices.InAttribute()] int iSizeOfArray, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrNameKeyStates")] out CLMgrNameKeyStates piStates, [System.Runtime.InteropServices.InAttribute()] int iSizeOfIdArray, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrQualifiedEntityID")] out CLMgrQualifiedEntityID pEntityIDs);
        
        /// <summary>
        /// Extends GetNamekeyState by also returning a CLMgrQualifiedEntityID for the key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNamekeyStateEx([System.Runtime.InteropServices.InAttribute()] int iNameKey, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrNameKeyStates")] out CLMgrNameKeyStates piState, [System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrQualifiedEntityID")] out CLMgrQualifiedEntityID pEntityID);
        
        /// <summary>
        /// Stops the ringing sound. It takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopRingingSound();
        
        /// <summary>
        /// Add accessor for the event declared by IClientLineMgrEventsDisp_Event. Through the
        /// ComSourceInterfaces list on the class, the runtime uses it to connect the handler to the
        /// native object's event source. Each added handler stays subscribed until the same
        /// delegate is passed to the remove accessor.
        /// </summary>
        public virtual extern void add_DispOnLineMgrNotification(IClientLineMgrEventsDisp_DispOnLineMgrNotificationEventHandler handler);
        
        /// <summary>
        /// Detaches a handler added through add_DispOnLineMgrNotification. Pass the delegate used
        /// when adding, because delegate removal matches by equality.
        /// </summary>
        public virtual extern void remove_DispOnLineMgrNotification(IClientLineMgrEventsDisp_DispOnLineMgrNotificationEventHandler handler);
        
        /// <summary>
        /// Add accessor for the event of IClientLineMgrEventsPub_Event, the second source interface
        /// listed on the class. It works independently of the Disp subscription.
        /// </summary>
        public virtual extern void add_PubOnLineMgrNotification(IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler handler);
        
        /// <summary>
        /// Detaches a handler added through add_PubOnLineMgrNotification. It matches by delegate
        /// equality just as the Disp remove accessor does.
        /// </summary>
        public virtual extern void remove_PubOnLineMgrNotification(IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler handler);
    }
}
