/*
 * Tests the managed UserSettings class and its setting classes against their blob form. It covers
 * the size GetSizeOfBLOB reports, a save-and-load round trip, copy construction and op_Assign,
 * SetProgKeyNumber, and Dispose. Fill, FillProperties, FillFields and Value give every field and
 * property a value derived from its position, so values differ from each other and from a new
 * object's. AssertSameSettings, AssertCopied and AssertSameProperties then compare field by field,
 * recursing into arrays and requiring setting objects to be separate copies. The managed-only
 * names are skipped on both sides.
 */
using System;
using System.Linq;
using System.Reflection;
using IpPbxBLOB;

namespace IpPbx.Tests
{
    public class UserSettingsTests
    {
        // What UserSettings' subclasses see of its blob.
        private sealed class BlobUserSettings : UserSettings
        {
            /// <summary>
            /// m_Blob is compared as a pointer, hence unsafe; the Dispose test reads through this
            /// property whether it is set.
            /// </summary>
            public unsafe bool HasBlob => m_Blob != null;

            public void Save() => SaveSettings();

            public void Load() => LoadSettings();
        }

        // Managed-only fields, which the blob does not carry.
        private static readonly string[] s_ManagedOnly = { "UserBitmapChanged", "UserBitmapFullPath", "UserBitmapPathValidated", "IsRegistered", "Dirty" };

        // Of those, a hot key's registration state, which the assignment operators do not carry either.
        private static readonly string[] s_NotAssigned = { "IsRegistered", "Dirty" };

        /// <summary>
        /// Fill derives each value from a field's index in this one array. Two objects filled from
        /// it therefore hold equal values, and every comparison walks the same fields.
        /// </summary>
        private static readonly FieldInfo[] s_Fields = typeof(UserSettings).GetFields(BindingFlags.Public | BindingFlags.Instance);

        // RequiredStringSize: the string's UTF-16 units and its terminator.
        private static int Stored(string s) => s.Length * 2 + 2;

        /// <summary>
        /// The empty size traced: 204 + 16 + 8 × 2 + 36 = 272 bytes.
        /// </summary>
        [Fact]
        public void EmptyBlobHoldsEveryFieldAndNoElement()
        {
            using UserSettings settings = new UserSettings();

            // 51 int fields, 2 timestamps, 8 empty strings, 9 lists of no element.
            Assert.Equal(51 * 4 + 2 * 8 + 8 * Stored("") + 9 * 4, settings.GetSizeOfBLOB());
        }

        [Fact]
        public void SizeGrowsByTheItemsOfEachAddedElementAndShrinksBack()
        {
            using UserSettings settings = new UserSettings();
            // The empty size is the baseline. Each assignment below adds the bytes its elements
            // take, or, for the skin name, replaces an empty string.
            int empty = settings.GetSizeOfBLOB();
            CPhoneSettings phone = new CPhoneSettings { PhoneType = "Desk" };
            phone.SetProgKeyNumber(2);

            settings.m_szSkinName = "Blue";
            settings.m_LineKeySettings = new[] { new CLineKeySetting { Title = "Office" } };
            settings.m_NameKeySettings = new[] { new CNameKeySetting { Title = "Alice", DialNumber = "201" } };
            settings.m_UrlKeySettings = new[] { new CUrlSetting { Title = "Wiki", CommandLine = "http://wiki" } };
            settings.m_HotkeySettings = new[] { new HotKeyStruct { Key = 65 } };
            settings.m_RedirectionHistoryArray = new[] { new CHistoryEntry { DialNumber = "0800" } };
            settings.m_PhoneSettings = new[] { phone };
            settings.m_SpecialRelation = new[] { new CSpecialRelation { PartnerUserId = 42 } };
            settings.m_RingingSoundArray = new[] { new CRingingSoundSetting { Name = "Bell", FileName = "bell.wav" } };
            // A line key: two empty strings, the title and five ints, 2 × 2 + 14 + 20 = 38 bytes.
            int lineKey = 2 * Stored("") + Stored("Office") + 5 * 4;
            // Groups follow the order of the assignments above. For example, the skin name adds 10
            // − 2 = 8, the name key 8 + 12 + 2 + 36 = 58, and the phone 10 + 60 + 32 + 32 = 134
            // bytes.
            int expected = empty + Stored("Blue") - Stored("")
                + lineKey
                + Stored("201") + Stored("Alice") + Stored("") + 9 * 4
                + Stored("http://wiki") + Stored("") + Stored("Wiki") + Stored("")
                + 6 * 4
                + Stored("0800")
                + Stored("Desk") + 15 * 4 + 32 + 2 * (12 + 4)
                + 2 * 4
                + Stored("Bell") + Stored("") + Stored("bell.wav") + 2 * 4;

            Assert.Equal(expected, settings.GetSizeOfBLOB());
            // An empty array gives back exactly the line key's bytes, so the base size already
            // covers an empty list.
            settings.m_LineKeySettings = new CLineKeySetting[0];
            Assert.Equal(expected - lineKey, settings.GetSizeOfBLOB());
        }

        [Fact]
        public void SaveThenLoadRestoresEveryField()
        {
            using BlobUserSettings settings = new BlobUserSettings();
            using UserSettings expected = Fill(new UserSettings());
            // Filled the same way as expected but as a separate object, so the comparison cannot
            // pass through shared references.
            Fill(settings);

            settings.Save();
            // Resets every public field after Save: arrays to empty ones, strings to "", value
            // types to their default. Whatever matches afterwards came back through Load.
            foreach (FieldInfo field in s_Fields)
            {
                field.SetValue(settings, field.FieldType.IsArray ? Array.CreateInstance(field.FieldType.GetElementType(), 0) : field.FieldType == typeof(string) ? "" : Activator.CreateInstance(field.FieldType));
            }
            settings.Load();

            AssertSameSettings(expected, settings, s_Fields);
        }

        [Fact]
        public void CopyConstructorAndAssignmentCopyTheSettings()
        {
            using UserSettings source = Fill(new UserSettings());
            using UserSettings copy = new UserSettings(source);
            using UserSettings assigned = new UserSettings();

            // op_Assign returns true when assigning from another object; the self case is checked
            // in SettingClassCopiesTakeTheirFields.
            Assert.True(assigned.op_Assign(source));

            AssertSameSettings(source, copy, s_Fields);
            AssertSameSettings(source, assigned, s_Fields);
            // Both copies also report the source's blob size.
            Assert.Equal(source.GetSizeOfBLOB(), assigned.GetSizeOfBLOB());
            Assert.Equal(source.GetSizeOfBLOB(), copy.GetSizeOfBLOB());
        }

        [Theory]
        [InlineData(typeof(CLineKeySetting))]
        [InlineData(typeof(CNameKeySetting))]
        [InlineData(typeof(CUrlSetting))]
        [InlineData(typeof(HotKeyStruct))]
        [InlineData(typeof(CHistoryEntry))]
        [InlineData(typeof(CPhoneSettings))]
        [InlineData(typeof(CProgKeySetting))]
        [InlineData(typeof(CSpecialRelation))]
        [InlineData(typeof(CRingingSoundSetting))]
        [InlineData(typeof(CCallbackOnBusyItem))]
        public void SettingClassCopiesTakeTheirFields(Type type)
        {
            BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            // All instance fields, private ones too, except those whose names end in a name from
            // s_NotAssigned.
            FieldInfo[] fields = type.GetFields(all).Where(f => !s_NotAssigned.Any(f.Name.EndsWith)).ToArray();
            // true lets Activator use a non-public parameterless constructor.
            object source = Activator.CreateInstance(type, true);
            FillFields(source, fields, 1);
            MethodInfo assign = type.GetMethod("op_Assign", all);

            // Copy construction: the constructor taking one argument of the same type, found with
            // the same binding flags.
            object copy = Activator.CreateInstance(type, all, null, new[] { source }, null);
            object assigned = Activator.CreateInstance(type, true);
            Assert.True((bool)assign.Invoke(assigned, new[] { source }));
            Assert.False((bool)assign.Invoke(assigned, new[] { assigned }));

            // Every listed field of both copies must match, and nested setting objects must be
            // distinct instances.
            foreach (FieldInfo field in fields)
            {
                AssertCopied(field.GetValue(source), field.GetValue(copy));
                AssertCopied(field.GetValue(source), field.GetValue(assigned));
            }
        }

        [Fact]
        public void SetProgKeyNumberGrowsShrinksAndRefusesANegativeCount()
        {
            CPhoneSettings phone = new CPhoneSettings();
            // SetProgKeyNumber returns the new count. Growing keeps the existing key objects and
            // fills each new slot.
            Assert.Equal(2, phone.SetProgKeyNumber(2));
            CProgKeySetting first = phone.m_ProgKeySettings[0];

            Assert.Equal(4, phone.SetProgKeyNumber(4));
            Assert.Same(first, phone.m_ProgKeySettings[0]);
            Assert.All(phone.m_ProgKeySettings, Assert.NotNull);
            Assert.Equal(4, phone.NumberOfProgKeys);

            Assert.Equal(1, phone.SetProgKeyNumber(1));
            Assert.Equal(new[] { first }, phone.m_ProgKeySettings);
            Assert.Equal(1, phone.NumberOfProgKeys);

            // A negative count is returned as given but changes neither the array nor
            // NumberOfProgKeys.
            Assert.Equal(-1, phone.SetProgKeyNumber(-1));
            Assert.Equal(new[] { first }, phone.m_ProgKeySettings);
            Assert.Equal(1, phone.NumberOfProgKeys);
        }

        [Fact]
        public unsafe void DisposeFreesTheBlobAndHelperItsOwn()
        {
            // Not in a using, as the test disposes explicitly and checks the state afterwards.
            BlobUserSettings settings = new BlobUserSettings();
            Assert.True(settings.HasBlob);
            settings.Dispose();
            Assert.False(settings.HasBlob);

            // Helper's private blob pointer, read by reflection. Pointer.Unbox turns the boxed
            // pointer into a void* for the null checks.
            FieldInfo blob = typeof(Helper).GetField("m_PhoneSettingsBlob", BindingFlags.Instance | BindingFlags.NonPublic);
            Helper helper = new Helper();
            Assert.True(Pointer.Unbox(blob.GetValue(helper)) != null);
            helper.Dispose();
            Assert.True(Pointer.Unbox(blob.GetValue(helper)) == null);
        }

        // Every public field: ints and strings (with letters beyond ASCII) from their position,
        // timestamps, and two elements in each array, their fields from their position too.
        private static UserSettings Fill(UserSettings settings)
        {
            for (int index = 0; index < s_Fields.Length; index++)
            {
                FieldInfo field = s_Fields[index];
                // Each array gets two elements with their own seeds, 10 × index + element, so
                // elements of different fields and positions differ.
                if (field.FieldType.IsArray)
                {
                    Type elementType = field.FieldType.GetElementType();
                    Array array = Array.CreateInstance(elementType, 2);
                    for (int element = 0; element < 2; element++)
                    {
                        object setting = Activator.CreateInstance(elementType);
                        FillProperties(setting, 10 * index + element);
                        if (setting is CPhoneSettings phone)
                        {
                            // The phones get one and two prog keys, so the two elements also
                            // differ in list length.
                            phone.SetProgKeyNumber(element + 1);
                            Array.ForEach(phone.m_ProgKeySettings, progKey => FillProperties(progKey, 100 + element));
                        }
                        array.SetValue(setting, element);
                    }
                    field.SetValue(settings, array);
                }
                else if (field.Name.StartsWith("m_iNumberOf"))
                {
                    // Count fields get 2, the length of every array filled here.
                    field.SetValue(settings, 2);
                }
                else if (field.FieldType == typeof(DateTime))
                {
                    // index % 60 keeps the minute within the 0 to 59 range that DateTime accepts.
                    field.SetValue(settings, new DateTime(2026, 12, 10, 9, index % 60, 30));
                }
                else
                {
                    field.SetValue(settings, Value(field.FieldType, index));
                }
            }
            return settings;
        }

        private static void FillProperties(object setting, int seed)
        {
            // Only writable properties that the blob carries; the managed-only ones are left at
            // their initial values.
            PropertyInfo[] properties = setting.GetType().GetProperties().Where(p => p.CanWrite && !s_ManagedOnly.Contains(p.Name)).ToArray();
            for (int index = 0; index < properties.Length; index++)
            {
                // Seeds are spread by 20 per setting. For example, seed 21 and property 3 give
                // 423: 1423 for a number and "Grüße 423 ☎" for a string.
                properties[index].SetValue(setting, Value(properties[index].PropertyType, seed * 20 + index));
            }
        }

        // Odd values, so that every bool field is true and none keeps a new object's value.
        private static void FillFields(object setting, FieldInfo[] fields, int seed)
        {
            for (int index = 0; index < fields.Length; index++)
            {
                if (fields[index].FieldType.IsValueType || fields[index].FieldType == typeof(string))
                {
                    // For example, with seed 1 the first field gets 41 and the second 43.
                    fields[index].SetValue(setting, Value(fields[index].FieldType, seed * 40 + 2 * index + 1));
                }
                else if (fields[index].FieldType.IsArray)
                {
                    // Arrays get one filled element, and other reference fields get a new filled
                    // object.
                    Type elementType = fields[index].FieldType.GetElementType();
                    object element = Activator.CreateInstance(elementType);
                    FillProperties(element, seed + index);
                    Array array = Array.CreateInstance(elementType, 1);
                    array.SetValue(element, 0);
                    fields[index].SetValue(setting, array);
                }
                else
                {
                    fields[index].SetValue(setting, Activator.CreateInstance(fields[index].FieldType));
                    FillProperties(fields[index].GetValue(setting), seed + index);
                }
            }
        }

        private static object Value(Type type, int seed)
        {
            if (type == typeof(string))
            {
                return $"Grüße {seed} ☎";
            }
            if (type == typeof(bool))
            {
                return seed % 2 == 1;
            }
            // Numbers start at 1000, so no value is 0; Convert.ChangeType converts 1000 + seed to
            // the field's numeric type.
            return Convert.ChangeType(1000 + seed, type);
        }

        private static void AssertSameSettings(UserSettings expected, UserSettings actual, FieldInfo[] fields)
        {
            foreach (FieldInfo field in fields)
            {
                object expectedValue = field.GetValue(expected);
                object actualValue = field.GetValue(actual);
                // Arrays go through AssertCopied to compare element by element. Everything else
                // compares with object.Equals, which also handles boxed values.
                if (expectedValue is Array)
                {
                    AssertCopied(expectedValue, actualValue);
                }
                else
                {
                    Assert.True(Equals(expectedValue, actualValue), $"{field.Name}: {expectedValue} != {actualValue}");
                }
            }
        }

        // Values equal; setting objects, also inside arrays, a copy of their own with the same properties
        // (phone settings with their prog keys).
        private static void AssertCopied(object expected, object actual)
        {
            if (expected is Array expectedArray)
            {
                // Lengths must match before elements are compared pairwise and recursively.
                Assert.Equal(expectedArray.Length, ((Array)actual).Length);
                for (int index = 0; index < expectedArray.Length; index++)
                {
                    AssertCopied(expectedArray.GetValue(index), ((Array)actual).GetValue(index));
                }
            }
            else if (expected is string || expected.GetType().IsValueType)
            {
                Assert.Equal(expected, actual);
            }
            else
            {
                // A setting object must be a new instance with equal properties, not the source
                // itself.
                Assert.NotSame(expected, actual);
                AssertSameProperties(expected, actual);
                if (expected is CPhoneSettings phone)
                {
                    // Prog keys are held in a field rather than a property, so they are compared
                    // here explicitly.
                    AssertCopied(phone.m_ProgKeySettings, ((CPhoneSettings)actual).m_ProgKeySettings);
                }
            }
        }

        private static void AssertSameProperties(object expected, object actual)
        {
            // Public properties except the managed-only ones, each compared with object.Equals and
            // named in the failure message.
            foreach (PropertyInfo property in expected.GetType().GetProperties().Where(p => !s_ManagedOnly.Contains(p.Name)))
            {
                Assert.True(Equals(property.GetValue(expected), property.GetValue(actual)), $"{expected.GetType().Name}.{property.Name}: {property.GetValue(expected)} != {property.GetValue(actual)}");
            }
        }
    }
}
