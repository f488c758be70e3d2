/*
 * Wraps the line manager COM class, which hands out the PBX, user and line interfaces. Init
 * returns an IClPBX for a server name. RegisterUser returns an IClUser and a numeric user id that
 * ReleaseUser takes back. GetLine and GetSelectedLine return IClientLine2 objects, which
 * TapiClientLineClass implements. Several calls come in start/stop or register/unregister pairs
 * with matching arguments. Boolean-style flags are passed as int, not bool, so they keep a fixed
 * 4-byte size across the COM boundary.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IpPbxClMgr
{
	[Guid("F8E552B4-4C00-11D3-80BC-00105A653379")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class TapiClientLineMgrClass : IClientLineMgr2, TapiClientLineMgr
	{
		// Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Init([In, MarshalAs(UnmanagedType.BStr)] string ServerName, [MarshalAs(UnmanagedType.Interface)] out IClPBX ppIClPbx);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ReInit([MarshalAs(UnmanagedType.Interface)] out IClPBX ppIClPbx, [MarshalAs(UnmanagedType.Interface)] out IClUser ppIClUser);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetLineManagerType([ComAliasName("IpPbxClMgr.SClLineManagerType")] out SClLineManagerType pLineManagerType);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetTapiLineCount(out int piTapiLineCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetTapiLineInfo([In] int iTapiLine, [MarshalAs(UnmanagedType.BStr)] out string psTapiLineName, out uint pTapiLineId);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RegisterServiceWatchdog([In] uint timeout);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetTapiMSNCount(out int piTapiMsnCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetTapiMSN([In] int iMsnNo, [MarshalAs(UnmanagedType.BStr)] out string psTapiMsn);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RegisterUser([In, MarshalAs(UnmanagedType.BStr)] string PbxUserName, [MarshalAs(UnmanagedType.Interface)] out IClUser ppIClUser, out uint pulUserId, [In, Out] ref uint pMaxUsers, [MarshalAs(UnmanagedType.BStr)] out string pszPBXUser, out uint pNumReturned);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RegisterSecondaryUser([In, MarshalAs(UnmanagedType.BStr)] string PbxUserName, [In, MarshalAs(UnmanagedType.BStr)] string NtUserName, [In, MarshalAs(UnmanagedType.BStr)] string NtPassword, [MarshalAs(UnmanagedType.Interface)] out IClUser ppIClUser, out uint pulUserId);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ReleaseUser([In] uint ulUserId);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetLineCount(out int piLineCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetLine([In] int iLineNumber, [MarshalAs(UnmanagedType.Interface)] out IClientLine2 ppIClientLine);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetAllLines([In] int iSizeOfArray, [MarshalAs(UnmanagedType.Interface)] out IClientLine2 ppIClientLines);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SelectLine([In, MarshalAs(UnmanagedType.Interface)] IClientLine2 pIClientLine, int bAutoHookOff);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SelectLineByNumber([In] int LineNumber, int bAutoHookOff);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSelectedLine([MarshalAs(UnmanagedType.Interface)] out IClientLine2 ppIClientLine, out int piLineNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetStates([In] int iSizeOfArray, [ComAliasName("IpPbxClMgr.CLMgrLineStates")] out CLMgrLineStates piStates);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RegisterMessageTarget([In] uint hWnd, [In] uint dwThreadId);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void UnRegisterMessageTarget([In] uint hWnd, [In] uint dwThreadId);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetCapabilites([ComAliasName("IpPbxClMgr.CLMgrCapabilities")] out CLMgrCapabilities pCapabilities);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PlaySoundFile([In, ComAliasName("IpPbxClMgr.SClDataLocations")] SClDataLocations Location, [In, MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int bPlayLoop, [In] int iLoopInterval, [In] uint dwVolume);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetWaveEndpointLevel([In] uint dwVolume, [In] int bSaveToConfiguration);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetWaveEndpointRingingLevel([In] uint dwVolume, [In] int bSaveToConfiguration);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void StopPlaySoundFile();
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RecordSoundFile([In, ComAliasName("IpPbxClMgr.SClDataLocations")] SClDataLocations Location, [In, MarshalAs(UnmanagedType.BStr)] string sFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void StopRecordSoundFile();
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetVersion([ComAliasName("IpPbxClMgr.CLMGRVERSIONINFO")] out CLMGRVERSIONINFO pdvi);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ReloadLocalSettings();
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SwitchWaveDevices([In] int EnableMicro, [In] int EnableSpeaker);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetWaveDevicesStates(out int MicroEnabled, out int SpeakerEnabled);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsServerUp();
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void EnableNotificationSounds([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetSoundWizardCompatibilityMode([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetGroupNotificationDetails([ComAliasName("IpPbxClMgr.CLMgrGroupNotificationDetails")] out CLMgrGroupNotificationDetails pDetails);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PickupGroupNotificationCall([In] int LineNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetNamekeyStates([In] int iSizeOfArray, [ComAliasName("IpPbxClMgr.CLMgrNameKeyStates")] out CLMgrNameKeyStates piStates);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetNamekeyState([In] int iNameKey, [ComAliasName("IpPbxClMgr.CLMgrNameKeyStates")] out CLMgrNameKeyStates piState);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SendClientShutDownRequest();
	}
}
