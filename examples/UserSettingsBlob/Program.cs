// User settings from the arguments, stored in the native user-attributes blob of IpPbxBLOB:
// prints the blob's size empty, filled, and for a second UserSettings assigned from the filled one.
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbxBLOB;

// Builds user settings from arguments of the form key=value, collecting each kind of entry in its
// own list, then copies the lists into a UserSettings and prints its blob size before and after
// filling. A second UserSettings is filled by op_Assign from the first and its size is printed
// too. Arguments that match no key and part count are reported and skipped.
const string Syntax = "line=Title name=Title:Number url=Title:Url hist=Number phone=Type:ProgKeys relation=UserId:Type sound=Name:Interval:File skin=Name";

UserSettings settings = new UserSettings();
Console.WriteLine($"empty:    {settings.GetSizeOfBLOB()} bytes");

List<CLineKeySetting> lines = new List<CLineKeySetting>();
List<CNameKeySetting> names = new List<CNameKeySetting>();
List<CUrlSetting> urls = new List<CUrlSetting>();
List<CHistoryEntry> history = new List<CHistoryEntry>();
List<CPhoneSettings> phones = new List<CPhoneSettings>();
List<CSpecialRelation> relations = new List<CSpecialRelation>();
List<CRingingSoundSetting> sounds = new List<CRingingSoundSetting>();
foreach (string arg in args)
{
    string[] kv = arg.Split('=', 2);
    // Url values split into at most 2 parts, so a command line may keep its colons; other keys
    // split into at most 3, so "name=A:1:2" gives 3 parts, matches no case and is skipped.
    string[] v = kv.Length == 2 ? kv[1].Split(':', kv[0] == "url" ? 2 : 3) : new string[0];
    uint n1 = 0, n2 = 0;
    // The switch selects on key and part count; a failed number parse in a guard falls through to
    // false, e.g. "phone=X:abc" is skipped while "phone=X:4" adds a phone with 4 program keys.
    bool ok = kv.Length == 2 && (kv[0], v.Length) switch
    {
        ("line", 1) => Add(lines, new CLineKeySetting { Title = v[0] }),
        ("name", 2) => Add(names, new CNameKeySetting { Title = v[0], DialNumber = v[1] }),
        ("url", 2) => Add(urls, new CUrlSetting { Title = v[0], CommandLine = v[1] }),
        ("hist", 1) => Add(history, new CHistoryEntry { DialNumber = v[0] }),
        ("phone", 2) when uint.TryParse(v[1], out n1) => Add(phones, Phone(v[0], (int)n1)),
        ("relation", 2) when uint.TryParse(v[0], out n1) && uint.TryParse(v[1], out n2) => Add(relations, new CSpecialRelation { PartnerUserId = n1, RelationType = n2 }),
        ("sound", 3) when uint.TryParse(v[1], out n1) => Add(sounds, new CRingingSoundSetting { Name = v[0], RingingInterval = (int)n1, FileName = v[2] }),
        ("skin", 1) => (settings.m_szSkinName = v[0]) != null,
        _ => false,
    };
    if (!ok)
    {
        Console.WriteLine($"skipped '{arg}': expected one of {Syntax}");
    }
}
// Arrays are taken after the loop, and where a count field is set it comes from the same list as
// its array.
settings.m_LineKeySettings = lines.ToArray();
settings.m_iNumberOfLineKeys = lines.Count;
settings.m_NameKeySettings = names.ToArray();
settings.m_iNumberOfNameKeys = names.Count;
settings.m_UrlKeySettings = urls.ToArray();
settings.m_iNumberOfUrlKeys = urls.Count;
settings.m_RedirectionHistoryArray = history.ToArray();
settings.m_PhoneSettings = phones.ToArray();
settings.m_iNumberOfPhoneSettings = phones.Count;
settings.m_SpecialRelation = relations.ToArray();
settings.m_RingingSoundArray = sounds.ToArray();
Console.WriteLine($"filled:   {settings.GetSizeOfBLOB()} bytes");

UserSettings assigned = new UserSettings();
assigned.op_Assign(settings);
Console.WriteLine($"assigned: {assigned.GetSizeOfBLOB()} bytes");
assigned.Dispose();
settings.Dispose();

// Returning true lets a list addition serve as a switch arm's result.
static bool Add<T>(List<T> list, T item)
{
    list.Add(item);
    return true;
}

static CPhoneSettings Phone(string type, int progKeys)
{
    CPhoneSettings phone = new CPhoneSettings { PhoneType = type };
    phone.SetProgKeyNumber(progKeys);
    return phone;
}
