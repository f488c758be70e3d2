/*
 * Calls NativeBlob's functions directly on struct values addressed by pointer. Buffer lays values
 * out in zeroed unmanaged memory, and Text turns an SClWString back into a managed string. For
 * each struct kind, the tests check three things. Load*FromBuffer must return a pointer exactly as
 * far past the buffer start as the values written. Read*Item with a type code must fill one field
 * and advance a position pointer. The reported item sizes and types must agree with what the reads
 * consume. Every buffer stays alive until Dispose, which xUnit calls after each test.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IpPbx.Tests
{
    // The native layer of IpPbxBLOB as the blob uses it: strings in buffers, and for each
    // struct kind its Load*FromBuffer, Read*Item, Write*Item, Get*ItemSize and Get*ItemType.
    public unsafe class NativeBlobTests : IDisposable
    {
        /// <summary>
        /// Holds every pointer handed out by Buffer. A test may keep reading a buffer until it
        /// ends, so nothing is freed earlier.
        /// </summary>
        private readonly List<IntPtr> m_Buffers = new List<IntPtr>();

        public void Dispose()
        {
            // Frees each recorded allocation with FreeHGlobal, matching the AllocHGlobal that made
            // it.
            m_Buffers.ForEach(Marshal.FreeHGlobal);
        }

        // A buffer holding the values as the blob stores them: strings as UTF-16 with a
        // terminator, ints in 4 bytes. Length is what they take.
        private byte* Buffer(out long length, params object[] values)
        {
            // A fixed 1024 bytes per call; the values passed must fit in it.
            byte* start = (byte*)Marshal.AllocHGlobal(1024);
            m_Buffers.Add((IntPtr)start);
            // Zeroed so that reading past the written values finds zeros. AssertItems relies on
            // this: a call with no values gives a buffer that reads as empty strings and zero
            // ints.
            new Span<byte>(start, 1024).Clear();
            byte* end = start;
            foreach (object value in values)
            {
                if (value is string text)
                {
                    fixed (char* p = text)
                    {
                        // WriteStringToBuffer returns the position after the string and its
                        // terminator, so the next value follows it directly.
                        end = NativeBlob.WriteStringToBuffer(end, p);
                    }
                }
                else
                {
                    *(int*)end = (int)value;
                    end += 4;
                }
            }
            // The bytes written. For ("Desk", 30), 4 UTF-16 units plus a terminator take 10 bytes
            // and the int 4 more, so 14.
            length = end - start;
            return start;
        }

        private static string Text(SClWString* s)
        {
            // An unset string yields a null pointer, which Text maps to null. The version 6 URL
            // setting expects this for its current directory.
            char* p = NativeBlob.GetWStringPointer(s);
            return p == null ? null : new string(p);
        }

        [Fact]
        public void StringsGoThroughABufferAndBack()
        {
            // Non-ASCII letters and a character outside the BMP. The emoji takes two UTF-16 units,
            // so text.Length is 10 and the written size is 22 bytes.
            const string text = "Grüße ☎ 😀";
            // No values: just zeroed space to write into.
            byte* buffer = Buffer(out _);
            SClWString source = default;
            SClWString target = default;
            fixed (char* p = text)
            {
                NativeBlob.SetWString(&source, p);
            }
            // Assigning a string to itself must leave it intact, since the assertions below still
            // compare its text.
            NativeBlob.AssignWString(&source, &source);

            byte* end = NativeBlob.WriteWStringToBuffer(&source, buffer);
            // Reading from the same buffer must stop exactly where writing ended, as checked
            // below.
            byte* read = NativeBlob.ReadWStringFromBuffer(&target, buffer);

            Assert.Equal(text, Text(&target));
            Assert.True(NativeBlob.WStringEquals(&source, &target));
            Assert.Equal(text.Length * 2 + 2, end - buffer);
            Assert.Equal(end - buffer, read - buffer);
            // GetWStringBufferSize reports the same byte count that a write takes.
            Assert.Equal((uint)(end - buffer), NativeBlob.GetWStringBufferSize(&source));
            // A null string still needs 2 bytes, its terminator.
            Assert.Equal(2u, NativeBlob.RequiredStringSize(null));
            NativeBlob.ClearWString(&source);
            NativeBlob.ClearWString(&target);
            // A cleared string writes only a zero terminator: 2 bytes, with the first UTF-16 unit
            // reading 0.
            Assert.Equal(2, NativeBlob.WriteWStringToBuffer(&source, buffer) - buffer);
            Assert.Equal(0, *(ushort*)buffer);
        }

        [Fact]
        public void LineAndNameKeysLoadAndReadTheirSlots()
        {
            SClLineKeySetting line = default;
            // Values in the order the load consumes them: outgoing and incoming extension,
            // hide-dialnumber flag, title, and ext-out-by-admin flag. The assertion below maps
            // each one to its field.
            byte* buffer = Buffer(out long length, "out", "in", 1, "Office", 2);
            Assert.Equal(length, NativeBlob.LoadLineKeyFromBuffer(&line, buffer, 0) - buffer);
            Assert.Equal(("out", "in", 1, "Office", 2), (Text(&line.m_szExtensionOutgoing), Text(&line.m_szExtensionIncoming), line.m_bHideDialnumber, Text(&line.m_szTitle), line.m_bExtOutByAdmin));
            // A second buffer, read item by item. Each Read*Item call fills the field named by the
            // type code and moves position past it, so 12 takes the title and 43 then takes the
            // wrap-up timeout.
            byte* position = Buffer(out _, "Desk", 30);
            Assert.True(NativeBlob.ReadLineKeyItem(&line, &position, 12));
            Assert.True(NativeBlob.ReadLineKeyItem(&line, &position, 43));
            Assert.Equal(("Desk", 30), (Text(&line.m_szTitle), line.m_iWrapUpTimeout));
            Assert.False(NativeBlob.ReadLineKeyItem(&line, &position, 13));
            NativeBlob.DeleteLineKey(&line, 0);

            SClNameKeySetting name = default;
            // Three ints sit between the dial number and the title: delete-before-dial,
            // dial-immediately and direct-call.
            buffer = Buffer(out length, "201", 1, 2, 3, "Alice", "alice.bmp");
            Assert.Equal(length, NativeBlob.LoadNameKeyFromBuffer(&name, buffer, 0) - buffer);
            Assert.Equal(("201", 1, 2, 3, "Alice", "alice.bmp"), (Text(&name.m_szDialnumber), name.m_bDeleteBeforeDial, name.m_bDialImmediately, name.m_bDirectCall, Text(&name.m_szTitle), Text(&name.m_szUserBitmap)));
            position = Buffer(out _, "bob.bmp", 65);
            Assert.True(NativeBlob.ReadNameKeyItem(&name, &position, 8));
            Assert.True(NativeBlob.ReadNameKeyItem(&name, &position, 30));
            Assert.Equal(("bob.bmp", 65), (Text(&name.m_szUserBitmap), name.m_uKey));
            NativeBlob.DeleteNameKey(&name, 0);
        }

        [Fact]
        public void UrlSettingsLoadByVersionAndGoThroughTheirItems()
        {
            SClUrlSetting url = default;
            byte* buffer = Buffer(out long length, "cmd", "title", "bitmap");
            // The third argument selects the layout here. With 6 there are three strings and the
            // current directory stays unset (null). With 7 the current directory is read between
            // command line and title.
            Assert.Equal(length, NativeBlob.LoadUrlSettingFromBuffer(&url, buffer, 6) - buffer);
            Assert.Equal(("cmd", null, "title", "bitmap"), (Text(&url.m_szCommandLine), Text(&url.m_szCurrentDirectory), Text(&url.m_szTitle), Text(&url.m_szUserBitmap)));
            buffer = Buffer(out length, "cmd", "dir", "title", "bitmap");
            Assert.Equal(length, NativeBlob.LoadUrlSettingFromBuffer(&url, buffer, 7) - buffer);
            Assert.Equal("dir", Text(&url.m_szCurrentDirectory));

            SClUrlSetting copy = default;
            byte* written = Buffer(out _);
            byte* end = written;
            // Writes every item in index order, then reads them back into copy in the same order.
            // The position must end exactly where the writes ended, and copy must hold all four
            // strings.
            for (int idx = 0; idx < NativeBlob.GetUrlSettingItemCount(); idx++)
            {
                end = NativeBlob.WriteUrlSettingItem(&url, end, NativeBlob.GetUrlSettingItemType(idx));
            }
            byte* position = written;
            for (int idx = 0; idx < NativeBlob.GetUrlSettingItemCount(); idx++)
            {
                Assert.True(NativeBlob.ReadUrlSettingItem(&copy, &position, NativeBlob.GetUrlSettingItemType(idx)));
            }
            Assert.Equal(end - written, position - written);
            Assert.Equal(("cmd", "dir", "title", "bitmap"), (Text(&copy.m_szCommandLine), Text(&copy.m_szCurrentDirectory), Text(&copy.m_szTitle), Text(&copy.m_szUserBitmap)));
            NativeBlob.DeleteUrlSetting(&url, 0);
            NativeBlob.DeleteUrlSetting(&copy, 0);
        }

        [Fact]
        public void HistoryEntriesAndRingingSoundsLoadReadAndWrite()
        {
            SClHistoryEntry entry = default;
            SClHistoryEntry copy = default;
            byte* buffer = Buffer(out long length, "0800 123");
            Assert.Equal(length, NativeBlob.LoadHistoryEntryFromBuffer(&entry, buffer, 0) - buffer);
            byte* written = Buffer(out _);
            // Writes the item of index 0 and reads it back with code 23; the read must consume
            // exactly what the write produced.
            byte* end = NativeBlob.WriteHistoryEntryItem(&entry, written, NativeBlob.GetHistoryEntryItemType(0));
            byte* position = written;
            Assert.True(NativeBlob.ReadHistoryEntryItem(&copy, &position, 23));
            Assert.Equal(end - written, position - written);
            Assert.Equal("0800 123", Text(&copy.m_szDialnumber));
            NativeBlob.DeleteHistoryEntry(&entry, 0);
            NativeBlob.DeleteHistoryEntry(&copy, 0);

            SClRingingSoundSetting sound = default;
            // Three strings, then two ints: the ringing interval and the endpoint ringing level, a
            // uint field, hence 50u.
            buffer = Buffer(out length, "Bell", "201", "bell.wav", 100, 50);
            Assert.Equal(length, NativeBlob.LoadRingingSoundFromBuffer(&sound, buffer, 0) - buffer);
            Assert.Equal(("Bell", "201", "bell.wav", 100, 50u), (Text(&sound.m_sName), Text(&sound.m_sNumber), Text(&sound.m_sFilename), sound.m_RingingInterval, sound.m_dwSWWaveEndpointRingingLevel));
            position = Buffer(out _, "gong.wav", 70);
            // Code 48 replaces the filename and code 50 the ringing level, taken in that order
            // from position.
            Assert.True(NativeBlob.ReadRingingSoundItem(&sound, &position, 48));
            Assert.True(NativeBlob.ReadRingingSoundItem(&sound, &position, 50));
            Assert.Equal(("gong.wav", 70u), (Text(&sound.m_sFilename), sound.m_dwSWWaveEndpointRingingLevel));
            NativeBlob.DeleteRingingSound(&sound, 0);
        }

        [Fact]
        public void CallbacksOnBusyLoadAndReadTheirSlots()
        {
            SClCallbackOnBusyItem item = default;
            // Three strings, then ten ints, in the order the second assertion lists the fields.
            byte* buffer = Buffer(out long length, "0800", "bob", "201", 1, 2026, 12, 10, 9, 30, 15, 42, 1, 3);
            Assert.Equal(length, NativeBlob.LoadCallbackOnBusyFromBuffer(&item, buffer, 0) - buffer);
            Assert.Equal(("0800", "bob", "201"), (Text(&item.m_sPeersNumber), Text(&item.m_sPeersPbxUserName), Text(&item.m_sOwnExtension)));
            Assert.Equal((1, 2026, 12, 10, 9, 30, 15, 42, 1, 3), (item.m_ItemId, item.m_year, item.m_month, item.m_day, item.m_hour, item.m_minute, item.m_second, item.m_PeerUserId, item.m_bSignaled, item.m_iOwnLine));
            byte* position = Buffer(out _, "alice", 7);
            Assert.True(NativeBlob.ReadCallbackOnBusyItem(&item, &position, 59));
            Assert.True(NativeBlob.ReadCallbackOnBusyItem(&item, &position, 60));
            Assert.Equal(("alice", 7), (Text(&item.m_sPeersPbxUserName), item.m_PeerUserId));
            NativeBlob.DeleteCallbackOnBusy(&item, 0);
        }

        [Fact]
        public void FixedSizeKindsLoadAndReadTheirSlots()
        {
            SClProgKeySetting progKey = default;
            // Only ints here, so each length is 4 bytes per value: 12 for a prog key, 24 for a hot
            // key and 8 for a special relation.
            byte* buffer = Buffer(out long length, 1, 2, 3);
            Assert.Equal(length, NativeBlob.LoadProgKeyFromBuffer(&progKey, buffer, 0) - buffer);
            Assert.Equal((1, 2, 3), (progKey.m_iKeyNumber, progKey.m_iKeyFunction, progKey.m_iKeyParameter));
            byte* position = Buffer(out _, 9);
            Assert.True(NativeBlob.ReadProgKeyItem(&progKey, &position, 2));
            Assert.Equal(9, progKey.m_iKeyParameter);

            SClHotKeyStruct hotKey = default;
            buffer = Buffer(out length, 1, 2, 3, 4, 5, 6);
            Assert.Equal(length, NativeBlob.LoadHotKeyFromBuffer(&hotKey, buffer, 0) - buffer);
            Assert.Equal((1, 2, 3, 4, 5, 6), (hotKey.m_bAlt, hotKey.m_bCtrl, hotKey.m_bShift, hotKey.m_ScanCode, hotKey.m_uKey, hotKey.m_iCommand));
            position = Buffer(out _, 77);
            Assert.True(NativeBlob.ReadHotKeyItem(&hotKey, &position, 21));
            Assert.Equal(77, hotKey.m_ScanCode);

            SClSpecialRelation relation = default;
            buffer = Buffer(out length, 42, 1);
            Assert.Equal(length, NativeBlob.LoadSpecialRelationFromBuffer(&relation, buffer, 0) - buffer);
            Assert.Equal((42u, 1u), (relation.m_dwPartnerUserId, relation.m_RelationType));
            position = Buffer(out _, 2);
            Assert.True(NativeBlob.ReadSpecialRelationItem(&relation, &position, 25));
            Assert.Equal(2u, relation.m_RelationType);
            Assert.False(NativeBlob.ReadSpecialRelationItem(&relation, &position, 26));
        }

        [Fact]
        public void PhoneSettingsReadTheirProgKeyListAndCloneIt()
        {
            SClPhoneSettings phone = default;
            // Code 33 reads the phone type "Desk". Code 34 reads the values up to and including
            // the two groups 1 2 3 and 4 5 6, which become the prog key list. Code 69 reads the
            // final 80 into m_Unnamed[2].
            byte* position = Buffer(out long length, "Desk", 2, 0, 0, 0, 0, 0, 0, 0, 12, 1, 2, 3, 12, 4, 5, 6, 80);
            byte* start = position;
            Assert.True(NativeBlob.ReadPhoneSettingsItem(&phone, &position, 33));
            Assert.True(NativeBlob.ReadPhoneSettingsItem(&phone, &position, 34));
            // After codes 33 and 34, the position has moved by the string's size plus what
            // GetPhoneSettingsItemSize reports for 34, so the size and the read agree.
            Assert.Equal(NativeBlob.GetWStringBufferSize(&phone.m_sPhoneType) + NativeBlob.GetPhoneSettingsItemSize(&phone, 34), position - start);
            Assert.True(NativeBlob.ReadPhoneSettingsItem(&phone, &position, 69));
            Assert.Equal(length, position - start);
            Assert.Equal(("Desk", 2, 2, 80), (Text(&phone.m_sPhoneType), phone.m_iNumberOfProgKeys, NativeBlob.GetProgKeyListCount(&phone.m_ProgKeySettings), phone.m_Unnamed[2]));

            SClPhoneSettings clone = default;
            // The clone gets its own list: item 1 lies at a different address but holds the same
            // key number, function and parameter. The scalar fields are copied as well.
            NativeBlob.ClonePhoneSettings(&phone, &clone);
            SClProgKeySetting* original = (SClProgKeySetting*)NativeBlob.ListItem(&phone.m_ProgKeySettings, 1);
            SClProgKeySetting* cloned = (SClProgKeySetting*)NativeBlob.ListItem(&clone.m_ProgKeySettings, 1);
            Assert.True(original != cloned);
            Assert.Equal((4, 5, 6), (cloned->m_iKeyNumber, cloned->m_iKeyFunction, cloned->m_iKeyParameter));
            Assert.Equal((2, 80), (clone.m_iNumberOfProgKeys, clone.m_Unnamed[2]));

            SClPhoneSettings assigned = default;
            // assigned first holds a one-key list (7, 8, 9). Assignment from phone must replace
            // it, leaving two keys with key number 1 first.
            byte* single = Buffer(out _, 1, 0, 0, 0, 0, 0, 0, 0, 12, 7, 8, 9);
            NativeBlob.ReadPhoneSettingsItem(&assigned, &single, 34);
            NativeBlob.AssignPhoneSettings(&assigned, &phone);
            Assert.Equal((2, 2), (assigned.m_iNumberOfProgKeys, NativeBlob.GetProgKeyListCount(&assigned.m_ProgKeySettings)));
            Assert.Equal(1, ((SClProgKeySetting*)NativeBlob.ListItem(&assigned.m_ProgKeySettings, 0))->m_iKeyNumber);
        }

        // Each kind's item types: one per index up to Get*ItemCount(), -1 past it; each read from
        // a buffer of zeros (empty strings, zero ints) takes the Get*ItemSize it then reports.
        [Fact]
        public void ItemTypesMapEachIndexAndReadsTakeTheirItemSize()
        {
            AssertItems(NativeBlob.GetLineKeyItemCount(), NativeBlob.GetLineKeyItemType, (e, b, t) => NativeBlob.ReadLineKeyItem((SClLineKeySetting*)e, b, t), (e, t) => NativeBlob.GetLineKeyItemSize((SClLineKeySetting*)e, t), sizeof(SClLineKeySetting));
            AssertItems(NativeBlob.GetNameKeyItemCount(), NativeBlob.GetNameKeyItemType, (e, b, t) => NativeBlob.ReadNameKeyItem((SClNameKeySetting*)e, b, t), (e, t) => NativeBlob.GetNameKeyItemSize((SClNameKeySetting*)e, t), sizeof(SClNameKeySetting));
            AssertItems(NativeBlob.GetUrlSettingItemCount(), NativeBlob.GetUrlSettingItemType, (e, b, t) => NativeBlob.ReadUrlSettingItem((SClUrlSetting*)e, b, t), (e, t) => NativeBlob.GetUrlSettingItemSize((SClUrlSetting*)e, t), sizeof(SClUrlSetting));
            AssertItems(NativeBlob.GetProgKeyItemCount(), NativeBlob.GetProgKeyItemType, (e, b, t) => NativeBlob.ReadProgKeyItem((SClProgKeySetting*)e, b, t), (e, t) => NativeBlob.GetProgKeyItemSize((SClProgKeySetting*)e, t), sizeof(SClProgKeySetting));
            AssertItems(NativeBlob.GetHotKeyItemCount(), NativeBlob.GetHotKeyItemType, (e, b, t) => NativeBlob.ReadHotKeyItem((SClHotKeyStruct*)e, b, t), (e, t) => NativeBlob.GetHotKeyItemSize((SClHotKeyStruct*)e, t), sizeof(SClHotKeyStruct));
            // Here the size is the string buffer size of the SClWString at the element's address,
            // measured after the read.
            AssertItems(NativeBlob.GetHistoryEntryItemCount(), NativeBlob.GetHistoryEntryItemType, (e, b, t) => NativeBlob.ReadHistoryEntryItem((SClHistoryEntry*)e, b, t), (e, t) => (int)NativeBlob.GetWStringBufferSize((SClWString*)e), sizeof(SClHistoryEntry));
            AssertItems(NativeBlob.GetRingingSoundItemCount(), NativeBlob.GetRingingSoundItemType, (e, b, t) => NativeBlob.ReadRingingSoundItem((SClRingingSoundSetting*)e, b, t), (e, t) => NativeBlob.GetRingingSoundItemSize((SClRingingSoundSetting*)e, t), sizeof(SClRingingSoundSetting));
            AssertItems(NativeBlob.GetCallbackOnBusyItemCount(), NativeBlob.GetCallbackOnBusyItemType, (e, b, t) => NativeBlob.ReadCallbackOnBusyItem((SClCallbackOnBusyItem*)e, b, t), (e, t) => NativeBlob.GetCallbackOnBusyItemSize((SClCallbackOnBusyItem*)e, t), sizeof(SClCallbackOnBusyItem));
            AssertItems(NativeBlob.GetSpecialRelationItemCount(), NativeBlob.GetSpecialRelationItemType, (e, b, t) => NativeBlob.ReadSpecialRelationItem((SClSpecialRelation*)e, b, t), (e, t) => NativeBlob.GetSpecialRelationItemSize((SClSpecialRelation*)e, t), sizeof(SClSpecialRelation));
            AssertItems(NativeBlob.GetPhoneSettingsItemCount(), NativeBlob.GetPhoneSettingsItemType, (e, b, t) => NativeBlob.ReadPhoneSettingsItem((SClPhoneSettings*)e, b, t), (e, t) => NativeBlob.GetPhoneSettingsItemSize((SClPhoneSettings*)e, t), sizeof(SClPhoneSettings));
        }

        /// <summary>
        /// Pointer types cannot be generic type arguments, so Func cannot express these signatures;
        /// plain delegates can.
        /// </summary>
        private delegate bool ReadItem(void* element, byte** buffer, int type);

        private delegate int ItemSize(void* element, int type);

        /// <summary>
        /// count comes from Get*ItemCount, itemType maps an index to a type code, and elementSize
        /// is sizeof of the struct kind.
        /// </summary>
        private void AssertItems(int count, Func<int, int> itemType, ReadItem read, ItemSize itemSize, int elementSize)
        {
            // One zeroed element serves all types of the kind. It lives on the stack, since its
            // size is only known here.
            byte* element = stackalloc byte[elementSize];
            new Span<byte>(element, elementSize).Clear();
            HashSet<int> types = new HashSet<int>();
            for (int idx = 0; idx < count; idx++)
            {
                int type = itemType(idx);
                // A fresh zeroed buffer per type, so each read starts from zeros no matter what
                // earlier reads consumed.
                byte* start = Buffer(out _);
                byte* position = start;
                // types.Add fails on a repeated type code, and the && then skips the read, so the
                // message names the duplicate.
                Assert.True(types.Add(type) && read(element, &position, type), $"type {type}");
                Assert.Equal(itemSize(element, type), position - start);
            }
            Assert.Equal(-1, itemType(count));
            // No index below count may map to -1, the value returned for the index past the end.
            Assert.DoesNotContain(-1, types);
        }
    }
}
