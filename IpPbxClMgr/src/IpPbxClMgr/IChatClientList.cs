/*
 * Defines a dual COM interface for a chat client list. It adds an entry from a numeric id and a
 * name, returns that entry as an IDispatch object, and removes an entry given such an object.
 */
namespace IpPbxClMgr {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F8E55586-4C00-11D3-80BC-00105A653379"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IChatClientList {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1)]
        object Add([In] int Id, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Remove takes an object rather than the id passed to Add, so the caller keeps the object
        /// that Add returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void Remove([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
    }
}
