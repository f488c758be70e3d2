using System;
using System.Runtime.InteropServices;

// The members of the native module that its decompiled half (NativeBlob.cs) and UserSettings
// call: memory, strings, destructors, the prog-key list of the phone settings, the user
// attributes blob and its size, and the C++ start-up members.
internal partial class NativeBlob
{
    internal static unsafe void* Allocate(uint size)
    {
        return @new(size);
    }

    internal static unsafe void Delete(void* p)
    {
        delete(p);
    }

    // Assigns a copy of pNewString (null for none) to the string.
    internal static unsafe void SetWString(SClWString* self, char* pNewString)
    {
        // The string slot is the first 4 bytes of SClWString and holds the address as an int, so
        // the stored address only fits when pointers are 32 bits wide.
        int address = 0;
        if (pNewString != null)
        {
            // RequiredStringSize counts the terminator. For "ab" it gives 2 * 2 + 2 = 6 bytes, so
            // the copy carries its NUL.
            uint size = RequiredStringSize(pNewString);
            void* copy = @new(size);
            Buffer.MemoryCopy(pNewString, copy, size, size);
            address = (int)copy;
        }
        // The old text is freed only after the copy is made. pNewString may therefore point at the
        // string being replaced, which is what AssignWString does when self and str are the same.
        ClearWString(self);
        *(int*)self = address;
    }

    // Assigns the string from a buffer of WORDs.
    internal static unsafe void SetWStringFromWords(SClWString* self, ushort* pBuffer)
    {
        SetWString(self, (char*)pBuffer);
    }

    // Writes the string into the buffer; returns the position behind it.
    internal static unsafe byte* WriteWStringToBuffer(SClWString* self, byte* pBuffer)
    {
        return WriteStringToBuffer(pBuffer, GetWStringPointer(self));
    }

    // The string's size in a buffer.
    internal static unsafe uint GetWStringBufferSize(SClWString* self)
    {
        return RequiredStringSize(GetWStringPointer(self));
    }

    // The destructors of the line key, name key, URL setting, ringing sound
    // and callback-on-busy item: they free the strings.
    internal static unsafe void DestroyLineKey(SClLineKeySetting* self)
    {
        ClearWString(&self->m_szExtensionOutgoing);
        ClearWString(&self->m_szExtensionIncoming);
        ClearWString(&self->m_szTitle);
    }

    internal static unsafe void DestroyNameKey(SClNameKeySetting* self)
    {
        ClearWString(&self->m_szDialnumber);
        ClearWString(&self->m_szTitle);
        ClearWString(&self->m_szUserBitmap);
    }

    internal static unsafe void DestroyUrlSetting(SClUrlSetting* self)
    {
        ClearWString(&self->m_szCommandLine);
        ClearWString(&self->m_szCurrentDirectory);
        ClearWString(&self->m_szTitle);
        ClearWString(&self->m_szUserBitmap);
    }

    internal static unsafe void DestroyRingingSound(SClRingingSoundSetting* self)
    {
        ClearWString(&self->m_sName);
        ClearWString(&self->m_sNumber);
        ClearWString(&self->m_sFilename);
    }

    internal static unsafe void DestroyCallbackOnBusy(SClCallbackOnBusyItem* self)
    {
        ClearWString(&self->m_sPeersNumber);
        ClearWString(&self->m_sPeersPbxUserName);
        ClearWString(&self->m_sOwnExtension);
    }

    // The destructor of the user attributes: frees the strings and every list element.
    internal static unsafe void DestroyPrivateUserAttributes(SClPrivateUserAttributes* self)
    {
        // The attribute strings lie back to back from m_sDefaultForwardImmediatelyDialNumber up to
        // m_bPhoneControl, and this loop walks them as an array. A field placed in that range must
        // be an SClWString, or it would be freed as one.
        for (SClWString* s = &self->m_sDefaultForwardImmediatelyDialNumber; s < (SClWString*)&self->m_bPhoneControl; s++)
        {
            ClearWString(s);
        }
        // Every element is deleted with flag 1, which frees its strings and then its own memory.
        // ClearList then zeroes the list header, so a second destruction finds empty lists and
        // null strings and frees nothing twice.
        ClearList(&self->m_LineKeySettings, e => DeleteLineKey((SClLineKeySetting*)e, 1));
        ClearList(&self->m_NameKeySettings, e => DeleteNameKey((SClNameKeySetting*)e, 1));
        ClearList(&self->m_RedirectionHistory, e => DeleteHistoryEntry((SClHistoryEntry*)e, 1));
        ClearList(&self->m_UrlKeySettings, e => DeleteUrlSetting((SClUrlSetting*)e, 1));
        ClearList(&self->m_HotkeySettings, e => DeleteHotKey((SClHotKeyStruct*)e, 1));
        // A phone-settings element owns a string and a prog-key list. Both are freed before the
        // element itself is deleted.
        ClearList(&self->m_PhoneSettings, e =>
        {
            SClPhoneSettings* phone = (SClPhoneSettings*)e;
            ClearWString(&phone->m_sPhoneType);
            ClearProgKeys(&phone->m_ProgKeySettings);
            delete(phone);
        });
        ClearList(&self->m_SpecialRelation, e => DeleteSpecialRelation((SClSpecialRelation*)e, 1));
        ClearList(&self->m_RingingSounds, e => DeleteRingingSound((SClRingingSoundSetting*)e, 1));
        ClearList(&self->m_CallbacksOnBusy, e => DeleteCallbackOnBusy((SClCallbackOnBusyItem*)e, 1));
    }

    // Assigns the prog keys of source to target.
    internal static unsafe void AssignProgKeyList(ProgKeyList* target, ProgKeyList* source)
    {
        // The target is emptied first and then gets newly allocated copies, so target and source
        // share no element after the call.
        ClearProgKeys(target);
        for (int index = 0; index < GetProgKeyListCount(source); index++)
        {
            CloneProgKey((SClProgKeySetting*)ListItem(source, index), AddProgKey(target));
        }
    }

    // Clones the prog keys of self into pClone.
    internal static unsafe void CloneProgKeyList(ProgKeyList* self, ProgKeyList* pClone)
    {
        AssignProgKeyList(pClone, self);
    }

    // Reads the prog keys from a buffer and stores their count. As stored, the list is a
    // 32-byte header whose first int is the element count, then each element as its byte size
    // (4 bytes) and its LoadProgKeyFromBuffer form: the count * 12 + the list's block bytes + 32
    // that GetPhoneSettingsItemSize gives.
    internal static unsafe byte* ReadProgKeyListFromBuffer(ProgKeyList* self, byte* pBuffer, int* pCount)
    {
        int count = *(int*)pBuffer;
        pBuffer += 32;
        // The list is cleared before reading, so reading into a filled list replaces its keys
        // rather than appending to them.
        ClearProgKeys(self);
        for (int index = 0; index < count; index++)
        {
            // The 4-byte size in front of each element is skipped. With 2 keys the pointer ends 32
            // + 2 * (4 + 12) = 64 bytes past the start.
            pBuffer = LoadProgKeyFromBuffer(AddProgKey(self), pBuffer + 4, 0);
        }
        *pCount = count;
        return pBuffer;
    }

    private static unsafe void ClearProgKeys(ProgKeyList* list)
    {
        ClearList(list, k => DeleteProgKey((SClProgKeySetting*)k, 1));
    }

    // Appends a new, constructed prog key to the list.
    private static unsafe SClProgKeySetting* AddProgKey(ProgKeyList* list)
    {
        // ConstructProgKey leaves the new memory as @new returned it. The caller must write all 12
        // bytes, as CloneProgKey and LoadProgKeyFromBuffer both do.
        SClProgKeySetting* progKey = ConstructProgKey((SClProgKeySetting*)@new((uint)sizeof(SClProgKeySetting)));
        ListAdd(list, progKey);
        return progKey;
    }

    internal static unsafe SClPrivateUserAttributes* ConstructUserAttributes(SClPrivateUserAttributes* self)
    {
        *self = default(SClPrivateUserAttributes);
        return self;
    }

    internal static unsafe void DestructUserAttributes(SClPrivateUserAttributes* self)
    {
        DestroyPrivateUserAttributes(self);
    }

    // The size of the user attributes as stored: the strings take RequiredStringSize each, the
    // int fields 4 bytes and the timestamps 8; each list takes 4 bytes for its element count and
    // then its elements. An element of a fixed size (hot key, special relation) takes its share
    // of Get*ListSize; any other takes its items: for idx from 0 to Get*ItemCount() - 1, the item
    // of type Get*ItemType(idx) takes Get*ItemSize bytes.
    internal static unsafe uint GetUserAttributesSize(SClPrivateUserAttributes* self)
    {
        // The fixed fields from m_bPhoneControl up to the first list count at their in-memory
        // span. The string slots before them count by their stored sizes instead.
        uint size = (uint)((byte*)&self->m_LineKeySettings - (byte*)&self->m_bPhoneControl);
        for (SClWString* s = &self->m_sDefaultForwardImmediatelyDialNumber; s < (SClWString*)&self->m_bPhoneControl; s++)
        {
            size += GetWStringBufferSize(s);
        }
        size += ListSize(&self->m_LineKeySettings, GetLineKeyItemCount(), GetLineKeyItemType, (e, t) => GetLineKeyItemSize((SClLineKeySetting*)e, t));
        size += ListSize(&self->m_NameKeySettings, GetNameKeyItemCount(), GetNameKeyItemType, (e, t) => GetNameKeyItemSize((SClNameKeySetting*)e, t));
        // A history entry starts with its string, so the element itself is measured as an
        // SClWString.
        size += ListSize(&self->m_RedirectionHistory, GetHistoryEntryItemCount(), GetHistoryEntryItemType, (e, t) => (int)GetWStringBufferSize((SClWString*)e));
        size += ListSize(&self->m_UrlKeySettings, GetUrlSettingItemCount(), GetUrlSettingItemType, (e, t) => GetUrlSettingItemSize((SClUrlSetting*)e, t));
        // Hot keys and special relations have a fixed size. With 3 hot keys this adds 4 + 3 * 24 =
        // 76.
        size += 4 + GetHotKeyListSize(&self->m_HotkeySettings);
        size += ListSize(&self->m_PhoneSettings, GetPhoneSettingsItemCount(), GetPhoneSettingsItemType, (e, t) => GetPhoneSettingsItemSize((SClPhoneSettings*)e, t));
        size += 4 + GetSpecialRelationListSize(&self->m_SpecialRelation);
        size += ListSize(&self->m_RingingSounds, GetRingingSoundItemCount(), GetRingingSoundItemType, (e, t) => GetRingingSoundItemSize((SClRingingSoundSetting*)e, t));
        size += ListSize(&self->m_CallbacksOnBusy, GetCallbackOnBusyItemCount(), GetCallbackOnBusyItemType, (e, t) => GetCallbackOnBusyItemSize((SClCallbackOnBusyItem*)e, t));
        return size;
    }

    private unsafe delegate int ItemSize(void* element, int eArrayItemType);

    private unsafe delegate void ElementDelete(void* element);

    private static unsafe uint ListSize(void* list, int itemCount, Func<int, int> itemType, ItemSize itemSize)
    {
        // The 4 count bytes are taken even for an empty list, so an empty list adds 4.
        uint size = 4;
        for (int index = 0; index < ListCount(list); index++)
        {
            for (int idx = 0; idx < itemCount; idx++)
            {
                // With all three strings null, a line key takes 3 * 2 + 5 * 4 = 26 bytes, so two
                // line keys give 4 + 52 = 56.
                size += (uint)itemSize(ListItem(list, index), itemType(idx));
            }
        }
        return size;
    }

    // The lists: +0 the address of the block of element addresses, +4 its byte count,
    // +12 the element count.
    internal static unsafe int ListCount(void* list)
    {
        return *(int*)((byte*)list + 12);
    }

    internal static unsafe void* ListItem(void* list, int index)
    {
        // Element addresses are held as 4-byte ints in the block, and index is not checked against
        // ListCount.
        return (void*)((int*)*(int*)list)[index];
    }

    internal static unsafe void ListAdd(void* list, void* element)
    {
        int count = ListCount(list);
        // Each add allocates exactly count + 1 slots and copies the old ones across. This keeps
        // the byte count at +4 equal to count * 4, which GetPhoneSettingsItemSize relies on.
        int* block = (int*)@new((uint)(count + 1) * 4);
        for (int index = 0; index < count; index++)
        {
            block[index] = ((int*)*(int*)list)[index];
        }
        block[count] = (int)element;
        // On the first add the block address is 0, which delete accepts.
        delete((void*)*(int*)list);
        *(int*)list = (int)block;
        *(int*)((byte*)list + 4) = (count + 1) * 4;
        *(int*)((byte*)list + 12) = count + 1;
    }

    private static unsafe void ClearList(void* list, ElementDelete deleteElement)
    {
        for (int index = 0; index < ListCount(list); index++)
        {
            deleteElement(ListItem(list, index));
        }
        delete((void*)*(int*)list);
        // This clears the 20-byte header: block address, byte count, +8, element count and +16,
        // the same five ints the Init*List functions zero.
        new Span<byte>(list, 20).Clear();
    }

    // The C++ start-up state and steps of the module. .NET loads the module itself: nothing
    // starts this path.
    internal static bool defaultDomainInitialized;           // the default appdomain is initialized
    internal static bool uninitializationNeeded;             // the module needs uninitialization
    internal static bool nativeInitialized;                  // the native part is initialized
    internal static int moduleReferences;                    // references taken on the module
    internal static bool exitRuntimeOnUninitialize;          // the C runtime is to exit on uninitialization
    internal static int __exit_list_size;                    // size of the process exit list
    internal static unsafe delegate*<void>* __onexitbegin_m; // the process exit list: begin (encoded)
    internal static unsafe delegate*<void>* __onexitend_m;   // the process exit list: end (encoded)
    /// <summary>
    /// uint.MaxValue means "not inside this call". IsInNativeDllMain and IsInVcclrit test for
    /// exactly that value.
    /// </summary>
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;

    internal static bool IsDefaultDomain()
    {
        return AppDomain.CurrentDomain.IsDefaultAppDomain();
    }

    internal static bool HasNativePart()
    {
        return true;
    }

    internal static void InitializeDefaultDomain()
    {
        defaultDomainInitialized = true;
    }

    internal static unsafe void InitializeModule(Startup.LanguageSupport* self)
    {
        InitializeDefaultAppDomain(self);
        nativeInitialized = true;
        RegisterUnloadEvents(self);
        uninitializationNeeded = true;
    }

    internal static unsafe void UninitializeModule()
    {
        UninitializeNativeCallback(null);
        uninitializationNeeded = false;
    }

    internal static void Initialize()
    {
        initializedFlag = true;
    }

    internal static bool IsInitialized()
    {
        return initializedFlag;
    }

    internal static void ProcessExitCallback()
    {
        _exit_callback();
    }

    internal static unsafe void AllocGcRootHandle(Startup.GcRoot* self, object value)
    {
        *(int*)self = (int)GCHandle.ToIntPtr(GCHandle.Alloc(value));
    }

    internal static unsafe void _atexit_m_appdomain(delegate*<void> function)
    {
        // The list is kept encoded. The entry is written at the decoded end, and the end moves one
        // slot on.
        delegate*<void>* end = (delegate*<void>*)_decode_pointer(__onexitend_app_domain);
        *end = function;
        __onexitend_app_domain = (delegate*<void>*)_encode_pointer(end + 1);
    }

    internal static unsafe void _app_exit_callback()
    {
        RunExitList(__onexitbegin_app_domain, __onexitend_app_domain);
    }

    internal static unsafe void _exit_callback()
    {
        RunExitList(__onexitbegin_m, __onexitend_m);
    }

    private static unsafe void RunExitList(delegate*<void>* begin, delegate*<void>* end)
    {
        // A null begin means the list was never set up, so nothing is run.
        if (begin != null)
        {
            delegate*<void>* first = (delegate*<void>*)_decode_pointer(begin);
            // Entries run from the last registered to the first, the reverse of registration
            // order.
            for (delegate*<void>* entry = (delegate*<void>*)_decode_pointer(end); entry > first; )
            {
                (*--entry)();
            }
        }
    }
}
