/*
 * Defines the dual COM interface of a caller collection, which supports foreach through the
 * DISPID_NEWENUM enumerator and lookup through the default Item member.
 */
namespace IpPbxClMgr {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual allows calls through both the vtable and IDispatch, and DefaultMember names Item as
    /// the target of late-bound collection(index).
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item"), Guid("F8E554EA-4C00-11D3-80BC-00105A653379")]
    public interface ICallerCollection : IEnumerable {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// For vtable calls, member order sets the slot, so GetEnumerator must stay before Item.
        /// Reordering them would call the wrong method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
    }
}
