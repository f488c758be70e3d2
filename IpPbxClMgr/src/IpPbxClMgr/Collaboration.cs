/*
 * Declares the codec enumeration used by line media queries, and a COM class that sends
 * collaboration invitations and acknowledgements and raises events through
 * ICollaborationLinkEvents.
 */
namespace IpPbxClMgr {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public enum ELineCodec {
        /// <summary>
        /// Numbering starts at 1, so the members run from 1 to 5 and 0 names no codec. These values
        /// cross COM as integers and must match what the native side expects.
        /// </summary>
        eLineCodecNone = 1,
        eLineCodecG711a,
        eLineCodecG711u,
        eLineCodecG722,
        eLineCodecG729
    }

    /// <summary>
    /// ComSourceInterfaces lets C# attach handlers through ICollaborationLinkEvents_Event, which
    /// the runtime hooks to the object's connection point.
    /// </summary>
    [ComImport, ComSourceInterfaces(typeof(ICollaborationLinkEvents)), ClassInterface(ClassInterfaceType.None), Guid("4A816D68-59E3-424D-AD49-645057CD16DA")]
    public class CollaborationLinkClass : ICollaborationLink, CollaborationLink, ICollaborationLinkEvents_Event {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void SendInvitation([In, MarshalAs(UnmanagedType.BStr)] string bstrTool, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion, [In, MarshalAs(UnmanagedType.BStr)] string bstrInvitation);
        /// <summary>
        /// SendACK takes the same tool, version and invitation strings as SendInvitation, plus a
        /// message type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void SendACK([In, ComAliasName("IpPbxClMgr.COLLABORATIONMSGTYPE")] COLLABORATIONMSGTYPE cmt, [In, MarshalAs(UnmanagedType.BStr)] string bstrTool, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion, [In, MarshalAs(UnmanagedType.BStr)] string bstrInvitation);
    }
}
