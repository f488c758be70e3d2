/*
 * Declares an IUnknown-only COM interface for administering a PBX. It covers its attributes, its
 * admin security descriptor, users, groups and gateways, and enumerators for phone book, LCR, free
 * MSN and file version data. Methods that return an object take the GUID of the wanted interface
 * in riid and return a raw pointer through an IntPtr out parameter. By COM rules that pointer
 * holds a reference, which the caller wraps with Marshal.GetObjectForIUnknown or frees with
 * Marshal.Release.
 */
namespace IpPbxClMgr {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With InterfaceIsIUnknown, calls bind only by vtable slot in declaration order. Adding,
    /// removing or reordering members here would call the wrong native method.
    /// </summary>
    [ComImport, Guid("F8E55286-4C00-11D3-80BC-00105A653379"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClPBX {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VerifyServerVersion([In] uint ServerVerMajor, [In] uint ServerVerMinor, [In] uint ServerScriptVerMajor, [In] uint ServerScriptVerMinor, out int bMatch);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetAttributes([ComAliasName("IpPbxClMgr.SClPBXAttributes")] out SClPBXAttributes pAttr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAttributes([In, ComAliasName("IpPbxClMgr.SClPBXAttributes")] ref SClPBXAttributes attr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetUserEnumerator([In] ref Guid riid, out IntPtr ppIEnumUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetUser([In] uint userId, [In] ref Guid riid, out IntPtr ppIClUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateUser([In] ref Guid riid, out IntPtr ppIClUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteUser([In] uint userId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetGroupEnumerator([In] ref Guid riid, out IntPtr ppIEnumGroup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetGroup([In] uint groupId, [In] ref Guid riid, out IntPtr ppIClGroup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateGroup([In] ref Guid riid, out IntPtr ppIClGroup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteGroup([In] uint groupId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetGatewayEnumerator([In] ref Guid riid, out IntPtr ppIEnumGateway);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetGateway([In] uint gatewayId, [In] ref Guid riid, out IntPtr ppIClGateway);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetGatewayByH323Alias([In, MarshalAs(UnmanagedType.BStr)] string bstrH323Alias, [In] ref Guid riid, out IntPtr ppIClGateway);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateGateway([In] ref Guid riid, out IntPtr ppIClGateway);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteGateway([In] uint gatewayId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPhoneBookEnumerator([In] ref Guid riid, out IntPtr ppIEnumPPB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetAdminSD([In] uint SDMaxLen, out byte sd, out uint pSDLen);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAdminSD([In] uint SDLen, [In] ref byte sd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetStatusInterface([In] ref Guid riid, out IntPtr ppIStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFreeExtension([MarshalAs(UnmanagedType.BStr)] out string pszExtension);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VerifyExtension([In, MarshalAs(UnmanagedType.BStr)] string szExtension);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFreeMSNEnumerator([In] ref Guid riid, out IntPtr ppIFreeMSNEnum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ForceLogOffUser([In] uint userId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetLCREnumerator([In] ref Guid riid, out IntPtr ppIEnumLCR);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VerifyNTAccount([In, MarshalAs(UnmanagedType.BStr)] string szUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableLCR([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ForceLogOffGateway([In] uint gatewayId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFileVersionEnumerator([In] ref Guid riid, out IntPtr ppIEnumFileVersion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadLCR([In] int bLoad);
    }
}
