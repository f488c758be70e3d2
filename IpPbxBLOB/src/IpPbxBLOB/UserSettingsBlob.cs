/*
 * Moves a user's settings between the managed fields of UserSettings and the native
 * SClPrivateUserAttributes record that m_Blob points to. LoadSettings copies scalars and strings
 * out of the record. For each of eight native lists, it sizes the matching managed array with a
 * Set*Number helper from the list's count and fills the elements by index; the prog-key list
 * nested in each phone setting is handled the same way. SaveSettings goes the other way: it frees
 * and zeroes the record, writes the fields back, and appends a freshly allocated native item for
 * every array element in array order, so a later load sees the same order. LoadString, SaveString
 * and NewItem are the helpers both directions share for strings and allocation.
 */
using System;

namespace IpPbxBLOB
{
	public partial class UserSettings
	{
		// Blob to managed fields: strings where the blob holds one, arrays through the Set*Number helpers.
		protected unsafe void LoadSettings ()
		{
			// Scalars are copied as they stand. Each string goes through LoadString, so a blob
			// string that holds no text leaves the managed field at its current value rather than
			// clearing it.
			SClPrivateUserAttributes* blob = m_Blob;
			m_sDefaultForwardImmediatelyDialNumber = LoadString (&blob->m_sDefaultForwardImmediatelyDialNumber, m_sDefaultForwardImmediatelyDialNumber);
			m_sTemporaryForwardImmediatelyDialNumber = LoadString (&blob->m_sTemporaryForwardImmediatelyDialNumber, m_sTemporaryForwardImmediatelyDialNumber);
			m_sForwardDelayedDialnumber = LoadString (&blob->m_sForwardDelayedDialnumber, m_sForwardDelayedDialnumber);
			m_sForwardOnBusyDialnumber = LoadString (&blob->m_sForwardOnBusyDialnumber, m_sForwardOnBusyDialnumber);
			m_szRecordedCallsFolder = LoadString (&blob->m_szRecordedCallsFolder, m_szRecordedCallsFolder);
			m_szSkinName = LoadString (&blob->m_szSkinName, m_szSkinName);
			m_szRingingSoundInternal = LoadString (&blob->m_szRingingSoundInternal, m_szRingingSoundInternal);
			m_szRingingSoundExternal = LoadString (&blob->m_szRingingSoundExternal, m_szRingingSoundExternal);
			m_bPhoneControl = blob->m_bPhoneControl;
			m_bDefaultForwardImmediately = blob->m_bDefaultForwardImmediately;
			m_bDefaultForwardImmediatelyToVoicemail = blob->m_bDefaultForwardImmediatelyToVoicemail;
			m_bTemporaryForwardImmediately = blob->m_bTemporaryForwardImmediately;
			m_bTemporaryForwardImmediatelyToVoicemail = blob->m_bTemporaryForwardImmediatelyToVoicemail;
			m_bForwardDelayed = blob->m_bForwardDelayed;
			m_iForwardDelayedTimeout = blob->m_iForwardDelayedTimeout;
			m_bForwardDelayedToVoicemail = blob->m_bForwardDelayedToVoicemail;
			m_bForwardOnBusy = blob->m_bForwardOnBusy;
			m_bForwardOnBusyToVoicemail = blob->m_bForwardOnBusyToVoicemail;
			m_bRecordingEnabled = blob->m_bRecordingEnabled;
			m_bRecordAllCalls = blob->m_bRecordAllCalls;
			m_bStoreCallbackToSeparateFile = blob->m_bStoreCallbackToSeparateFile;
			m_bAppSharingAllowed = blob->m_bAppSharingAllowed;
			m_bAppSharingEnabled = blob->m_bAppSharingEnabled;
			m_bUseVanityNumbers = blob->m_bUseVanityNumbers;
			m_bEditSkinModeAllowed = blob->m_bEditSkinModeAllowed;
			m_bSkinChangeAllowed = blob->m_bSkinChangeAllowed;
			m_bMaximizeOnSecondCall = blob->m_bMaximizeOnSecondCall;
			m_bDontShowEnterEditDlg = blob->m_bDontShowEnterEditDlg;
			m_bMinimizeToTrayIcon = blob->m_bMinimizeToTrayIcon;
			m_bCallNotificationInTray = blob->m_bCallNotificationInTray;
			m_bMinimizeWhenInactive = blob->m_bMinimizeWhenInactive;
			m_bAlwaysOnTop = blob->m_bAlwaysOnTop;
			m_bPopUpOnIncomingCall = blob->m_bPopUpOnIncomingCall;
			m_bPopUpWhenActive = blob->m_bPopUpWhenActive;
			m_bAcceptCallsWithReturn = blob->m_bAcceptCallsWithReturn;
			m_bEnableNumLock = blob->m_bEnableNumLock;
			m_bTransferViaHookOn = blob->m_bTransferViaHookOn;
			m_iDefaultCheckVoicemail = blob->m_iDefaultCheckVoicemail;
			m_iRingingInternalInterval = blob->m_iRingingInternalInterval;
			m_iRingingExternalInterval = blob->m_iRingingExternalInterval;
			m_iRingingInternalLevel = blob->m_iRingingInternalLevel;
			m_iRingingExternalLevel = blob->m_iRingingExternalLevel;
			m_bSignalGroupNotificationCall = blob->m_bSignalGroupNotificationCall;
			m_bEnableKnockingSound = blob->m_bEnableKnockingSound;
			m_iCtiRingingMode = blob->m_iCtiRingingMode;
			m_bUsePhoneHeadset = blob->m_bUsePhoneHeadset;
			m_bEnableCallRoutingManager = blob->m_bEnableCallRoutingManager;
			m_bEnableGraphicalScriptEditor = blob->m_bEnableGraphicalScriptEditor;
			m_bEnableMobileExtensionUse = blob->m_bEnableMobileExtensionUse;
			m_bEnableLocalSettings = blob->m_bEnableLocalSettings;
			m_bEnableSoundWizard = blob->m_bEnableSoundWizard;
			m_bEnableUserProfile = blob->m_bEnableUserProfile;
			m_bEnableForwardings = blob->m_bEnableForwardings;
			m_CtiMasterLastIP = blob->m_CtiMasterLastIP;
			m_CtiSlaveLastIP = blob->m_CtiSlaveLastIP;
			m_bAlwaysAutoredial = blob->m_bAlwaysAutoredial;
			m_iAutoredialTimeout = blob->m_iAutoredialTimeout;
			m_bEnableEditGlobalPhonebook = blob->m_bEnableEditGlobalPhonebook;
			m_iCallerListState = blob->m_iCallerListState;
			// The blob keeps timestamps as tick counts, the Ticks that SaveSettings writes, so a
			// stored 0 loads as DateTime.MinValue. The DateTimeKind is not stored and loads as
			// Unspecified. A tick count outside the DateTime range makes the constructor throw
			// ArgumentOutOfRangeException.
			m_LatestCallerTimeStamp = new DateTime (blob->m_LatestCallerTimeStamp);
			m_LatestCallbackRequestTimeStamp = new DateTime (blob->m_LatestCallbackRequestTimeStamp);
			// Every list loads the same way. The native count, the int at byte 12 of the list,
			// sizes the managed array; the loop then runs to the array's Length and writes into
			// the elements already there. ListItem reads the list's address block without a bounds
			// check, so the helper must leave no more than ListCount elements, none of them null.
			SetLineKeyNumber (NativeBlob.ListCount (&blob->m_LineKeySettings));
			for (int index = 0; index < m_LineKeySettings.Length; index++)
			{
				SClLineKeySetting* item = (SClLineKeySetting*) NativeBlob.ListItem (&blob->m_LineKeySettings, index);
				CLineKeySetting setting = m_LineKeySettings [index];
				setting.ExtensionOutGoing = LoadString (&item->m_szExtensionOutgoing, setting.ExtensionOutGoing);
				setting.ExtensionInComing = LoadString (&item->m_szExtensionIncoming, setting.ExtensionInComing);
				setting.ExtOutByAdmin = item->m_bExtOutByAdmin;
				setting.HideDialNumber = item->m_bHideDialnumber;
				setting.Title = LoadString (&item->m_szTitle, setting.Title);
				setting.EnableWrapUpTime = item->m_bEnableWrapUpTime;
				setting.WrapUpTimeout = item->m_iWrapUpTimeout;
				setting.LineDisabled = item->m_bLineDisabled;
			}
			SetNameKeyNumber (NativeBlob.ListCount (&blob->m_NameKeySettings));
			for (int index = 0; index < m_NameKeySettings.Length; index++)
			{
				SClNameKeySetting* item = (SClNameKeySetting*) NativeBlob.ListItem (&blob->m_NameKeySettings, index);
				CNameKeySetting setting = m_NameKeySettings [index];
				setting.DialNumber = LoadString (&item->m_szDialnumber, setting.DialNumber);
				setting.DeleteBeforeDial = item->m_bDeleteBeforeDial;
				setting.DialImmdediately = item->m_bDialImmediately;
				setting.DirectCall = item->m_bDirectCall;
				setting.Title = LoadString (&item->m_szTitle, setting.Title);
				setting.UserBitmap = LoadString (&item->m_szUserBitmap, setting.UserBitmap);
				// The native modifier flags are ints. Any nonzero value, for example 2, loads as
				// true, and SaveSettings writes it back as 1.
				setting.Ctrl = item->m_bCtrl != 0;
				setting.Shift = item->m_bShift != 0;
				setting.Alt = item->m_bAlt != 0;
				setting.Key = item->m_uKey;
				setting.ScanCode = item->m_ScanCode;
				setting.Command = item->m_iCommand;
			}
			SetRedirectionHistoryNumber (NativeBlob.ListCount (&blob->m_RedirectionHistory));
			for (int index = 0; index < m_RedirectionHistoryArray.Length; index++)
			{
				SClHistoryEntry* item = (SClHistoryEntry*) NativeBlob.ListItem (&blob->m_RedirectionHistory, index);
				CHistoryEntry setting = m_RedirectionHistoryArray [index];
				setting.DialNumber = LoadString (&item->m_szDialnumber, setting.DialNumber);
			}
			SetUrlKeyNumber (NativeBlob.ListCount (&blob->m_UrlKeySettings));
			for (int index = 0; index < m_UrlKeySettings.Length; index++)
			{
				SClUrlSetting* item = (SClUrlSetting*) NativeBlob.ListItem (&blob->m_UrlKeySettings, index);
				CUrlSetting setting = m_UrlKeySettings [index];
				setting.CommandLine = LoadString (&item->m_szCommandLine, setting.CommandLine);
				setting.CurrentDirectory = LoadString (&item->m_szCurrentDirectory, setting.CurrentDirectory);
				setting.Title = LoadString (&item->m_szTitle, setting.Title);
				setting.UserBitmap = LoadString (&item->m_szUserBitmap, setting.UserBitmap);
			}
			SetHotkeyNumber (NativeBlob.ListCount (&blob->m_HotkeySettings));
			for (int index = 0; index < m_HotkeySettings.Length; index++)
			{
				SClHotKeyStruct* item = (SClHotKeyStruct*) NativeBlob.ListItem (&blob->m_HotkeySettings, index);
				HotKeyStruct setting = m_HotkeySettings [index];
				// The hot key modifier flags are copied without the != 0 conversion that the name
				// keys use.
				setting.Ctrl = item->m_bCtrl;
				setting.Shift = item->m_bShift;
				setting.Alt = item->m_bAlt;
				setting.Key = item->m_uKey;
				setting.ScanCode = item->m_ScanCode;
				setting.Command = item->m_iCommand;
			}
			SetPhoneSettingsNumber (NativeBlob.ListCount (&blob->m_PhoneSettings));
			for (int index = 0; index < m_PhoneSettings.Length; index++)
			{
				SClPhoneSettings* item = (SClPhoneSettings*) NativeBlob.ListItem (&blob->m_PhoneSettings, index);
				CPhoneSettings setting = m_PhoneSettings [index];
				// This phone setting's prog-key array is sized from its nested native list before
				// the loop below walks setting.m_ProgKeySettings, the same size-then-fill order as
				// the outer lists.
				setting.SetProgKeyNumber (NativeBlob.ListCount (&item->m_ProgKeySettings));
				setting.PhoneType = LoadString (&item->m_sPhoneType, setting.PhoneType);
				// NumberOfProgKeys is a separate stored int, not the nested list's length. A phone
				// with 3 prog-key records and m_iNumberOfProgKeys of 12 loads and saves both
				// values unchanged.
				setting.NumberOfProgKeys = item->m_iNumberOfProgKeys;
				setting.RingingToneInternal = item->m_iRingingToneInternal;
				setting.VolumeOfRingingToneInternal = item->m_iVolumeOfRingingToneInternal;
				setting.RingingToneExternal = item->m_iRingingToneExternal;
				setting.VolumeOfRingingToneExternal = item->m_iVolumeOfRingingToneExternal;
				setting.VolumeOfHandsfreeSpeaker = item->m_iVolumeOfHandsfreeSpeaker;
				setting.VolumeOfHandsetSpeaker = item->m_iVolumeOfHandsetSpeaker;
				setting.VolumeOfHeadsetSpeaker = item->m_iVolumeOfHeadsetSpeaker;
				setting.VolumeOfHandsfreeMicrophone = item->m_iVolumeOfHandsfreeMicrophone;
				setting.SelfLabelingFlags = item->m_dwSelfLabelingFlags;
				for (int progKeyIndex = 0; progKeyIndex < setting.m_ProgKeySettings.Length; progKeyIndex++)
				{
					SClProgKeySetting* progKeyItem = (SClProgKeySetting*) NativeBlob.ListItem (&item->m_ProgKeySettings, progKeyIndex);
					// CProgKeySetting is a class, so the three assignments below update the array
					// element in place.
					CProgKeySetting progKey = setting.m_ProgKeySettings [progKeyIndex];
					progKey.KeyNumber = progKeyItem->m_iKeyNumber;
					progKey.KeyFunction = progKeyItem->m_iKeyFunction;
					progKey.KeyParameter = progKeyItem->m_iKeyParameter;
				}
			}
			SetSpecialRelationNumber (NativeBlob.ListCount (&blob->m_SpecialRelation));
			for (int index = 0; index < m_SpecialRelation.Length; index++)
			{
				SClSpecialRelation* item = (SClSpecialRelation*) NativeBlob.ListItem (&blob->m_SpecialRelation, index);
				CSpecialRelation setting = m_SpecialRelation [index];
				setting.PartnerUserId = item->m_dwPartnerUserId;
				setting.RelationType = item->m_RelationType;
			}
			SetRingingSoundSettingsNumber (NativeBlob.ListCount (&blob->m_RingingSounds));
			for (int index = 0; index < m_RingingSoundArray.Length; index++)
			{
				SClRingingSoundSetting* item = (SClRingingSoundSetting*) NativeBlob.ListItem (&blob->m_RingingSounds, index);
				CRingingSoundSetting setting = m_RingingSoundArray [index];
				setting.Name = LoadString (&item->m_sName, setting.Name);
				setting.Number = LoadString (&item->m_sNumber, setting.Number);
				setting.FileName = LoadString (&item->m_sFilename, setting.FileName);
				// RingingInterval and the endpoint level are copied as plain values;
				// SWWaveEndpoingRingingLevel is the managed side of
				// m_dwSWWaveEndpointRingingLevel.
				setting.RingingInterval = item->m_RingingInterval;
				setting.SWWaveEndpoingRingingLevel = item->m_dwSWWaveEndpointRingingLevel;
			}
		}

		// Managed fields to blob: the elements of the last save are freed, then every array element
		// is allocated anew.
		protected unsafe void SaveSettings ()
		{
			// Destruct must run before construct. Destruction follows the string and list
			// addresses in the record to free the strings and every list element, and construction
			// then sets the whole record to default. In the other order those addresses would
			// already be zero and the old memory would stay allocated. Any field not written below
			// keeps the zero that construction gave it.
			SClPrivateUserAttributes* blob = m_Blob;
			NativeBlob.DestructUserAttributes (blob);
			NativeBlob.ConstructUserAttributes (blob);
			// SaveString stores a native copy of each managed string. A null managed string leaves
			// the blob string empty, and a later LoadString then keeps whatever value the field
			// has at that time.
			SaveString (&blob->m_sDefaultForwardImmediatelyDialNumber, m_sDefaultForwardImmediatelyDialNumber);
			SaveString (&blob->m_sTemporaryForwardImmediatelyDialNumber, m_sTemporaryForwardImmediatelyDialNumber);
			SaveString (&blob->m_sForwardDelayedDialnumber, m_sForwardDelayedDialnumber);
			SaveString (&blob->m_sForwardOnBusyDialnumber, m_sForwardOnBusyDialnumber);
			SaveString (&blob->m_szRecordedCallsFolder, m_szRecordedCallsFolder);
			SaveString (&blob->m_szSkinName, m_szSkinName);
			SaveString (&blob->m_szRingingSoundInternal, m_szRingingSoundInternal);
			SaveString (&blob->m_szRingingSoundExternal, m_szRingingSoundExternal);
			blob->m_bPhoneControl = m_bPhoneControl;
			blob->m_bDefaultForwardImmediately = m_bDefaultForwardImmediately;
			blob->m_bDefaultForwardImmediatelyToVoicemail = m_bDefaultForwardImmediatelyToVoicemail;
			blob->m_bTemporaryForwardImmediately = m_bTemporaryForwardImmediately;
			blob->m_bTemporaryForwardImmediatelyToVoicemail = m_bTemporaryForwardImmediatelyToVoicemail;
			blob->m_bForwardDelayed = m_bForwardDelayed;
			blob->m_iForwardDelayedTimeout = m_iForwardDelayedTimeout;
			blob->m_bForwardDelayedToVoicemail = m_bForwardDelayedToVoicemail;
			blob->m_bForwardOnBusy = m_bForwardOnBusy;
			blob->m_bForwardOnBusyToVoicemail = m_bForwardOnBusyToVoicemail;
			blob->m_bRecordingEnabled = m_bRecordingEnabled;
			blob->m_bRecordAllCalls = m_bRecordAllCalls;
			blob->m_bStoreCallbackToSeparateFile = m_bStoreCallbackToSeparateFile;
			blob->m_bAppSharingAllowed = m_bAppSharingAllowed;
			blob->m_bAppSharingEnabled = m_bAppSharingEnabled;
			blob->m_bUseVanityNumbers = m_bUseVanityNumbers;
			blob->m_bEditSkinModeAllowed = m_bEditSkinModeAllowed;
			blob->m_bSkinChangeAllowed = m_bSkinChangeAllowed;
			blob->m_bMaximizeOnSecondCall = m_bMaximizeOnSecondCall;
			blob->m_bDontShowEnterEditDlg = m_bDontShowEnterEditDlg;
			blob->m_bMinimizeToTrayIcon = m_bMinimizeToTrayIcon;
			blob->m_bCallNotificationInTray = m_bCallNotificationInTray;
			blob->m_bMinimizeWhenInactive = m_bMinimizeWhenInactive;
			blob->m_bAlwaysOnTop = m_bAlwaysOnTop;
			blob->m_bPopUpOnIncomingCall = m_bPopUpOnIncomingCall;
			blob->m_bPopUpWhenActive = m_bPopUpWhenActive;
			blob->m_bAcceptCallsWithReturn = m_bAcceptCallsWithReturn;
			blob->m_bEnableNumLock = m_bEnableNumLock;
			blob->m_bTransferViaHookOn = m_bTransferViaHookOn;
			blob->m_iDefaultCheckVoicemail = m_iDefaultCheckVoicemail;
			blob->m_iRingingInternalInterval = m_iRingingInternalInterval;
			blob->m_iRingingExternalInterval = m_iRingingExternalInterval;
			blob->m_iRingingInternalLevel = m_iRingingInternalLevel;
			blob->m_iRingingExternalLevel = m_iRingingExternalLevel;
			blob->m_bSignalGroupNotificationCall = m_bSignalGroupNotificationCall;
			blob->m_bEnableKnockingSound = m_bEnableKnockingSound;
			blob->m_iCtiRingingMode = m_iCtiRingingMode;
			blob->m_bUsePhoneHeadset = m_bUsePhoneHeadset;
			blob->m_bEnableCallRoutingManager = m_bEnableCallRoutingManager;
			blob->m_bEnableGraphicalScriptEditor = m_bEnableGraphicalScriptEditor;
			blob->m_bEnableMobileExtensionUse = m_bEnableMobileExtensionUse;
			blob->m_bEnableLocalSettings = m_bEnableLocalSettings;
			blob->m_bEnableSoundWizard = m_bEnableSoundWizard;
			blob->m_bEnableUserProfile = m_bEnableUserProfile;
			blob->m_bEnableForwardings = m_bEnableForwardings;
			blob->m_CtiMasterLastIP = m_CtiMasterLastIP;
			blob->m_CtiSlaveLastIP = m_CtiSlaveLastIP;
			blob->m_bAlwaysAutoredial = m_bAlwaysAutoredial;
			blob->m_iAutoredialTimeout = m_iAutoredialTimeout;
			blob->m_bEnableEditGlobalPhonebook = m_bEnableEditGlobalPhonebook;
			blob->m_iCallerListState = m_iCallerListState;
			// Stored as the tick count, the inverse of new DateTime(ticks) in LoadSettings; the
			// DateTimeKind is dropped.
			blob->m_LatestCallerTimeStamp = m_LatestCallerTimeStamp.Ticks;
			blob->m_LatestCallbackRequestTimeStamp = m_LatestCallbackRequestTimeStamp.Ticks;
			// Each list is rebuilt from its array. NewItem allocates a zeroed record and the
			// fields are written into it. ListAdd then appends the record's address, copying the
			// block into a new one of count + 1 slots and updating the byte and element counts.
			// Three line keys, for example, end as a list with count 3, block size 12 and the
			// records in array order.
			foreach (CLineKeySetting setting in m_LineKeySettings)
			{
				SClLineKeySetting* item = NewItem<SClLineKeySetting> ();
				SaveString (&item->m_szExtensionOutgoing, setting.ExtensionOutGoing);
				SaveString (&item->m_szExtensionIncoming, setting.ExtensionInComing);
				item->m_bExtOutByAdmin = setting.ExtOutByAdmin;
				item->m_bHideDialnumber = setting.HideDialNumber;
				SaveString (&item->m_szTitle, setting.Title);
				item->m_bEnableWrapUpTime = setting.EnableWrapUpTime;
				item->m_iWrapUpTimeout = setting.WrapUpTimeout;
				item->m_bLineDisabled = setting.LineDisabled;
				NativeBlob.ListAdd (&blob->m_LineKeySettings, item);
			}
			foreach (CNameKeySetting setting in m_NameKeySettings)
			{
				SClNameKeySetting* item = NewItem<SClNameKeySetting> ();
				SaveString (&item->m_szDialnumber, setting.DialNumber);
				item->m_bDeleteBeforeDial = setting.DeleteBeforeDial;
				item->m_bDialImmediately = setting.DialImmdediately;
				item->m_bDirectCall = setting.DirectCall;
				SaveString (&item->m_szTitle, setting.Title);
				SaveString (&item->m_szUserBitmap, setting.UserBitmap);
				// Booleans go back as the ints 1 or 0, the form LoadSettings tests with != 0.
				item->m_bCtrl = setting.Ctrl ? 1 : 0;
				item->m_bShift = setting.Shift ? 1 : 0;
				item->m_bAlt = setting.Alt ? 1 : 0;
				item->m_uKey = setting.Key;
				item->m_ScanCode = setting.ScanCode;
				item->m_iCommand = setting.Command;
				NativeBlob.ListAdd (&blob->m_NameKeySettings, item);
			}
			foreach (CHistoryEntry setting in m_RedirectionHistoryArray)
			{
				SClHistoryEntry* item = NewItem<SClHistoryEntry> ();
				SaveString (&item->m_szDialnumber, setting.DialNumber);
				NativeBlob.ListAdd (&blob->m_RedirectionHistory, item);
			}
			foreach (CUrlSetting setting in m_UrlKeySettings)
			{
				SClUrlSetting* item = NewItem<SClUrlSetting> ();
				SaveString (&item->m_szCommandLine, setting.CommandLine);
				SaveString (&item->m_szCurrentDirectory, setting.CurrentDirectory);
				SaveString (&item->m_szTitle, setting.Title);
				SaveString (&item->m_szUserBitmap, setting.UserBitmap);
				NativeBlob.ListAdd (&blob->m_UrlKeySettings, item);
			}
			foreach (HotKeyStruct setting in m_HotkeySettings)
			{
				SClHotKeyStruct* item = NewItem<SClHotKeyStruct> ();
				item->m_bCtrl = setting.Ctrl;
				item->m_bShift = setting.Shift;
				item->m_bAlt = setting.Alt;
				item->m_uKey = setting.Key;
				item->m_ScanCode = setting.ScanCode;
				item->m_iCommand = setting.Command;
				NativeBlob.ListAdd (&blob->m_HotkeySettings, item);
			}
			foreach (CPhoneSettings setting in m_PhoneSettings)
			{
				// The zeroed record starts with an empty prog-key list, so the inner loop's
				// ListAdd calls build that list from nothing.
				SClPhoneSettings* item = NewItem<SClPhoneSettings> ();
				SaveString (&item->m_sPhoneType, setting.PhoneType);
				item->m_iNumberOfProgKeys = setting.NumberOfProgKeys;
				item->m_iRingingToneInternal = setting.RingingToneInternal;
				item->m_iVolumeOfRingingToneInternal = setting.VolumeOfRingingToneInternal;
				item->m_iRingingToneExternal = setting.RingingToneExternal;
				item->m_iVolumeOfRingingToneExternal = setting.VolumeOfRingingToneExternal;
				item->m_iVolumeOfHandsfreeSpeaker = setting.VolumeOfHandsfreeSpeaker;
				item->m_iVolumeOfHandsetSpeaker = setting.VolumeOfHandsetSpeaker;
				item->m_iVolumeOfHeadsetSpeaker = setting.VolumeOfHeadsetSpeaker;
				item->m_iVolumeOfHandsfreeMicrophone = setting.VolumeOfHandsfreeMicrophone;
				item->m_dwSelfLabelingFlags = setting.SelfLabelingFlags;
				// Every prog key becomes its own allocated SClProgKeySetting, appended to this
				// phone record's list in array order, so index i here is index i when loading.
				foreach (CProgKeySetting progKey in setting.m_ProgKeySettings)
				{
					SClProgKeySetting* progKeyItem = NewItem<SClProgKeySetting> ();
					progKeyItem->m_iKeyNumber = progKey.KeyNumber;
					progKeyItem->m_iKeyFunction = progKey.KeyFunction;
					progKeyItem->m_iKeyParameter = progKey.KeyParameter;
					NativeBlob.ListAdd (&item->m_ProgKeySettings, progKeyItem);
				}
				// The phone record joins the blob's list only after its prog keys are in place.
				// DestroyPrivateUserAttributes later frees those prog keys together with the phone
				// record.
				NativeBlob.ListAdd (&blob->m_PhoneSettings, item);
			}
			foreach (CSpecialRelation setting in m_SpecialRelation)
			{
				SClSpecialRelation* item = NewItem<SClSpecialRelation> ();
				item->m_dwPartnerUserId = setting.PartnerUserId;
				item->m_RelationType = setting.RelationType;
				NativeBlob.ListAdd (&blob->m_SpecialRelation, item);
			}
			foreach (CRingingSoundSetting setting in m_RingingSoundArray)
			{
				// Each ringing sound record gets its own native copies of its three strings from
				// SaveString, independent of the managed strings.
				SClRingingSoundSetting* item = NewItem<SClRingingSoundSetting> ();
				SaveString (&item->m_sName, setting.Name);
				SaveString (&item->m_sNumber, setting.Number);
				SaveString (&item->m_sFilename, setting.FileName);
				item->m_RingingInterval = setting.RingingInterval;
				item->m_dwSWWaveEndpointRingingLevel = setting.SWWaveEndpoingRingingLevel;
				NativeBlob.ListAdd (&blob->m_RingingSounds, item);
			}
		}

		private unsafe String LoadString (SClWString* s, String current)
		{
			// GetWStringPointer yields the native string's text pointer. When it is null the
			// string holds nothing and current is returned unchanged; otherwise the text is
			// converted to a new managed string. For example, a title saved as null loads as the
			// element's existing title.
			char* p = NativeBlob.GetWStringPointer (s);
			return p != null ? Convertwchar_tToString (p) : current;
		}

		private static unsafe void SaveString (SClWString* s, String value)
		{
			// fixed pins value only while SetWString runs. SetWString copies RequiredStringSize
			// bytes into newly allocated memory, so the blob never points into the managed string.
			// A null value gives a null pointer, and SetWString then clears the old text and
			// stores no string.
			fixed (char* p = value)
			{
				NativeBlob.SetWString (s, p);
			}
		}

		private static unsafe T* NewItem<T> () where T : unmanaged
		{
			// Allocate returns raw memory of sizeof(T) bytes. Overwriting it with default(T) sets
			// every string address, list block address and count to zero, so SaveString and
			// ListAdd start from an empty string and an empty list instead of whatever bytes the
			// allocation held.
			T* item = (T*) NativeBlob.Allocate ((uint) sizeof (T));
			*item = default (T);
			return item;
		}
	}
}
