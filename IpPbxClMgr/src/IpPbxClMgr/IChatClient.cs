/*
 * Declares a chat client COM interface that creates a message of a given type, sends one and
 * receives one, plus its dispatch-only event interface and the delegate for that event. Messages
 * pass as IDispatch in both directions, so C# handles them as late-bound objects.
 */
namespace IpPbxClMgr {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM. It takes no parameters, matching MsgEvent,
    /// so the event carries no message data.
    /// </summary>
    [ComVisible(false)]
    public delegate void IChatClientEvents_MsgEventEventHandler();

    /// <summary>
    /// FDual without FDispatchable still allows vtable calls, so member order here defines the
    /// slots.
    /// </summary>
    [ComImport, Guid("F8E55588-4C00-11D3-80BC-00105A653379"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IChatClient {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateMsg([In, ComAliasName("IpPbxClMgr.MSGTYPE")] MSGTYPE Val);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void SendMsg([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        /// <summary>
        /// DispIds run 3, 4 and 5. Late-bound callers depend on these values, not on their order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(5)]
        object RecvMsg();
    }

    /// <summary>
    /// InterfaceIsIDispatch means the source fires MsgEvent through Invoke with DispId 1, so that
    /// id links the event to its handler.
    /// </summary>
    [ComImport, Guid("F8E55589-4C00-11D3-80BC-00105A653379"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IChatClientEvents {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void MsgEvent();
    }

}
