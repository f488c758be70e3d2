/*
 * Declares managed mirrors of native structures and enumerations so that values can cross the
 * interop boundary to a native component. The marshaler converts each BSTR field to and from a
 * .NET string and copies every other field by position and width. The types hold only data and
 * have no methods: callers fill or read them and pass them to interop calls. Field order, field
 * types and packing must therefore match the native definitions exactly, or the native side reads
 * shifted memory.
 */
namespace IpPbxClMgr
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Pack=4 caps field alignment at 4 bytes. On 64-bit, the uint sits at offset 0, the first BSTR
  /// pointer at 4 rather than 8, the second at 12 and the final uint at 20, for 24 bytes in all. On
  /// 32-bit, every field is 4 bytes wide, for 16 in all.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  public struct __MIDL___MIDL_itf_CLMgr_0000_0042_0033
  {
    /// ULONG->unsigned int
    public uint m_ulMessageId;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_sMessageText;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_sPeerName;
            
    /// DWORD->unsigned int
    public uint m_dwPeerIpAddress;
  }
  
  /// <summary>
  /// This struct has the same fields as the previous one without the message text. Under Pack=4 on
  /// 64-bit, the offsets are 0, 4 and 12, for a size of 16 bytes. Inserting a field here would move
  /// every offset after it.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  public struct __MIDL___MIDL_itf_CLMgr_0000_0042_0034
  {
    /// ULONG->unsigned int
    public uint m_ulMessageId;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_sPeerName;
            
    /// DWORD->unsigned int
    public uint m_dwPeerIpAddress;
  }
  
  /// <summary>
  /// The explicit values 0 to 4 are what crosses the boundary, so members can be renamed but not
  /// renumbered. The underlying type is int, so a field of this type takes 4 bytes.
  /// </summary>
  public enum __MIDL___MIDL_itf_CLMgr_0000_0042_0035
  {
          
    ClMgr_EntityType_User = 0,
          
    ClMgr_EntityType_Group = 1,
          
    ClMgr_EntityType_GlobalPhoneBookEntry = 2,
          
    ClMgr_EntityType_PersonalPhoneBookentry = 3,
          
    ClMgr_EntityType_Site = 4,
  }
  
  /// <summary>
  /// The struct is three 4-byte values: the enum at offset 0, then the two ints at 4 and 8, for 12
  /// bytes with no padding.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  public struct __MIDL___MIDL_itf_CLMgr_0000_0042_0036
  {
    /// ClMgr_EntityType
    public __MIDL___MIDL_itf_CLMgr_0000_0042_0035 m_eType;
            
    /// int
    public int m_iSiteID;
            
    /// int
    public int m_iEntityID;
  }
  
  /// <summary>
  /// ComConversionLoss records that part of the native type could not be expressed in managed form.
  /// Here that is the final pointer field, which is kept as a raw IntPtr. The int fields typed as
  /// BOOL follow the Win32 rule of zero for false and any nonzero value for true, so comparing them
  /// against 1 can miss true values.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  [ComConversionLoss()]
  public struct __MIDL___MIDL_itf_CLMgr_0001_0064_0003
  {
    /// int
    public int m_Version;
            
    /// int
    public int m_Size;
            
    /// ULONG->unsigned int
    public uint m_validEntries;
            
    /// ULONG->unsigned int
    public uint m_validEntries2;
            
    /// ULONG->unsigned int
    public uint m_UserId;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_Name;
            
    /// ULONG->unsigned int
    public uint m_PrimaryGroupId;
            
    /// BOOL->int
    public int m_bDefaultFwd;
            
    /// BOOL->int
    public int m_bSuppressOwnNumber;
            
    /// BOOL->int
    public int m_bDeleteRedialListOnExit;
            
    /// BOOL->int
    public int m_bDeletePhoneCallListOnExit;
            
    /// BOOL->int
    public int m_bDeletePhoneCBListOnExit;
            
    /// BOOL->int
    public int m_bSecondaryCallEnabled;
            
    /// BOOL->int
    public int m_bForwardSecondaryCall;
            
    /// BOOL->int
    public int m_bEnablePhoneCallList;
            
    /// BOOL->int
    public int m_bRedialImmediately;
            
    /// BOOL->int
    public int m_bDisableLCRForNextCall;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_DefaultFwdNumber;
            
    /// ULONG->unsigned int
    public uint m_maxRedialListLength;
            
    /// ULONG->unsigned int
    public uint m_maxPhoneCallListLength;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_UserDataDir;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_EMailAddress;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_ShortName;
            
    /// BOOL->int
    public int m_bFwdOnBusy;
            
    /// BOOL->int
    public int m_bFwdOnNoAnswer;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_FwdOnBusyNumber;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_FwdOnNoAnswerNumber;
            
    /// ULONG->unsigned int
    public uint m_FwdOnNoAnswerTimeout;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_VoiceMailFile;
            
    /// int
    public int m_MaxVoiceMailRecordingLen;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_Comment;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_LanPhonePin;
            
    /// BOOL->int
    public int m_bLocked;
            
    /// BOOL->int
    public int m_bAutoLogin;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_AutoLoginPhone;
            
    /// ULONG->unsigned int
    public uint m_AutoLoginEndpoint;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_H323Alias;
            
    /// BOOL->int
    public int m_bH323LoginAllowed;
            
    /// int
    public int m_NumNTAccounts;
            
    /// <summary>
    /// This field comes between m_NumNTAccounts and m_NTAccounts, so the pointer's offset depends
    /// on it. Removing or moving it shifts m_NTAccounts.
    /// </summary>
    public int m_bVoiceMailSent;
            
    /// VARIANT*
    [ComConversionLoss()]
    public System.IntPtr m_NTAccounts;
  }
  
  /// <summary>
  /// m_PublicAccessPrefix is the only 2-byte field. Under Pack=4, it is followed by 2 padding bytes
  /// so that the next BSTR starts on a 4-byte boundary. Changing its type would change that padding
  /// and every offset after it.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=4)]
  public struct __MIDL___MIDL_itf_CLMgr_0001_0064_0008
  {
    /// int
    public int m_Version;
            
    /// int
    public int m_Size;
            
    /// ULONG->unsigned int
    public uint m_validEntries;
            
    /// ULONG->unsigned int
    public uint m_reserverd;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_CountryCode;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_AreaCode;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_NumberRangeStart;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_NumberRangeEnd;
            
    /// WORD->unsigned short
    public ushort m_PublicAccessPrefix;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_ServerDataDirectory;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_DefaultVoicemailFile;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_UserRootDirectory;
            
    /// int
    public int m_DefaultRedialListLen;
            
    /// int
    public int m_DefaultPhoneCallListLen;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_InternationCallPrefix;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_LongDistanceCallPrefix;
            
    /// BOOL->int
    public int m_LCREnabled;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_LCROwnProviderPrefix;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_VoiceMailServerName;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_VoiceMailSenderAddress;
            
    /// BSTR->WCHAR*
    [MarshalAs(UnmanagedType.BStr)]
    public string m_HoldMusicFile;
  }
  
  /// <summary>
  /// The three values 0, 1 and 2 are passed as plain ints. Any value outside this range received
  /// from native code stays as an unnamed enum value rather than failing.
  /// </summary>
  public enum __MIDL___MIDL_itf_CLMgr_0002_0161_0002
  {
          
    SPCBSNoCallback = 0,
          
    SPCBSCallbackRequested = 1,
          
    SPCBSCallbackCompleted = 2,
  }
  
  /// <summary>
  /// Pack=2 keeps the layout compact. year takes offsets 0 and 1, and the five bytes follow at
  /// offsets 2 to 6. That gives 7 bytes, rounded up to 8 because the struct's alignment is 2. The
  /// fields are stored as received, so nothing here checks that month, day or the time parts are in
  /// range.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=2)]
  public struct __MIDL___MIDL_itf_CLMgr_0002_0161_0012
  {
    /// WORD->unsigned short
    public ushort year;
            
    /// UCHAR->unsigned char
    public byte month;
            
    /// UCHAR->unsigned char
    public byte day;
            
    /// UCHAR->unsigned char
    public byte hour;
            
    /// UCHAR->unsigned char
    public byte minute;
            
    /// UCHAR->unsigned char
    public byte second;
  }
}
