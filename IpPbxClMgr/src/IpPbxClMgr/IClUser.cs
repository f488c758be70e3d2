/*
 * Declares an IUnknown-only COM interface for a single PBX user. It gets and sets the user's
 * attributes, fetches enumerators and objects by interface GUID (callback, call and redial lists,
 * extensions, MSNs, phone book, situations), clears three of those lists, reads and writes a
 * configuration byte buffer, and lists the user's group ids. Methods that return an object follow
 * the same riid plus IntPtr pattern as IClPBX.
 */
namespace IpPbxClMgr {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The slots are bound by declaration order. ComConversionLoss marks signatures that could not
    /// be fully expressed in managed types, and GetAttributes and GetGroupMembership use raw IntPtr
    /// parameters.
    /// </summary>
    [ComImport, Guid("F8E55282-4C00-11D3-80BC-00105A653379"), ComConversionLoss, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClUser {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetAttributes([Out, ComAliasName("IpPbxClMgr.SClUserAttributes")] IntPtr ppAttr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAttributes([In, ComAliasName("IpPbxClMgr.SClUserAttributes")] ref SClUserAttributes attr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPhoneCBEnumerator([In] ref Guid riid, out IntPtr ppIEnumCPCB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPhoneCallEnumerator([In] ref Guid riid, out IntPtr ppIEnumCPC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRedialListEnumerator([In] ref Guid riid, out IntPtr ppIEnumCR);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetExtensionEnumerator([In] ref Guid riid, out IntPtr ppIEnumExt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMSNEnumerator([In] ref Guid riid, out IntPtr ppIEnumMSN);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeletePhoneCBList();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeletePhoneCallList();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteRedialList();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPhoneBook([In] ref Guid riid, out IntPtr ppIClPB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSituations([In] ref Guid riid, out IntPtr ppIClUS);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteCallbackRequest([In] uint idxToDelete);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetConfigBuffer([In] uint Maxlen, out byte pBuf, out uint pLenReturned, out uint pLenNeeded);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetConfigBuffer([In] uint len, [In] ref byte pBuf);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetExtensions([In] ref Guid riid, out IntPtr ppIClExt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMSNs([In] ref Guid riid, out IntPtr ppIClMSNs);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetGroupMembership([In] uint celt, [Out] IntPtr grpIds, out uint pceltFetched);
    }
}
