#pragma warning disable 108
#pragma warning disable 114

namespace IpPbxClMgr
{
	using System.Runtime.CompilerServices;
	using global::System;
	
	
	/// <summary>
	/// ComImport with InterfaceType value 1 (IUnknown-based) means the runtime binds each method by
	/// its slot position in declaration order, not by name. Reordering, inserting or deleting a
	/// member shifts every later slot and sends calls to the wrong native method. Casting a COM
	/// object to this interface makes the runtime query for the GUID below.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("F8E552F6-4C00-11D3-80BC-00105A653379")]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
	public interface IClientLineMgr2
	{
		
		/// <summary>
		/// Each member is InternalCall without PreserveSig, so the runtime performs the COM call
		/// and throws an exception for a failing HRESULT; callers see only the out parameters. The
		/// server name is passed as a BSTR, and the returned IClPBX arrives wrapped as a runtime
		/// callable wrapper.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Init(
						[global::System.Runtime.InteropServices.InAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerName, 
						[global::System.Runtime.InteropServices.OutAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IClPBX ppIClPbx);
		
		/// <summary>
		/// Both outputs are produced by one call, yielding a fresh IClPBX and IClUser pair instead
		/// of taking a server name as Init does.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ReInit(
						[global::System.Runtime.InteropServices.OutAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IClPBX ppIClPbx, 
						[global::System.Runtime.InteropServices.OutAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IClUser ppIClUser);
		
		/// <summary>
		/// ComAliasName only records the type-library alias of the enum; it does not change how the
		/// value is marshalled.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetLineManagerType(
						[global::System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.SClLineManagerType")] out SClLineManagerType pLineManagerType);
		
		/// <summary>
		/// Returns the count through an out int.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetTapiLineCount(out int piTapiLineCount);
		
		/// <summary>
		/// The line index goes in by value; the name comes back as a BSTR that the marshaller
		/// copies into a managed string, and the id comes back as a uint.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetTapiLineInfo(
						[global::System.Runtime.InteropServices.InAttribute()] int iTapiLine, 
						[global::System.Runtime.InteropServices.OutAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string psTapiLineName, out uint pTapiLineId);
		
		/// <summary>
		/// The timeout is passed as an unsigned 32-bit value, so negative values cannot be
		/// expressed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RegisterServiceWatchdog([global::System.Runtime.InteropServices.InAttribute()] uint timeout);
		
		/// <summary>
		/// Reports a count through an out int, the same way as GetTapiLineCount.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetTapiMSNCount(out int piTapiMsnCount);
		
		/// <summary>
		/// The index goes in by value and the result comes back as a BSTR converted to a managed
		/// string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetTapiMSN(
						[global::System.Runtime.InteropServices.InAttribute()] int iMsnNo, 
						[global::System.Runtime.InteropServices.OutAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string psTapiMsn);
		
		/// <summary>
		/// pMaxUsers is in/out: the caller's value is sent and the callee may overwrite it, so it
		/// must be initialised before the call. The other outputs are a user interface, a numeric
		/// user id, a string and a count, all filled on return.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RegisterUser(
						[global::System.Runtime.InteropServices.InAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PbxUserName, 
						[global::System.Runtime.InteropServices.OutAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IClUser ppIClUser, out uint pulUserId, 
						[global::System.Runtime.InteropServices.InAttribute()]
						[global::System.Runtime.InteropServices.OutAttribute()] ref uint pMaxUsers, 
						[global::System.Runtime.InteropServices.OutAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pszPBXUser, out uint pNumReturned);
		
		/// <summary>
		/// Takes three BSTR inputs, one naming the user and two holding Windows account
		/// credentials, and returns the same kind of IClUser and id that RegisterUser does.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RegisterSecondaryUser(
						[global::System.Runtime.InteropServices.InAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PbxUserName, 
						[global::System.Runtime.InteropServices.InAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string NtUserName, 
						[global::System.Runtime.InteropServices.InAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string NtPassword, 
						[global::System.Runtime.InteropServices.OutAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IClUser ppIClUser, out uint pulUserId);
		
		/// <summary>
		/// Takes the same uint id type that RegisterUser and RegisterSecondaryUser return.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ReleaseUser([global::System.Runtime.InteropServices.InAttribute()] uint ulUserId);
		
		/// <summary>
		/// The line count comes back through an out int.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetLineCount(out int piLineCount);
		
		/// <summary>
		/// Selects one line by its integer index and returns it as an IClientLine2 wrapper.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetLine(
						[global::System.Runtime.InteropServices.InAttribute()] int iLineNumber, 
						[global::System.Runtime.InteropServices.OutAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IClientLine2 ppIClientLine);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetAllLines(
						[global::System.Runtime.InteropServices.InAttribute()] int iSizeOfArray, 
						[global::System.Runtime.InteropServices.OutAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IClientLine2 ppIClientLines);
		
		/// <summary>
		/// bAutoHookOff is a plain 32-bit int rather than bool, so no bool conversion happens and
		/// the callee reads the raw value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SelectLine(
						[global::System.Runtime.InteropServices.InAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IClientLine2 pIClientLine, int bAutoHookOff);
		
		/// <summary>
		/// Same effect as SelectLine, but the line is named by its integer number instead of an
		/// interface reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SelectLineByNumber([global::System.Runtime.InteropServices.InAttribute()] int LineNumber, int bAutoHookOff);
		
		/// <summary>
		/// Returns the selected line both as an interface and as its line number in a single call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetSelectedLine(
						[global::System.Runtime.InteropServices.OutAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IClientLine2 ppIClientLine, out int piLineNumber);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetStates(
						[global::System.Runtime.InteropServices.InAttribute()] int iSizeOfArray, 
						[global::System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrLineStates")] out CLMgrLineStates piStates);
		
		/// <summary>
		/// Both the window handle and the thread id are passed as unsigned 32-bit values.
		/// UnRegisterMessageTarget takes the same pair of arguments.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RegisterMessageTarget([global::System.Runtime.InteropServices.InAttribute()] uint hWnd, [global::System.Runtime.InteropServices.InAttribute()] uint dwThreadId);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UnRegisterMessageTarget([global::System.Runtime.InteropServices.InAttribute()] uint hWnd, [global::System.Runtime.InteropServices.InAttribute()] uint dwThreadId);
		
		/// <summary>
		/// The capabilities come back as an out value of the aliased CLMgrCapabilities type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetCapabilites(
						[global::System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrCapabilities")] out CLMgrCapabilities pCapabilities);
		
		/// <summary>
		/// The file name goes as a BSTR, and bPlayLoop, iLoopInterval and dwVolume go by value as
		/// 32-bit integers. The location enum picks which data location the name is resolved
		/// against.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PlaySoundFile(
						[global::System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.SClDataLocations")] [global::System.Runtime.InteropServices.InAttribute()] SClDataLocations Location, 
						[global::System.Runtime.InteropServices.InAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName, 
						[global::System.Runtime.InteropServices.InAttribute()] int bPlayLoop, 
						[global::System.Runtime.InteropServices.InAttribute()] int iLoopInterval, 
						[global::System.Runtime.InteropServices.InAttribute()] uint dwVolume);
		
		/// <summary>
		/// bSaveToConfiguration is an int flag. The ringing variant below takes the same pair of
		/// arguments.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetWaveEndpointLevel([global::System.Runtime.InteropServices.InAttribute()] uint dwVolume, [global::System.Runtime.InteropServices.InAttribute()] int bSaveToConfiguration);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetWaveEndpointRingingLevel([global::System.Runtime.InteropServices.InAttribute()] uint dwVolume, [global::System.Runtime.InteropServices.InAttribute()] int bSaveToConfiguration);
		
		/// <summary>
		/// Takes no arguments, so it cannot name which playback to stop.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void StopPlaySoundFile();
		
		/// <summary>
		/// Uses the same location enum and BSTR file name as PlaySoundFile, but has no loop or
		/// volume arguments.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RecordSoundFile(
						[global::System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.SClDataLocations")] [global::System.Runtime.InteropServices.InAttribute()] SClDataLocations Location, 
						[global::System.Runtime.InteropServices.InAttribute()]
						[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void StopRecordSoundFile();
		
		/// <summary>
		/// The version data comes back as an out value of the aliased CLMGRVERSIONINFO type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetVersion(
						[global::System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMGRVERSIONINFO")] out CLMGRVERSIONINFO pdvi);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ReloadLocalSettings();
		
		/// <summary>
		/// EnableMicro and EnableSpeaker are set in one call as two ints. GetWaveDevicesStates
		/// reads back the matching pair.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SwitchWaveDevices([global::System.Runtime.InteropServices.InAttribute()] int EnableMicro, [global::System.Runtime.InteropServices.InAttribute()] int EnableSpeaker);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetWaveDevicesStates(out int MicroEnabled, out int SpeakerEnabled);
		
		/// <summary>
		/// Returns void, so the managed caller learns the outcome only from whether the call
		/// throws.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void IsServerUp();
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void EnableNotificationSounds([global::System.Runtime.InteropServices.InAttribute()] int bEnable);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetSoundWizardCompatibilityMode([global::System.Runtime.InteropServices.InAttribute()] int bEnable);
		
		/// <summary>
		/// The group notification details come back as an out value of the aliased type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetGroupNotificationDetails(
						[global::System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrGroupNotificationDetails")] out CLMgrGroupNotificationDetails pDetails);
		
		/// <summary>
		/// The group notification call is picked up by passing a line number, the same way
		/// SelectLineByNumber names a line.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PickupGroupNotificationCall([global::System.Runtime.InteropServices.InAttribute()] int LineNumber);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetNamekeyStates(
						[global::System.Runtime.InteropServices.InAttribute()] int iSizeOfArray, 
						[global::System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrNameKeyStates")] out CLMgrNameKeyStates piStates);
		
		/// <summary>
		/// Single-key form of GetNamekeyStates: the name key index goes in and one state value
		/// comes back.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetNamekeyState(
						[global::System.Runtime.InteropServices.InAttribute()] int iNameKey, 
						[global::System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.CLMgrNameKeyStates")] out CLMgrNameKeyStates piState);
		
		/// <summary>
		/// Takes no arguments and returns nothing, so failure shows only as an exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SendClientShutDownRequest();
	}
}
