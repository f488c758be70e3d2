/*
 * Defines a dual COM interface for the call history collection, with foreach support through
 * DISPID_NEWENUM and indexed access through the default Item member at DispId 0.
 */
namespace IpPbxClMgr {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Reflection;

    /// <summary>
    /// DefaultMember("Item") lets late-bound callers index the collection directly.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), DefaultMember("Item"), Guid("F8E553E2-4C00-11D3-80BC-00105A653379")]
    public interface IClCallHistCollectionDisp : IEnumerable {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Item comes after GetEnumerator because vtable calls use declaration order. index and the
        /// result are VARIANTs handled by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
    }
}
