/*
 * Exposes a creatable COM line object to managed code. Each method is extern with no managed body,
 * so every call is dispatched to the COM object, and results come back only through out
 * parameters. No method uses PreserveSig, so a failed call surfaces as an exception rather than a
 * return code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IpPbxClMgr
{
	/// <summary>
	/// The Guid is the class id the runtime creates the COM object from; FCanCreate marks it
	/// creatable.
	/// </summary>
	[Guid("F8E552B5-4C00-11D3-80BC-00105A653379")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class TapiClientLineClass : IClientLine2, TapiClientLine
	{
		// Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void HookOff();
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void HookOn();
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PressHook();
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Dial([In, MarshalAs(UnmanagedType.BStr)] string dialstring);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Hold([In] int HoldMusic);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Activate();
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DirectCall();
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void JoinConference([In, MarshalAs(UnmanagedType.Interface)] IClientLine2 pIConferenceLine);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void TransferCall([In, MarshalAs(UnmanagedType.Interface)] IClientLine2 pITargetLine);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ForwardCall([In, MarshalAs(UnmanagedType.BStr)] string dialstring);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetState([ComAliasName("IpPbxClMgr.CLMgrLineStates")] out CLMgrLineStates piState);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetDetails([ComAliasName("IpPbxClMgr.CLMgrLineDetails")] out CLMgrLineDetails pDetails);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetLastCallDetails([ComAliasName("IpPbxClMgr.CLMgrCallDetails")] out CLMgrCallDetails pDetails);
	}
}
