/*
 * Declares the dispatch-only event interface of the chat client list and its matching delegate.
 * Each event passes a message type and the message as an IDispatch object.
 */
namespace IpPbxClMgr {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The parameters and marshalling attributes match MsgEvent exactly, so the runtime can forward
    /// the event arguments to C# handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void IChatClientListEvents_MsgEventEventHandler([In, ComAliasName("IpPbxClMgr.MSGTYPE")] MSGTYPE Type, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

    /// <summary>
    /// FHidden hides the interface from type library browsers. Events arrive through Invoke with
    /// DispId 1.
    /// </summary>
    [ComImport, Guid("F8E55587-4C00-11D3-80BC-00105A653379"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IChatClientListEvents {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void MsgEvent([In, ComAliasName("IpPbxClMgr.MSGTYPE")] MSGTYPE Type, [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
    }
}
