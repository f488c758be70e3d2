/*
 * Exposes a COM component's collection objects, data records and enumerations to .NET code. Each
 * collection class is a ComImport stub with no managed bodies, so every call goes through COM to
 * the registered object named by its Guid. The structs are fixed-layout records that the interop
 * marshaler copies field by field between managed and native memory, turning BSTR fields into
 * strings and back. Several records repeat another record's fields and add more. Field order,
 * field types and packing must all match the native definitions exactly. Reordering, inserting or
 * retyping a field shifts every later field and corrupts the data without any error.
 */
namespace IpPbxClMgr {
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// TypeLibType 2 is TypeLibTypeFlags.FCanCreate, so the class can be created with new. The
    /// runtime then creates the COM object whose class id is the Guid below, and construction
    /// throws if that class is not registered. ClassInterfaceType.None means no class interface is
    /// exposed: COM clients reach members through the implemented interfaces. DefaultMember marks
    /// Item as the default member for late-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("F8E55545-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class NameNumberSearchResultCollectionClass : INameNumberSearchResultCollection, NameNumberSearchResultCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// TypeLibFunc 1 is FRestricted. DispId -4 is the standard new-enum id, so this returns the
        /// COM IEnumVARIANT, which EnumeratorToEnumVariantMarshaler wraps as an IEnumerator. That
        /// wrapping is what lets foreach walk the collection. Each element arrives as an object
        /// converted from a VARIANT and must be cast by the caller.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes Item the value member of the dispatch interface. Both the index and the
        /// result cross as VARIANTs, which is why the index is typed object. Which index types are
        /// accepted, and what happens when an index is out of range, is decided entirely by the COM
        /// object, which reports failures as exceptions.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern object Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);

        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so it has to be a COM-visible object;
        /// a struct, string or number cannot be passed here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void AddItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pVal);
    }

    /// <summary>
    /// Sequential layout with Pack=4 keeps declaration order and aligns no field beyond four bytes.
    /// Each string becomes a BSTR pointer, so the record is larger in a 64-bit process than in a
    /// 32-bit one even though the field list is the same.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct PubCLMgrCallDetails {
        
        /// <summary>
        /// Each BStr field is copied into a managed string when read and allocated as a fresh BSTR
        /// when written. A null string marshals as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sLastCallLcrPrefix;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sLastCallOriginatingExtension;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sLastCallChargingDetails;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sLastCallPeersPbxUserName;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sLastCallPeersNumber;
        
        /// <summary>
        /// Both timestamps embed __MIDL___MIDL_itf_CLMgr_0000_0000_0003 by value, so that struct's
        /// own size and layout form part of this record's layout.
        /// </summary>
        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_LastCallStartTime;
        
        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_LastCallFinishedTime;
        
        /// <summary>
        /// The last three fields are 4-byte ints laid out exactly as on the native side. Treat them
        /// as numbers; what each value means is defined by the COM object.
        /// </summary>
        public int m_LastCallIsOutgoing;
        
        public int m_LastCallWasConnected;
        
        public int m_LastCallDiscReason;
    }
    
    /// <summary>
    /// Repeats the ten fields of PubCLMgrCallDetails in the same order and appends a call id and
    /// history fields, so the shared fields sit at identical offsets in both records.
    /// ComConversionLoss records that the history data is carried only as a raw pointer.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct PubCLMgrCallDetailsEx {
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sLastCallLcrPrefix;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sLastCallOriginatingExtension;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sLastCallChargingDetails;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sLastCallPeersPbxUserName;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sLastCallPeersNumber;
        
        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_LastCallStartTime;
        
        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_LastCallFinishedTime;
        
        public int m_LastCallIsOutgoing;
        
        public int m_LastCallWasConnected;
        
        public int m_LastCallDiscReason;
        
        /// <summary>
        /// This is the first appended field; everything before it mirrors PubCLMgrCallDetails.
        /// </summary>
        public uint m_LastCallId;
        
        /// <summary>
        /// Three counts travel alongside the history pointer. The marshaler does not link them to
        /// it, so any code walking the items has to take its bound from these fields itself.
        /// </summary>
        public int m_LastCallHistoryItemsArraySize;
        
        public int m_LastCallNumHistoryItems;
        
        public int m_LastCallNumHistoryItemsAvailable;
        
        /// <summary>
        /// The marshaler copies this as a bare address: it neither reads nor frees the memory
        /// behind it, and no element type is part of this declaration. Reading the items takes
        /// Marshal.PtrToStructure or similar with a struct whose layout matches. A default instance
        /// holds IntPtr.Zero.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr m_LastCallCallHistoryItems;
    }
    
    /// <summary>
    /// Holds two BSTR pointers: 16 bytes in a 64-bit process, where Pack=4 changes nothing, and 8
    /// bytes in a 32-bit one.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct PubCLMgrCallbackOnBusyNotifyDetails {
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sPeerNumber;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sPeerName;
    }
    
    /// <summary>
    /// Pack=4 matters in a 64-bit process. m_ulMessageId sits at offset 0, the two BSTR pointers at
    /// 4 and 12, and m_dwPeerIpAddress at 20, for 24 bytes in all. Without the packing the pointers
    /// would align to 8, giving offsets 8, 16 and 24 and a size of 32. In a 32-bit process the
    /// offsets are 0, 4, 8 and 12.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct PubCLMgrChatMsg {
        
        public uint m_ulMessageId;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sMessageText;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sPeerName;
        
        /// <summary>
        /// The peer address crosses as a plain 32-bit unsigned value. This declaration fixes no
        /// byte order, so convert it with the convention the COM side uses.
        /// </summary>
        public uint m_dwPeerIpAddress;
    }
    
    /// <summary>
    /// This is PubCLMgrChatMsg without the text field. In a 64-bit process m_sPeerName moves to
    /// offset 4 and the address to 12, for 16 bytes in total. The two records cannot be read as one
    /// another even though they share field names.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct PubCLMgrChatMsgAck {
        
        /// <summary>
        /// Same type and position as m_ulMessageId in PubCLMgrChatMsg, so ids compare directly
        /// between the two records.
        /// </summary>
        public uint m_ulMessageId;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sPeerName;
        
        public uint m_dwPeerIpAddress;
    }
    
    /// <summary>
    /// Four BSTRs, one int and two more BSTRs. In a 64-bit process the strings occupy 0 to 31 and
    /// the int sits at 32. Pack=4 then places the next pointer at 36 rather than 40, and the record
    /// ends at 52.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct PubCLMgrGroupNotificationDetails {
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sPeerNumber;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sPeerName;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sCalledExtension;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sCalledName;
        
        /// <summary>
        /// Declared int so it keeps its 4-byte slot between the string pointers; a different width
        /// would move both redirection strings.
        /// </summary>
        public int m_bCallWasRedirected;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sRedirectedFromNumber;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sRedirectedFromName;
    }
    
    /// <summary>
    /// PubCLMgrLineDetailsEx copies all 22 fields of this record in this order and appends five
    /// more. Code that only reads the shared fields can therefore rely on the same offsets in those
    /// two records.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct PubCLMgrLineDetails {
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sAcknowledgedDialstring;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sPeerNumber;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sPeerName;
        
        /// <summary>
        /// Uses the same 32-bit unsigned address representation as the chat records.
        /// </summary>
        public uint m_dwPeerIpAddress;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sCalledExtension;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sCalledName;
        
        /// <summary>
        /// Six consecutive int flags. In a 64-bit process the first three strings sit at 0, 8 and
        /// 16, the address at 24, and the called strings at 28 and 36. These flags then fill
        /// offsets 44 to 67.
        /// </summary>
        public int m_bIsDirectCall;
        
        public int m_bCallWasRedirected;
        
        public int m_bIsGroupCall;
        
        public int m_bIsRecording;
        
        public int m_bIsOutgoing;
        
        public int m_bIsInternalCall;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sRedirectedFromNumber;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sRedirectedFromName;
        
        public int m_bIsBlindCallTransferDestination;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sBlindCallTransferSourceNumber;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sBlindCallTransferSourceName;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sChargingDetails;
        
        /// <summary>
        /// Plain int count as laid out natively; a default instance reads zero.
        /// </summary>
        public int m_iNuberOfConferenceParticipants;
        
        public int m_DiscReason;
        
        /// <summary>
        /// Both times embed __MIDL___MIDL_itf_CLMgr_0000_0000_0003 by value, and they are the last
        /// fields shared with the extended line records.
        /// </summary>
        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_ConnectionStartTime;
        
        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_ConnectionFinishedTime;
    }
    
    /// <summary>
    /// Keeps every field of PubCLMgrLineDetails in order and appends a call id, three history
    /// counts and a raw history pointer. ComConversionLoss marks that the pointer's target is not
    /// described to the marshaler.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct PubCLMgrLineDetailsEx {
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sAcknowledgedDialstring;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sPeerNumber;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sPeerName;
        
        public uint m_dwPeerIpAddress;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sCalledExtension;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sCalledName;
        
        public int m_bIsDirectCall;
        
        public int m_bCallWasRedirected;
        
        public int m_bIsGroupCall;
        
        public int m_bIsRecording;
        
        public int m_bIsOutgoing;
        
        public int m_bIsInternalCall;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sRedirectedFromNumber;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sRedirectedFromName;
        
        public int m_bIsBlindCallTransferDestination;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sBlindCallTransferSourceNumber;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sBlindCallTransferSourceName;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sChargingDetails;
        
        public int m_iNuberOfConferenceParticipants;
        
        public int m_DiscReason;
        
        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_ConnectionStartTime;
        
        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_ConnectionFinishedTime;
        
        /// <summary>
        /// First appended field; every field before it matches PubCLMgrLineDetails offset for
        /// offset.
        /// </summary>
        public uint m_CallId;
        
        /// <summary>
        /// These counts are the only information about the memory at m_CallHistoryItems, and
        /// nothing checks them against it, so a reader must bound its walk by them.
        /// </summary>
        public int m_HistoryItemsArraySize;
        
        public int m_NumHistoryItems;
        
        public int m_NumHistoryItemsAvailable;
        
        /// <summary>
        /// The marshaler copies this address as is, neither following nor freeing it; a default
        /// instance holds IntPtr.Zero.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr m_CallHistoryItems;
    }
    
    /// <summary>
    /// This is not a prefix extension of PubCLMgrLineDetailsEx. Because m_sReceivedDtmfDigits is
    /// inserted second, every later field sits one pointer further on: 4 bytes in a 32-bit process,
    /// 8 in a 64-bit one. Never read memory holding one of these records as the other; copy fields
    /// by name instead.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct PubCLMgrLineDetailsEx2 {
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sAcknowledgedDialstring;
        
        /// <summary>
        /// Inserting this string here is what breaks offset compatibility with PubCLMgrLineDetails
        /// and PubCLMgrLineDetailsEx.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sReceivedDtmfDigits;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sPeerNumber;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sPeerName;
        
        public uint m_dwPeerIpAddress;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sCalledExtension;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sCalledName;
        
        public int m_bIsDirectCall;
        
        public int m_bCallWasRedirected;
        
        public int m_bIsGroupCall;
        
        public int m_bIsRecording;
        
        public int m_bIsOutgoing;
        
        public int m_bIsInternalCall;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sRedirectedFromNumber;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sRedirectedFromName;
        
        public int m_bIsBlindCallTransferDestination;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sBlindCallTransferSourceNumber;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sBlindCallTransferSourceName;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_sChargingDetails;
        
        public int m_iNuberOfConferenceParticipants;
        
        public int m_DiscReason;
        
        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_ConnectionStartTime;
        
        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_ConnectionFinishedTime;
        
        /// <summary>
        /// From here to the end the fields match PubCLMgrLineDetailsEx by name and order, but not
        /// by offset.
        /// </summary>
        public uint m_CallId;
        
        public int m_HistoryItemsArraySize;
        
        public int m_NumHistoryItems;
        
        public int m_NumHistoryItemsAvailable;
        
        /// <summary>
        /// Raw address with no element type attached. As in PubCLMgrLineDetailsEx, the history
        /// counts above are the only bound available for reading it.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr m_CallHistoryItems;
    }
    
    /// <summary>
    /// Declares only enumeration and Item, with no add or delete members of its own. Creation,
    /// lookup and foreach work as described for NameNumberSearchResultCollectionClass.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("F8E554EF-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class RedialCollectionClass : IRedialCollection, RedialCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Restricted new-enum member (DispId -4). The custom marshaler turns the COM enumerator
        /// into an IEnumerator, so foreach yields objects converted from VARIANTs.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Index and result both cross as VARIANTs. The COM object decides which keys are valid and
        /// reports any failure as an exception.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern object Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
    }

    /// <summary>
    /// Members cross COM as their integer codes 0 to 3, so the numbers, not the names, are what the
    /// COM side sees. Renumbering or inserting a member changes the meaning of values already in
    /// use.
    /// </summary>
    public enum SClDataLocations {
        
        SClLocationServerGlobalDataDir = 0,
        
        SClLocationServerUserDataDir = 1,
        
        SClLocationLocalUserDataDir = 2,
        
        /// <summary>
        /// Highest defined code. Casting any other integer to this enum compiles but names no
        /// member.
        /// </summary>
        SClLocationFullPath = 3,
    }
    
    /// <summary>
    /// Two codes, 0 and 1. An unset field of this type defaults to 0, which is SClPbxLineManager.
    /// </summary>
    public enum SClLineManagerType {
        
        SClPbxLineManager = 0,
        
        SClTapiLineManager = 1,
    }

    /// <summary>
    /// A default instance has m_Version and m_Size at zero, every string null and every number
    /// zero. m_validEntries is a plain uint, and this declaration gives no names for its bits.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct SClPBXAttributes {
        
        public int m_Version;
        
        public int m_Size;
        
        public uint m_validEntries;
        
        /// <summary>
        /// Holds a 4-byte slot. Removing or resizing it would shift every string after it by four
        /// bytes.
        /// </summary>
        public uint m_reserverd;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_CountryCode;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_AreaCode;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_NumberRangeStart;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_NumberRangeEnd;
        
        /// <summary>
        /// A 2-byte field between pointers. In a 64-bit process the four leading ints end at 16 and
        /// the four strings at 48, so this field sits at 48. Pack=4 then pads two bytes and puts
        /// m_ServerDataDirectory at 52; in a 32-bit process the offsets are 32 and 36.
        /// </summary>
        public ushort m_PublicAccessPrefix;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_ServerDataDirectory;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_DefaultVoicemailFile;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_UserRootDirectory;
        
        /// <summary>
        /// Both lengths are signed ints, unlike the uint list lengths in SClUserAttributes.
        /// </summary>
        public int m_DefaultRedialListLen;
        
        public int m_DefaultPhoneCallListLen;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_InternationCallPrefix;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_LongDistanceCallPrefix;
        
        /// <summary>
        /// Int flag kept at 4 bytes to match the native slot; compare it numerically.
        /// </summary>
        public int m_LCREnabled;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_LCROwnProviderPrefix;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_VoiceMailServerName;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_VoiceMailSenderAddress;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_HoldMusicFile;
    }
    
    /// <summary>
    /// Like SClPBXAttributes it starts with version, size and validity fields, here with a second
    /// validity word. It ends with a raw pointer whose count, m_NumNTAccounts, sits two fields
    /// earlier. ComConversionLoss marks that pointer as not followed by the marshaler.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public struct SClUserAttributes {
        
        public int m_Version;
        
        public int m_Size;
        
        public uint m_validEntries;
        
        /// <summary>
        /// Second unsigned validity word. Its bits are unnamed in this declaration, as are those of
        /// m_validEntries.
        /// </summary>
        public uint m_validEntries2;
        
        public uint m_UserId;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_Name;
        
        public uint m_PrimaryGroupId;
        
        /// <summary>
        /// The run of int flags from here on are 4-byte slots each; the strings and uints between
        /// them depend on their positions staying unchanged.
        /// </summary>
        public int m_bDefaultFwd;
        
        public int m_bSuppressOwnNumber;
        
        public int m_bDeleteRedialListOnExit;
        
        public int m_bDeletePhoneCallListOnExit;
        
        public int m_bDeletePhoneCBListOnExit;
        
        public int m_bSecondaryCallEnabled;
        
        public int m_bForwardSecondaryCall;
        
        public int m_bEnablePhoneCallList;
        
        public int m_bRedialImmediately;
        
        public int m_bDisableLCRForNextCall;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_DefaultFwdNumber;
        
        /// <summary>
        /// Unsigned maxima, so a negative limit cannot be expressed; compare them with
        /// SClPBXAttributes.m_DefaultRedialListLen as numbers of differing signedness.
        /// </summary>
        public uint m_maxRedialListLength;
        
        public uint m_maxPhoneCallListLength;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_UserDataDir;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_EMailAddress;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_ShortName;
        
        public int m_bFwdOnBusy;
        
        public int m_bFwdOnNoAnswer;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_FwdOnBusyNumber;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_FwdOnNoAnswerNumber;
        
        /// <summary>
        /// Unsigned, so a negative timeout cannot be expressed. The declaration does not state its
        /// unit.
        /// </summary>
        public uint m_FwdOnNoAnswerTimeout;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_VoiceMailFile;
        
        public int m_MaxVoiceMailRecordingLen;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_Comment;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_LanPhonePin;
        
        public int m_bLocked;
        
        public int m_bAutoLogin;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_AutoLoginPhone;
        
        /// <summary>
        /// Unsigned value beside the string m_AutoLoginPhone; the two are separate fields, not a
        /// combined record.
        /// </summary>
        public uint m_AutoLoginEndpoint;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string m_H323Alias;
        
        public int m_bH323LoginAllowed;
        
        /// <summary>
        /// Count for m_NTAccounts. Note that m_bVoiceMailSent sits between the count and the
        /// pointer, so they are not adjacent in memory.
        /// </summary>
        public int m_NumNTAccounts;
        
        public int m_bVoiceMailSent;
        
        /// <summary>
        /// The marshaler copies this as a bare address and neither reads nor frees it. Any walk
        /// over the accounts must take its bound from m_NumNTAccounts and needs a struct whose
        /// layout matches the native elements.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr m_NTAccounts;
    }

    /// <summary>
    /// Pairs enumeration and lookup with edit operations. New accounts are passed as IDispatch
    /// objects, while update and delete find their target by the SIPUserID and SIPRealm strings
    /// together. The AndRegister and AndUnRegister members take the same arguments as AddAccount
    /// and DeleteAccount; any further work they do happens inside the COM object.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("F8E554DB-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class SIPAccountCollectionClass : ISIPAccountCollection, SIPAccountCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Restricted new-enum member (DispId -4). foreach over this collection goes through the
        /// custom marshaler and yields one object per account.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Index and result cross as VARIANTs; cast the result to the account interface the COM
        /// object returns.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern object Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);

        /// <summary>
        /// The account must be a COM-visible object because it is marshaled as IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void AddAccount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pVal);
        
        /// <summary>
        /// The first two strings pick the entry and the third argument replaces it. Both strings
        /// together form the key, so passing the right user id with the wrong realm names a
        /// different entry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void UpdateAccount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SIPUserID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SIPRealm, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pVal);
        
        /// <summary>
        /// Removes the entry keyed by the same SIPUserID and SIPRealm pair that UpdateAccount uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void DeleteAccount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SIPUserID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SIPRealm);
        
        /// <summary>
        /// Same signature and DispId spacing as AddAccount; only the COM object distinguishes the
        /// two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void AddAccountAndRegister([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pVal);
        
        /// <summary>
        /// Takes the same key pair as DeleteAccount.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void DeleteAccountAndUnRegister([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SIPUserID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SIPRealm);
    }
    
    /// <summary>
    /// Like RedialCollectionClass, this class declares only enumeration and Item, and is created
    /// and used in the same way.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("F8E554D7-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class SIPProviderCollectionClass : ISIPProviderCollection, SIPProviderCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Restricted new-enum member; the custom marshaler turns the COM enumerator into an
        /// IEnumerator for foreach.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 value member. Index and result cross as VARIANTs, and the COM object decides
        /// which index types are valid.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern object Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
    }
}
