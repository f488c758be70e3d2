/*
 * Gives the native blob's records managed struct shapes whose field order and sizes reproduce its
 * byte offsets, so the blob can be read and written by position. References inside it are plain
 * 4-byte int addresses, whether to a string or to a list's block of element addresses. The setting
 * structs other than SClPhoneSettings consist only of 4-byte fields. SClPrivateUserAttributes is
 * the top record: strings, then scalars, then nine embedded list headers. The start-up types at
 * the end stand apart, and none of the blob structs refers to them.
 */
using System.Runtime.InteropServices;

// The native types of NativeBlob, laid out as its code addresses them (32-bit: every pointer
// is kept in an int, an address below 2 GiB).

// A string: the address of a NUL-terminated UTF-16 string, 0 for none.
internal struct SClWString
{
    /// <summary>
    /// As a struct of one int, each string field takes exactly 4 bytes where it is embedded, so
    /// every SClWString below moves the next field on by 4.
    /// </summary>
    internal int m_Address;
}

// The module's lists: the address of a block of element addresses (+0), that block's byte
// count (+4) and the element count (+12); all zero when empty. Each element is allocated
// on its own.
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct ProgKeyList
{
}

/// <summary>
/// Like ProgKeyList, this header has no fields; Size = 20 alone reserves its five 4-byte slots, so
/// its contents are reached at the offsets named above, not through members.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct LineKeyList
{
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct NameKeyList
{
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct UrlSettingList
{
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct HotKeyList
{
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct HistoryEntryList
{
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct RingingSoundList
{
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct CallbackOnBusyList
{
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct SpecialRelationList
{
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct PhoneSettingsList
{
}

/// <summary>
/// 32 bytes: m_szExtensionOutgoing at +0, m_szExtensionIncoming at +4, m_szTitle at +16 and
/// m_bLineDisabled at +28.
/// </summary>
internal struct SClLineKeySetting
{
    internal SClWString m_szExtensionOutgoing;
    internal SClWString m_szExtensionIncoming;
    internal int m_bExtOutByAdmin;
    internal int m_bHideDialnumber;
    internal SClWString m_szTitle;
    internal int m_bEnableWrapUpTime;
    internal int m_iWrapUpTimeout;
    internal int m_bLineDisabled;
}

/// <summary>
/// 48 bytes: strings at +0, +16 and +20; the six fields from m_bCtrl to m_iCommand sit at +24 to
/// +44, in the same order and types as the whole of SClHotKeyStruct.
/// </summary>
internal struct SClNameKeySetting
{
    internal SClWString m_szDialnumber;
    internal int m_bDeleteBeforeDial;
    internal int m_bDialImmediately;
    internal int m_bDirectCall;
    internal SClWString m_szTitle;
    internal SClWString m_szUserBitmap;
    internal int m_bCtrl;
    internal int m_bShift;
    internal int m_bAlt;
    internal int m_uKey;
    internal int m_ScanCode;
    internal int m_iCommand;
}

/// <summary>
/// 16 bytes: four string addresses and nothing else.
/// </summary>
internal struct SClUrlSetting
{
    internal SClWString m_szCommandLine;
    internal SClWString m_szCurrentDirectory;
    internal SClWString m_szTitle;
    internal SClWString m_szUserBitmap;
}

internal struct SClProgKeySetting
{
    internal int m_iKeyNumber;
    internal int m_iKeyFunction;
    internal int m_iKeyParameter;
}

internal struct SClHotKeyStruct
{
    internal int m_bCtrl;
    internal int m_bShift;
    internal int m_bAlt;
    internal int m_uKey;
    internal int m_ScanCode;
    internal int m_iCommand;
}

internal struct SClHistoryEntry
{
    internal SClWString m_szDialnumber;
}

/// <summary>
/// 20 bytes: the three string addresses fill +0 to +8 and the unsigned level sits at +16.
/// </summary>
internal struct SClRingingSoundSetting
{
    internal SClWString m_sName;
    internal SClWString m_sNumber;
    internal SClWString m_sFilename;
    internal int m_RingingInterval;
    internal uint m_dwSWWaveEndpointRingingLevel;
}

/// <summary>
/// 52 bytes: the moment is six separate ints from +4 (year) to +24 (second), not one packed value,
/// and the strings sit at +28, +32 and +40.
/// </summary>
internal struct SClCallbackOnBusyItem
{
    internal int m_ItemId;
    internal int m_year;
    internal int m_month;
    internal int m_day;
    internal int m_hour;
    internal int m_minute;
    internal int m_second;
    internal SClWString m_sPeersNumber;
    internal SClWString m_sPeersPbxUserName;
    internal int m_PeerUserId;
    internal SClWString m_sOwnExtension;
    internal int m_bSignaled;
    internal int m_iOwnLine;
}

internal struct SClSpecialRelation
{
    internal uint m_dwPartnerUserId;
    internal uint m_RelationType;
}

// The slots +64 to +84 have no managed counterpart in CPhoneSettings.
internal unsafe struct SClPhoneSettings
{
    internal SClWString m_sPhoneType;
    internal int m_iNumberOfProgKeys;
    /// <summary>
    /// The 20-byte list header is embedded whole, which puts m_iRingingToneInternal at +28 and,
    /// after nine 4-byte fields, ends the named part at +64.
    /// </summary>
    internal ProgKeyList m_ProgKeySettings;
    internal int m_iRingingToneInternal;
    internal int m_iVolumeOfRingingToneInternal;
    internal int m_iRingingToneExternal;
    internal int m_iVolumeOfRingingToneExternal;
    internal int m_iVolumeOfHandsfreeSpeaker;
    internal int m_iVolumeOfHandsetSpeaker;
    internal int m_iVolumeOfHeadsetSpeaker;
    internal int m_iVolumeOfHandsfreeMicrophone;
    internal uint m_dwSelfLabelingFlags;
    /// <summary>
    /// A fixed buffer keeps the six ints inline, which is why the struct is unsafe; it brings the
    /// total to 88 bytes.
    /// </summary>
    internal fixed int m_Unnamed[6];
}

// The user attributes blob (616 bytes, as UserSettings and Helper allocate it): the strings,
// then the int fields and timestamps (ticks), then one list per array of UserSettings.
[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 616)]
public struct SClPrivateUserAttributes
{
    internal SClWString m_sDefaultForwardImmediatelyDialNumber;
    internal SClWString m_sTemporaryForwardImmediatelyDialNumber;
    internal SClWString m_sForwardDelayedDialnumber;
    internal SClWString m_sForwardOnBusyDialnumber;
    internal SClWString m_szRecordedCallsFolder;
    internal SClWString m_szSkinName;
    internal SClWString m_szRingingSoundInternal;
    internal SClWString m_szRingingSoundExternal;
    /// <summary>
    /// The int fields start at +32, after the eight 4-byte string addresses.
    /// </summary>
    internal int m_bPhoneControl;
    internal int m_bDefaultForwardImmediately;
    internal int m_bDefaultForwardImmediatelyToVoicemail;
    internal int m_bTemporaryForwardImmediately;
    internal int m_bTemporaryForwardImmediatelyToVoicemail;
    internal int m_bForwardDelayed;
    internal int m_iForwardDelayedTimeout;
    internal int m_bForwardDelayedToVoicemail;
    internal int m_bForwardOnBusy;
    internal int m_bForwardOnBusyToVoicemail;
    internal int m_bRecordingEnabled;
    internal int m_bRecordAllCalls;
    internal int m_bStoreCallbackToSeparateFile;
    internal int m_bAppSharingAllowed;
    internal int m_bAppSharingEnabled;
    internal int m_bUseVanityNumbers;
    internal int m_bEditSkinModeAllowed;
    internal int m_bSkinChangeAllowed;
    internal int m_bMaximizeOnSecondCall;
    internal int m_bDontShowEnterEditDlg;
    internal int m_bMinimizeToTrayIcon;
    internal int m_bCallNotificationInTray;
    internal int m_bMinimizeWhenInactive;
    internal int m_bAlwaysOnTop;
    internal int m_bPopUpOnIncomingCall;
    internal int m_bPopUpWhenActive;
    internal int m_bAcceptCallsWithReturn;
    internal int m_bEnableNumLock;
    internal int m_bTransferViaHookOn;
    internal int m_iDefaultCheckVoicemail;
    internal int m_iRingingInternalInterval;
    internal int m_iRingingExternalInterval;
    internal int m_iRingingInternalLevel;
    internal int m_iRingingExternalLevel;
    internal int m_bSignalGroupNotificationCall;
    internal int m_bEnableKnockingSound;
    internal int m_iCtiRingingMode;
    internal int m_bUsePhoneHeadset;
    internal int m_bEnableCallRoutingManager;
    internal int m_bEnableGraphicalScriptEditor;
    internal int m_bEnableMobileExtensionUse;
    internal int m_bEnableLocalSettings;
    internal int m_bEnableSoundWizard;
    internal int m_bEnableUserProfile;
    internal int m_bEnableForwardings;
    internal uint m_CtiMasterLastIP;
    internal uint m_CtiSlaveLastIP;
    internal int m_bAlwaysAutoredial;
    internal int m_iAutoredialTimeout;
    internal int m_bEnableEditGlobalPhonebook;
    /// <summary>
    /// The two timestamps are 8-byte longs at +232 and +240; Pack = 4 would allow a 4-byte
    /// boundary, but they fall on 8-byte ones anyway, and m_iCallerListState follows at +248.
    /// </summary>
    internal long m_LatestCallerTimeStamp;
    internal long m_LatestCallbackRequestTimeStamp;
    internal int m_iCallerListState;
    /// <summary>
    /// The nine list headers start at +252 and lie 20 bytes apart, so m_CallbacksOnBusy ends at
    /// +432; Size = 616 fixes the struct's size beyond that end.
    /// </summary>
    internal LineKeyList m_LineKeySettings;
    internal NameKeyList m_NameKeySettings;
    internal HistoryEntryList m_RedirectionHistory;
    internal UrlSettingList m_UrlKeySettings;
    internal HotKeyList m_HotkeySettings;
    internal PhoneSettingsList m_PhoneSettings;
    internal SpecialRelationList m_SpecialRelation;
    internal RingingSoundList m_RingingSounds;
    internal CallbackOnBusyList m_CallbacksOnBusy;
}

// The C++ start-up types, as the start-up code uses them.
internal struct ManagedHandle
{
    internal int m_Handle;
}

internal struct _EXCEPTION_POINTERS
{
}

internal enum __enative_startup_state
{
}

namespace Startup
{
    internal struct GcRoot
    {
        internal int m_Handle;
    }

    internal struct LanguageSupport
    {
        internal ManagedHandle m_Handle;
    }

    internal class ThisModule
    {
    }

    internal static class Progress
    {
        internal enum State
        {
        }
    }
}
