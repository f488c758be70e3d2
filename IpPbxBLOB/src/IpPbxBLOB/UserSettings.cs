/*
 * Keeps a user's settings as public managed fields and arrays, paired with a native attributes
 * block that each instance allocates through NativeBlob and owns until it is disposed. The default
 * constructor gives every array zero entries and every string an empty value, builds the native
 * block, stores it in m_Blob, and only then runs LoadSettings. op_Assign copies the managed state
 * from another instance but leaves each instance's own native block alone. GetSizeOfBLOB runs
 * SaveSettings before it measures the block. Helper allocates and frees a native block of the same
 * type in the same way, held in m_PhoneSettingsBlob.
 */
using System;

namespace IpPbxBLOB
{
	public partial class UserSettings : System.IDisposable
	{
		/// <summary>
		/// Private entry counts for the redirection history, special relation and ringing sound
		/// arrays. They are set only by their Set…Number methods and by op_Assign, and they are
		/// kept next to the arrays rather than read from the arrays' lengths.
		/// </summary>
		private int m_iNumberOfRedirectionKeys;
		private int m_iNumberOfSpecialRelationEntries;
		private int m_iNumberOfRingingSoundSettingEntries;
		/// <summary>
		/// Native attributes block owned by this instance. It is null before construction finishes,
		/// null if allocation returned null, and null again after DestroyBlob.
		/// </summary>
		protected unsafe SClPrivateUserAttributes* m_Blob;
		/// <summary>
		/// Public counts such as this one are stored separately from their arrays. They match the
		/// array lengths only when the Set…Number methods or op_Assign set both together.
		/// </summary>
		public int m_iNumberOfLineKeys;
		public CLineKeySetting [] m_LineKeySettings;
		public int m_iNumberOfNameKeys;
		public CNameKeySetting [] m_NameKeySettings;
		public int m_bPhoneControl;
		public int  m_bDefaultForwardImmediately;
		public String m_sDefaultForwardImmediatelyDialNumber;
		public int  m_bDefaultForwardImmediatelyToVoicemail;
		public int  m_bTemporaryForwardImmediately;
		public String m_sTemporaryForwardImmediatelyDialNumber;
		public int  m_bTemporaryForwardImmediatelyToVoicemail;
		public int  m_bForwardDelayed;
		public int  m_iForwardDelayedTimeout;
		public String m_sForwardDelayedDialnumber;
		public int  m_bForwardDelayedToVoicemail;
		public int  m_bForwardOnBusy;
		public String m_sForwardOnBusyDialnumber;
		public int  m_bForwardOnBusyToVoicemail;
		public CHistoryEntry[]  m_RedirectionHistoryArray;
		public int  m_bRecordingEnabled;
		public int  m_bRecordAllCalls;
		public int  m_bStoreCallbackToSeparateFile;
		public String m_szRecordedCallsFolder;
		public int  m_bAppSharingAllowed;
		public int  m_bAppSharingEnabled;
		public int  m_bUseVanityNumbers;
		public int  m_bEditSkinModeAllowed;
		public int  m_bSkinChangeAllowed;
		public int  m_bMaximizeOnSecondCall;
		public int  m_bDontShowEnterEditDlg;
		public int  m_bMinimizeToTrayIcon;
		public int  m_bCallNotificationInTray;
		public int  m_bMinimizeWhenInactive;
		public int  m_bAlwaysOnTop;
		public int  m_bPopUpOnIncomingCall;
		public int  m_bPopUpWhenActive;
		public int  m_bAcceptCallsWithReturn;
		public int  m_bEnableNumLock;
		public int  m_bTransferViaHookOn;
		public String m_szSkinName;
		public int  m_iDefaultCheckVoicemail;
		public String m_szRingingSoundInternal;
		public String m_szRingingSoundExternal;
		public int  m_iRingingInternalInterval;
		public int  m_iRingingExternalInterval;
		public int  m_iRingingInternalLevel;
		public int  m_iRingingExternalLevel;
		public int  m_bSignalGroupNotificationCall;
		public int  m_bEnableKnockingSound;
		public int  m_iCtiRingingMode;
		public int  m_bUsePhoneHeadset;
		public int  m_bEnableCallRoutingManager;
		public int  m_bEnableGraphicalScriptEditor;
		public int  m_bEnableMobileExtensionUse;
		public int  m_bEnableLocalSettings;
		public int  m_bEnableSoundWizard;
		public int  m_bEnableUserProfile;
		public int  m_bEnableForwardings;
		public uint m_CtiMasterLastIP;
		public uint m_CtiSlaveLastIP;
		public int  m_iNumberOfUrlKeys;
		public CUrlSetting[] m_UrlKeySettings;
		public int  m_iNumberOfHotkeys;
		public HotKeyStruct[] m_HotkeySettings;
		public int m_iNumberOfPhoneSettings;
		public CPhoneSettings[] m_PhoneSettings;
		public CSpecialRelation[] m_SpecialRelation;
		public CRingingSoundSetting[]  m_RingingSoundArray;
		public int m_bAlwaysAutoredial;
		public int m_iAutoredialTimeout;
		public int m_bEnableEditGlobalPhonebook;
		public DateTime m_LatestCallerTimeStamp;
		public DateTime m_LatestCallbackRequestTimeStamp;
		public int m_iCallerListState;

		/// <summary>
		/// this() runs first, so the copy gets its own new native block and its own LoadSettings
		/// pass. op_Assign then overwrites only the managed fields. A null objother makes op_Assign
		/// throw once it reads objother's fields.
		/// </summary>
		public UserSettings (UserSettings objother) : this ()
		{
			if (this != objother)
			{
				op_Assign (objother);
			}
		}

		/// <summary>
		/// Every array starts empty and every string starts empty, so op_Assign and the Set…Number
		/// methods never see null in these fields on a fresh instance.
		/// </summary>
		public unsafe UserSettings ()
		{
			m_HotkeySettings = new HotKeyStruct [0];
			m_LineKeySettings = new CLineKeySetting [0];
			m_NameKeySettings = new CNameKeySetting [0];
			m_PhoneSettings = new CPhoneSettings [0];
			m_UrlKeySettings = new CUrlSetting [0];
			m_RedirectionHistoryArray = new CHistoryEntry [0];
			m_SpecialRelation = new CSpecialRelation [0];
			m_RingingSoundArray = new CRingingSoundSetting [0];
			m_sDefaultForwardImmediatelyDialNumber = "";
			m_sTemporaryForwardImmediatelyDialNumber = "";
			m_sForwardDelayedDialnumber = "";
			m_sForwardOnBusyDialnumber = "";
			m_szRecordedCallsFolder = "";
			m_szSkinName = "";
			m_szRingingSoundInternal = "";
			m_szRingingSoundExternal = "";

			// Raw memory the size of the native struct is allocated first, and the constructor is
			// run on it as a separate step.
			SClPrivateUserAttributes* memory = (SClPrivateUserAttributes*) NativeBlob.Allocate ((uint) sizeof (SClPrivateUserAttributes));
			bool constructed = false;
			SClPrivateUserAttributes* blob;
			try
			{
				// A null allocation skips construction and leaves blob null, and constructed still
				// becomes true. If ConstructUserAttributes throws, constructed stays false, the
				// finally block deletes the raw memory, and the exception propagates before m_Blob
				// is set.
				blob = memory != null ? NativeBlob.ConstructUserAttributes (memory) : null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					NativeBlob.Delete ((void*) memory);
				}
			}
			// m_Blob is assigned before LoadSettings runs.
			m_Blob = blob;
			LoadSettings ();
		}

		/// <summary>
		/// Each array is rebuilt by Array.ConvertAll with a new element made from each source
		/// element, so this instance never shares an array object with objother. A null source
		/// array makes ConvertAll throw ArgumentNullException, leaving the arrays before it already
		/// replaced. Strings are copied by reference, which works because .NET strings are
		/// immutable. m_Blob is not touched, and the method returns true whenever it completes.
		/// </summary>
		public bool op_Assign (UserSettings objother)
		{
			m_HotkeySettings = Array.ConvertAll (objother.m_HotkeySettings, item => new HotKeyStruct (item));
			m_LineKeySettings = Array.ConvertAll (objother.m_LineKeySettings, item => new CLineKeySetting (item));
			m_NameKeySettings = Array.ConvertAll (objother.m_NameKeySettings, item => new CNameKeySetting (item));
			m_PhoneSettings = Array.ConvertAll (objother.m_PhoneSettings, item => new CPhoneSettings (item));
			m_UrlKeySettings = Array.ConvertAll (objother.m_UrlKeySettings, item => new CUrlSetting (item));
			m_RedirectionHistoryArray = Array.ConvertAll (objother.m_RedirectionHistoryArray, item => new CHistoryEntry (item));
			m_SpecialRelation = Array.ConvertAll (objother.m_SpecialRelation, item => new CSpecialRelation (item));
			m_RingingSoundArray = Array.ConvertAll (objother.m_RingingSoundArray, item => new CRingingSoundSetting (item));
			// Counts are copied as plain values, not recomputed from the copied arrays.
			m_iNumberOfLineKeys = objother.m_iNumberOfLineKeys;
			m_iNumberOfNameKeys = objother.m_iNumberOfNameKeys;
			m_iNumberOfUrlKeys = objother.m_iNumberOfUrlKeys;
			m_iNumberOfHotkeys = objother.m_iNumberOfHotkeys;
			m_iNumberOfPhoneSettings = objother.m_iNumberOfPhoneSettings;
			m_bPhoneControl = objother.m_bPhoneControl;
			m_bDefaultForwardImmediately = objother.m_bDefaultForwardImmediately;
			m_bDefaultForwardImmediatelyToVoicemail = objother.m_bDefaultForwardImmediatelyToVoicemail;
			m_bTemporaryForwardImmediately = objother.m_bTemporaryForwardImmediately;
			m_bTemporaryForwardImmediatelyToVoicemail = objother.m_bTemporaryForwardImmediatelyToVoicemail;
			m_bForwardDelayed = objother.m_bForwardDelayed;
			m_iForwardDelayedTimeout = objother.m_iForwardDelayedTimeout;
			m_bForwardDelayedToVoicemail = objother.m_bForwardDelayedToVoicemail;
			m_bForwardOnBusy = objother.m_bForwardOnBusy;
			m_bForwardOnBusyToVoicemail = objother.m_bForwardOnBusyToVoicemail;
			m_bRecordingEnabled = objother.m_bRecordingEnabled;
			m_bRecordAllCalls = objother.m_bRecordAllCalls;
			m_bStoreCallbackToSeparateFile = objother.m_bStoreCallbackToSeparateFile;
			m_bAppSharingAllowed = objother.m_bAppSharingAllowed;
			m_bAppSharingEnabled = objother.m_bAppSharingEnabled;
			m_bUseVanityNumbers = objother.m_bUseVanityNumbers;
			m_bEditSkinModeAllowed = objother.m_bEditSkinModeAllowed;
			m_bSkinChangeAllowed = objother.m_bSkinChangeAllowed;
			m_bMaximizeOnSecondCall = objother.m_bMaximizeOnSecondCall;
			m_bDontShowEnterEditDlg = objother.m_bDontShowEnterEditDlg;
			m_bMinimizeToTrayIcon = objother.m_bMinimizeToTrayIcon;
			m_bCallNotificationInTray = objother.m_bCallNotificationInTray;
			m_bMinimizeWhenInactive = objother.m_bMinimizeWhenInactive;
			m_bAlwaysOnTop = objother.m_bAlwaysOnTop;
			m_bPopUpOnIncomingCall = objother.m_bPopUpOnIncomingCall;
			m_bPopUpWhenActive = objother.m_bPopUpWhenActive;
			m_bAcceptCallsWithReturn = objother.m_bAcceptCallsWithReturn;
			m_bEnableNumLock = objother.m_bEnableNumLock;
			m_bTransferViaHookOn = objother.m_bTransferViaHookOn;
			m_iDefaultCheckVoicemail = objother.m_iDefaultCheckVoicemail;
			m_iRingingInternalInterval = objother.m_iRingingInternalInterval;
			m_iRingingExternalInterval = objother.m_iRingingExternalInterval;
			m_iRingingInternalLevel = objother.m_iRingingInternalLevel;
			m_iRingingExternalLevel = objother.m_iRingingExternalLevel;
			m_bSignalGroupNotificationCall = objother.m_bSignalGroupNotificationCall;
			m_bEnableKnockingSound = objother.m_bEnableKnockingSound;
			m_iCtiRingingMode = objother.m_iCtiRingingMode;
			m_bUsePhoneHeadset = objother.m_bUsePhoneHeadset;
			m_bEnableCallRoutingManager = objother.m_bEnableCallRoutingManager;
			m_bEnableGraphicalScriptEditor = objother.m_bEnableGraphicalScriptEditor;
			m_bEnableMobileExtensionUse = objother.m_bEnableMobileExtensionUse;
			m_bEnableLocalSettings = objother.m_bEnableLocalSettings;
			m_bEnableSoundWizard = objother.m_bEnableSoundWizard;
			m_bEnableUserProfile = objother.m_bEnableUserProfile;
			m_bEnableForwardings = objother.m_bEnableForwardings;
			m_CtiMasterLastIP = objother.m_CtiMasterLastIP;
			m_CtiSlaveLastIP = objother.m_CtiSlaveLastIP;
			m_bAlwaysAutoredial = objother.m_bAlwaysAutoredial;
			m_iAutoredialTimeout = objother.m_iAutoredialTimeout;
			m_bEnableEditGlobalPhonebook = objother.m_bEnableEditGlobalPhonebook;
			m_iCallerListState = objother.m_iCallerListState;
			m_LatestCallerTimeStamp = objother.m_LatestCallerTimeStamp;
			m_LatestCallbackRequestTimeStamp = objother.m_LatestCallbackRequestTimeStamp;
			m_iNumberOfRedirectionKeys = objother.m_iNumberOfRedirectionKeys;
			m_iNumberOfSpecialRelationEntries = objother.m_iNumberOfSpecialRelationEntries;
			m_iNumberOfRingingSoundSettingEntries = objother.m_iNumberOfRingingSoundSettingEntries;
			m_sDefaultForwardImmediatelyDialNumber = objother.m_sDefaultForwardImmediatelyDialNumber;
			m_sTemporaryForwardImmediatelyDialNumber = objother.m_sTemporaryForwardImmediatelyDialNumber;
			m_sForwardDelayedDialnumber = objother.m_sForwardDelayedDialnumber;
			m_sForwardOnBusyDialnumber = objother.m_sForwardOnBusyDialnumber;
			m_szRecordedCallsFolder = objother.m_szRecordedCallsFolder;
			m_szSkinName = objother.m_szSkinName;
			m_szRingingSoundInternal = objother.m_szRingingSoundInternal;
			m_szRingingSoundExternal = objother.m_szRingingSoundExternal;
			return true;
		}

		/// <summary>
		/// The native destructor runs before the memory is released. Resetting the pointer to null
		/// turns any later call into a no-op, so a repeated Dispose does not free the block twice.
		/// </summary>
		private unsafe void DestroyBlob ()
		{
			SClPrivateUserAttributes* blob = m_Blob;
			if (blob != null)
			{
				NativeBlob.DestructUserAttributes (blob);
				NativeBlob.Delete ((void*) blob);
			}
			m_Blob = null;
		}

		/// <summary>
		/// new String(char*) reads characters up to the first null character. A null pointer is
		/// rejected with a plain Exception rather than passed on.
		/// </summary>
		private unsafe String Convertwchar_tToString (char* s)
		{
			if (s == null)
			{
				throw new Exception ("You need to pass a non-null __wchar_t*");
			}
			return new String (s);
		}

		/// <summary>
		/// Replaces the array with LineKeyNumber freshly constructed entries and sets the count to
		/// match. For example, 3 gives a three-entry array, a count of 3 and a return of 3, while
		/// -2 returns -1 and leaves both the array and the count unchanged. Zero gives an empty
		/// array and returns 0.
		/// </summary>
		private int SetLineKeyNumber (int LineKeyNumber)
		{
			int result = -1;
			if (LineKeyNumber >= 0)
			{
				m_LineKeySettings = new CLineKeySetting [LineKeyNumber];
				for (int index = 0; index < LineKeyNumber; index++)
				{
					m_LineKeySettings [index] = new CLineKeySetting ();
				}
				result = LineKeyNumber;
				m_iNumberOfLineKeys = LineKeyNumber;
			}
			return result;
		}

		/// <summary>
		/// Same pattern as SetLineKeyNumber. A non-negative value rebuilds m_UrlKeySettings and
		/// m_iNumberOfUrlKeys, and a negative value returns -1 with no change.
		/// </summary>
		private int SetUrlKeyNumber (int UrlKeyNumber)
		{
			int result = -1;
			if (UrlKeyNumber >= 0)
			{
				m_UrlKeySettings = new CUrlSetting [UrlKeyNumber];
				for (int index = 0; index < UrlKeyNumber; index++)
				{
					m_UrlKeySettings [index] = new CUrlSetting ();
				}
				result = UrlKeyNumber;
				m_iNumberOfUrlKeys = UrlKeyNumber;
			}
			return result;
		}

		/// <summary>
		/// Same pattern for hotkeys. Each of the HotkeyNumber slots gets a new HotKeyStruct.
		/// </summary>
		private int SetHotkeyNumber (int HotkeyNumber)
		{
			int result = -1;
			if (HotkeyNumber >= 0)
			{
				m_HotkeySettings = new HotKeyStruct [HotkeyNumber];
				for (int index = 0; index < HotkeyNumber; index++)
				{
					m_HotkeySettings [index] = new HotKeyStruct ();
				}
				result = HotkeyNumber;
				m_iNumberOfHotkeys = HotkeyNumber;
			}
			return result;
		}

		/// <summary>
		/// Unlike the other Set…Number methods, this one stores and returns the argument even when
		/// it is negative. For example, -1 leaves m_NameKeySettings as it was, sets
		/// m_iNumberOfNameKeys to -1 and returns -1.
		/// </summary>
		private int SetNameKeyNumber (int NameKeyNumber)
		{
			if (NameKeyNumber >= 0)
			{
				m_NameKeySettings = new CNameKeySetting [NameKeyNumber];
				for (int index = 0; index < NameKeyNumber; index++)
				{
					m_NameKeySettings [index] = new CNameKeySetting ();
				}
			}
			m_iNumberOfNameKeys = NameKeyNumber;
			return NameKeyNumber;
		}

		/// <summary>
		/// Same pattern for phone settings. A negative value returns -1 and keeps the current array
		/// and count.
		/// </summary>
		private int SetPhoneSettingsNumber (int PhoneSettingsNumber)
		{
			int result = -1;
			if (PhoneSettingsNumber >= 0)
			{
				m_PhoneSettings = new CPhoneSettings [PhoneSettingsNumber];
				for (int index = 0; index < PhoneSettingsNumber; index++)
				{
					m_PhoneSettings [index] = new CPhoneSettings ();
				}
				result = PhoneSettingsNumber;
				m_iNumberOfPhoneSettings = PhoneSettingsNumber;
			}
			return result;
		}

		/// <summary>
		/// Fills the redirection history with default entries and records the count in the private
		/// m_iNumberOfRedirectionKeys field.
		/// </summary>
		private int SetRedirectionHistoryNumber (int nRedirectionHistoryNumber)
		{
			int result = -1;
			if (nRedirectionHistoryNumber >= 0)
			{
				m_RedirectionHistoryArray = new CHistoryEntry [nRedirectionHistoryNumber];
				for (int index = 0; index < nRedirectionHistoryNumber; index++)
				{
					m_RedirectionHistoryArray [index] = new CHistoryEntry ();
				}
				result = nRedirectionHistoryNumber;
				m_iNumberOfRedirectionKeys = nRedirectionHistoryNumber;
			}
			return result;
		}

		/// <summary>
		/// Same pattern for the ringing sound entries and their private count.
		/// </summary>
		private int SetRingingSoundSettingsNumber (int nRingingSoundSettingsNumber)
		{
			int result = -1;
			if (nRingingSoundSettingsNumber >= 0)
			{
				m_RingingSoundArray = new CRingingSoundSetting [nRingingSoundSettingsNumber];
				for (int index = 0; index < nRingingSoundSettingsNumber; index++)
				{
					m_RingingSoundArray [index] = new CRingingSoundSetting ();
				}
				result = nRingingSoundSettingsNumber;
				m_iNumberOfRingingSoundSettingEntries = nRingingSoundSettingsNumber;
			}
			return result;
		}

		/// <summary>
		/// Same pattern for special relation entries and their private count.
		/// </summary>
		private int SetSpecialRelationNumber (int nSpecialRelationNumber)
		{
			int result = -1;
			if (nSpecialRelationNumber >= 0)
			{
				m_SpecialRelation = new CSpecialRelation [nSpecialRelationNumber];
				for (int index = 0; index < nSpecialRelationNumber; index++)
				{
					m_SpecialRelation [index] = new CSpecialRelation ();
				}
				result = nSpecialRelationNumber;
				m_iNumberOfSpecialRelationEntries = nSpecialRelationNumber;
			}
			return result;
		}

		/// <summary>
		/// SaveSettings runs first, and then the native size query is made on m_Blob and narrowed
		/// to int.
		/// </summary>
		public unsafe int GetSizeOfBLOB ()
		{
			SaveSettings ();
			return (int) NativeBlob.GetUserAttributesSize (m_Blob);
		}

		/// <summary>
		/// The native block is freed only on the disposing path.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			if (disposing)
			{
				DestroyBlob ();
			}
		}

		/// <summary>
		/// SuppressFinalize tells the runtime to skip finalization for this object once it has been
		/// disposed.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}
	}

	/// <summary>
	/// Owns one native attributes block, built and torn down exactly as in UserSettings.
	/// </summary>
	public class Helper : System.IDisposable
	{
		private unsafe SClPrivateUserAttributes* m_PhoneSettingsBlob;

		public Helper (Helper objother)
		{
		}

		public unsafe Helper ()
		{
			// Same allocate-then-construct sequence as in UserSettings. A failed construction
			// deletes the raw memory, and a null allocation leaves the pointer null.
			SClPrivateUserAttributes* memory = (SClPrivateUserAttributes*) NativeBlob.Allocate ((uint) sizeof (SClPrivateUserAttributes));
			bool constructed = false;
			SClPrivateUserAttributes* blob;
			try
			{
				blob = memory != null ? NativeBlob.ConstructUserAttributes (memory) : null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					NativeBlob.Delete ((void*) memory);
				}
			}
			m_PhoneSettingsBlob = blob;
		}

		/// <summary>
		/// Destructs, deletes and then nulls the pointer, so a repeated call does nothing.
		/// </summary>
		private unsafe void DestroyBlob ()
		{
			SClPrivateUserAttributes* blob = m_PhoneSettingsBlob;
			if (blob != null)
			{
				NativeBlob.DestructUserAttributes (blob);
				NativeBlob.Delete ((void*) blob);
			}
			m_PhoneSettingsBlob = null;
		}

		public bool op_Assign (Helper objother)
		{
			return true;
		}

		/// <summary>
		/// Frees the native block only when disposing is true.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			if (disposing)
			{
				DestroyBlob ();
			}
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}
	}
}
