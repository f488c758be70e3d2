/*
 * Declares the managed face of a COM coclass for a telephone client line: creating an instance
 * with new asks COM for the object registered under the class GUID. Every method is an extern
 * InternalCall stub, so a call runs no managed code and passes straight to the unmanaged object.
 * The same operations appear in three families: Disp* members addressed by dispatch ID through
 * IDispatch, plain members on the IClientLine2/Ex interfaces, and Pub* members on the Pub
 * interfaces. Strings cross as BSTRs, flags as 32-bit ints, and detail structures return through
 * out or in/out ref parameters.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace IpPbxClMgr
{
	/// <summary>
	/// ComImport keeps the runtime from supplying an implementation, and ClassInterfaceType.None
	/// stops it from generating a class interface, so COM clients reach this object only through
	/// the interfaces listed below; those interfaces define the vtable layouts, and the members
	/// here only map each interface method onto the COM object.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F8E552F9-4C00-11D3-80BC-00105A653379")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ClientLineClass : IClientLineDisp, ClientLine, IClientLine2, IClientLineEx, IClientLineEx2, IClientLineEx3, IClientLineEx4, IClientLinePub, IClientLinePub2, IClientLinePub3, IClientLinePub4
	{
		#region IClientLine Methods

		/// <summary>
		/// Late-bound callers find each Disp member by its DispId, not its name, so changing a
		/// number here breaks callers that invoke by that number even if the name stays the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void DispHookOff();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void DispHookOn();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void DispPressHook();

		/// <summary>
		/// The dial string is marshaled as a BSTR; a null managed string becomes a null BSTR rather
		/// than an empty one, and the unmanaged side decides what that means.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void DispDial([In, MarshalAs(UnmanagedType.BStr)] string dialstring);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void DispHold();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void DispActivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void DispDirectCall();

		/// <summary>
		/// The conference line travels as an IDispatch pointer, so a late-bound caller can pass
		/// another line object here, whereas JoinConference further down requires an IClientLine2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void DispJoinConference([In, MarshalAs(UnmanagedType.IDispatch)] object pIConferenceLine);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void DispTransferCall([In, MarshalAs(UnmanagedType.IDispatch)] object pITargetLine);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void DispForwardCall([In, MarshalAs(UnmanagedType.BStr)] string dialstring);

		/// <summary>
		/// The enable flag is a 32-bit integer, not a managed bool, and it reaches the COM object
		/// unchanged; the unmanaged side decides how zero and nonzero values are read.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(42)]
		public virtual extern void DispEnable([In] int bEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(46)]
		public virtual extern void DispRequestCallbackAuto();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(47)]
		public virtual extern void DispStartRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(48)]
		public virtual extern void DispStopRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(49)]
		public virtual extern void DispSetMediastreamingLink([In, MarshalAs(UnmanagedType.BStr)] string MsLinkId);

		/// <summary>
		/// Takes three arguments; DispHookOffEx2 below repeats these three in the same order and
		/// appends a caller name override.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(50)]
		public virtual extern void DispHookOffEx([In, MarshalAs(UnmanagedType.BStr)] string CallerId, [In] int SuppressRedialListEntry, [In, MarshalAs(UnmanagedType.BStr)] string CallerIdOverride);

		/// <summary>
		/// The loop flag and interval are plain integers handed through unchanged; this stub
		/// applies no range check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern void DispPlaySoundFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int bPlayLoop, [In] int iLoopInterval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		public virtual extern void DispStopPlaySoundFile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(53)]
		public virtual extern void DispRecordSoundFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int bAppend);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(54)]
		public virtual extern void DispStopRecordSoundFile();

		/// <summary>
		/// Sends the digits in dialstring, with bInband passed through as an integer flag alongside
		/// them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(58)]
		public virtual extern void DispSendDtmf([In, MarshalAs(UnmanagedType.BStr)] string dialstring, [In] int bInband);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(59)]
		public virtual extern void DispSetDtmfDetectionMode([In] int iDtmfMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61)]
		public virtual extern void DispHookOffEx2([In, MarshalAs(UnmanagedType.BStr)] string CallerId, [In] int SuppressRedialListEntry, [In, MarshalAs(UnmanagedType.BStr)] string CallerIdOverride, [In, MarshalAs(UnmanagedType.BStr)] string CallerNameOverride);

		/// <summary>
		/// Unlike DispHookOn, this variant passes an integer reason code to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62)]
		public virtual extern void DispHookOnEx([In] int iReason);

		#endregion

		#region IClientLine2 Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HookOff();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HookOn();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PressHook();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Dial([In, MarshalAs(UnmanagedType.BStr)] string dialstring);

		/// <summary>
		/// Unlike DispHold and PubHold, which take no arguments, this vtable version passes a
		/// HoldMusic integer to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Hold([In] int HoldMusic);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DirectCall();

		/// <summary>
		/// Both conference and transfer here take an IClientLine2 interface pointer, so the other
		/// line must be given through the vtable interface, not as a dispatch object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void JoinConference([In, MarshalAs(UnmanagedType.Interface)] IClientLine2 pIConferenceLine);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransferCall([In, MarshalAs(UnmanagedType.Interface)] IClientLine2 pITargetLine);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ForwardCall([In, MarshalAs(UnmanagedType.BStr)] string dialstring);

		/// <summary>
		/// With out, nothing from the caller's variable is sent; the COM object fills the state and
		/// the marshaler copies it back as a CLMgrLineStates value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetState([ComAliasName("IpPbxClMgr.CLMgrLineStates")] out CLMgrLineStates piState);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDetails([ComAliasName("IpPbxClMgr.CLMgrLineDetails")] out CLMgrLineDetails pDetails);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetLastCallDetails([ComAliasName("IpPbxClMgr.CLMgrCallDetails")] out CLMgrCallDetails pDetails);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HookOffSilent();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RequestCallback();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RequestCallbackOnBusy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopRecording();

		/// <summary>
		/// GetDetails, GetDetailsEx and GetDetailsEx2 each fill a different structure type through
		/// out, so the caller receives whatever the COM object writes and supplies no input.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDetailsEx([ComAliasName("IpPbxClMgr.CLMgrLineDetailsEx")] out CLMgrLineDetailsEx pDetails);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDetailsEx2([ComAliasName("IpPbxClMgr.CLMgrLineDetailsEx2")] out CLMgrLineDetailsEx2 pDetails);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetLastCallDetailsEx([ComAliasName("IpPbxClMgr.CLMgrCallDetailsEx")] out CLMgrCallDetailsEx pDetails);

		#endregion

		#region IClientLineEx Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Enable([In] int bEnable);

		/// <summary>
		/// Unlike the Ex and Ex2 getters, this takes the structure by ref with In and Out, so it is
		/// marshaled to the COM object before the call and copied back after it; fields the caller
		/// sets beforehand reach the unmanaged side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDetailsEx3([In, Out, ComAliasName("IpPbxClMgr.CLMgrLineDetailsEx3")] ref CLMgrLineDetailsEx3 pDetails);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetLastCallDetailsEx3( [In, Out, ComAliasName("IpPbxClMgr.CLMgrCallDetailsEx3")] ref CLMgrCallDetailsEx3 pDetails);

		#endregion

		#region IClientLineEx3 Methods
	 
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RequestCallbackAuto();

		#endregion

		#region IClientLineEx4 Methods

		/// <summary>
		/// GetDetailsEx4 uses the same in/out ref pattern as GetDetailsEx3, so the caller's
		/// structure is sent in and then overwritten with what comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDetailsEx4([In, Out, ComAliasName("IpPbxClMgr.CLMgrLineDetailsEx4")] ref CLMgrLineDetailsEx4 pDetails);

		#endregion

		#region IClientLinePub Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubHookOff();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubHookOn();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubPressHook();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubDial([In, MarshalAs(UnmanagedType.BStr)] string dialstring);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubHold();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubActivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubDirectCall();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubJoinConference([In, MarshalAs(UnmanagedType.Interface)] IClientLinePub pIConferenceLine);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubTransferCall([In, MarshalAs(UnmanagedType.Interface)] IClientLinePub pITargetLine);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubForwardCall([In, MarshalAs(UnmanagedType.BStr)] string dialstring);

		/// <summary>
		/// Unlike GetState, this returns the state as a plain int rather than as CLMgrLineStates.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubGetState(out int piState);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubGetDetails([ComAliasName("IpPbxClMgr.PubCLMgrLineDetails")] out PubCLMgrLineDetails pDetails);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubGetLastCallDetails([ComAliasName("IpPbxClMgr.PubCLMgrCallDetails")] out PubCLMgrCallDetails pDetails);

		/// <summary>
		/// The extension comes back as a BSTR that the marshaler turns into a managed string and
		/// then frees, so the caller never handles the unmanaged buffer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubGetIncomingExtension([MarshalAs(UnmanagedType.BStr)] out string pExtension);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubGetOutgoingExtension([MarshalAs(UnmanagedType.BStr)] out string pExtension);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubEnable([In] int bEnable);

		/// <summary>
		/// The Pub detail getters from here on take their structures by in/out ref, like
		/// GetDetailsEx3, while PubGetDetails and PubGetLastCallDetails above use out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubGetDetailsEx([In, Out, ComAliasName("IpPbxClMgr.PubCLMgrLineDetailsEx")] ref PubCLMgrLineDetailsEx pDetails);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubGetLastCallDetailsEx([In, Out, ComAliasName("IpPbxClMgr.PubCLMgrCallDetailsEx")] ref PubCLMgrCallDetailsEx pDetails);
		#endregion

		#region IClientLinePub2 methods
	 
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubRequestCallbackAuto();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubGetDetailsEx2([In, Out, ComAliasName("IpPbxClMgr.PubCLMgrLineDetailsEx2")] ref PubCLMgrLineDetailsEx2 pDetails);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubStartRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubStopRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubSetMediastreamingLink([In, MarshalAs(UnmanagedType.BStr)] string MsLinkId);

		/// <summary>
		/// The Pub sound, recording and hook-off-ex methods take the same parameter lists as their
		/// Disp counterparts, but are reached through the IClientLinePub2 vtable rather than by
		/// dispatch ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubHookOffEx([In, MarshalAs(UnmanagedType.BStr)] string CallerId, [In] int SuppressRedialListEntry, [In, MarshalAs(UnmanagedType.BStr)] string CallerIdOverride);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubPlaySoundFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int bPlayLoop, [In] int iLoopInterval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubStopPlaySoundFile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubRecordSoundFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int bAppend);

		/// <summary>
		/// Like every member in this class, it has no managed body, so the COM object alone decides
		/// what happens when no recording is running.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PubStopRecordSoundFile();
		#endregion
	}
}
