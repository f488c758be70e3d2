/*
 * Wraps a COM collection object so C# can use foreach on it and index it. GetEnumerator sits at
 * DISPID_NEWENUM (-4), and the custom marshaler turns the IEnumVARIANT it returns into an
 * IEnumerator. Item is the default member at DispId 0.
 */
namespace IpPbxClMgr {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Reflection;

    /// <summary>
    /// DefaultMember("Item") makes Item the member that late-bound callers reach with
    /// collection(index).
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F8E554D1-4C00-11D3-80BC-00105A653379"), ClassInterface(ClassInterfaceType.None)]
    public class ClientNumberCollectionClass : IClientNumberCollection, ClientNumberCollection, IEnumerable {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// index and the result are VARIANTs, so which index types are accepted is left to the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
    }

}
