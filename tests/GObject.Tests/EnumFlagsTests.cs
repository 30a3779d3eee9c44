/*
 * Checks the enum and flags lookups, and the record and array handles, against two registered GLib
 * types, GNormalizeMode and GIOCondition. The lookup tests pin the rules: aliases resolve to the
 * first table entry with that value, names and nicks are searched separately, and a miss gives
 * null. The handle tests cover field access, copies and equality by address, and read native value
 * tables record by record through the array handles.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using GObject.Internal;
using Xunit;
using static GObject.Functions;

namespace GObject.Tests;

public class EnumFlagsTests
{
    static string? Str(IntPtr p) => Marshal.PtrToStringUTF8(p);

    [Fact]
    public void LooksUpEnumMembers()
    {
        var type = Native.NormalizeModeGetType();
        var enumClass = Native.EnumClassOf(type);

        // GNormalizeMode has two names per value; looking up 1 returns the first in the table,
        // G_NORMALIZE_DEFAULT_COMPOSE.
        var byValue = EnumGetValue(enumClass, 1);
        Assert.Equal("G_NORMALIZE_DEFAULT_COMPOSE", Str(byValue.Handle.GetValueName()));
        Assert.Equal("default-compose", Str(byValue.Handle.GetValueNick()));

        Assert.Equal(3, EnumGetValueByName(enumClass, "G_NORMALIZE_NFKC").Handle.GetValue());
        Assert.Equal("G_NORMALIZE_NFC", Str(EnumGetValueByNick(enumClass, "nfc").Handle.GetValueName()));

        // 42 is not a member, and each lookup searches only its own column, so all three return
        // null.
        Assert.Null(EnumGetValue(enumClass, 42));
        Assert.Null(EnumGetValueByName(enumClass, "nfc"));
        Assert.Null(EnumGetValueByNick(enumClass, "G_NORMALIZE_NFC"));

        Assert.Equal("G_NORMALIZE_ALL", EnumToString(type, 2));
        // A value with no member is rendered as its decimal number.
        Assert.Equal("42", EnumToString(type, 42));
    }

    [Fact]
    public void LooksUpFlagsMembers()
    {
        var type = Native.IoConditionGetType();
        var flagsClass = Native.FlagsClassOf(type);

        // 4 | 8 matches both OUT and ERR; OUT comes first in the table, so it is returned.
        var first = FlagsGetFirstValue(flagsClass, 4 | 8);
        Assert.Equal(4u, first.Handle.GetValue());
        Assert.Equal("out", Str(first.Handle.GetValueNick()));
        Assert.Equal(16u, FlagsGetValueByName(flagsClass, "G_IO_HUP").Handle.GetValue());
        Assert.Equal("G_IO_ERR", Str(FlagsGetValueByNick(flagsClass, "err").Handle.GetValueName()));

        Assert.Null(FlagsGetFirstValue(flagsClass, 64));
        Assert.Null(FlagsGetValueByName(flagsClass, "hup"));
        Assert.Null(FlagsGetValueByNick(flagsClass, "G_IO_ERR"));

        // Bits with no member, here 64, are appended in hex after the named members.
        Assert.Equal("G_IO_IN | G_IO_OUT | 0x40", FlagsToString(type, 1 | 4 | 64));
    }

    [Fact]
    public void FlagsClassKeepsTheNativeLayoutAndItsValues()
    {
        // In a 64-bit process this is an 8-byte class header, two 4-byte counts sharing one
        // pointer slot, then the values pointer: 24 bytes.
        Assert.Equal(3 * IntPtr.Size, Marshal.SizeOf<FlagsClassData>());

        var flagsClass = Native.FlagsClassOf(Native.IoConditionGetType());
        Assert.Equal(Native.IoConditionGetType(), flagsClass.Handle.GetGTypeClass().GType);
        Assert.Equal(6u, flagsClass.Handle.GetNValues());
        // 63 is the OR of the six values 1, 2, 4, 8, 16 and 32.
        Assert.Equal(63u, flagsClass.Handle.GetMask());
        var values = flagsClass.Handle.GetValues();
        Assert.Equal(new uint[] { 1, 4, 2, 8, 16, 32 }, values.Select(v => v.Value));
        Assert.Equal("G_IO_NVAL", Str(values[5].ValueName));

        // HUP and IN, in that order.
        var replaced = new[] { values[4], values[0] };
        flagsClass.Handle.SetNValues(2);
        flagsClass.Handle.SetValues(replaced);
        Assert.Equal(replaced, flagsClass.Handle.GetValues());
        // 17 is 16 | 1; in the new table HUP comes first, so it is returned.
        Assert.Equal(16u, FlagsGetFirstValue(flagsClass, 17).Handle.GetValue());
        // Address just past the two entries, where the check below expects an all-zero record
        // closing the table.
        var end = Marshal.PtrToStructure<FlagsClassData>(flagsClass.Handle.DangerousGetHandle()).Values + 2 * Marshal.SizeOf<FlagsValueData>();
        Assert.Equal(default(FlagsValueData), Marshal.PtrToStructure<FlagsValueData>(end));
        // OUT is no longer in the table, so 4 finds nothing.
        Assert.Null(FlagsGetFirstValue(flagsClass, 4));
    }

    [Fact]
    public void RecordHandlesCopyByValueAndCompareByAddress()
    {
        using var owned = EnumValueOwnedHandle.Create();
        // Create zero-fills the record.
        Assert.Equal(0, owned.GetValue());
        owned.SetValue(-7);
        // Pointer fields here are stored as plain numbers and never dereferenced.
        owned.SetValueName(new IntPtr(0x10));
        owned.SetValueNick(new IntPtr(0x20));

        var unowned = owned.UnownedCopy();
        using var copy = unowned.Copy();
        Assert.Equal((-7, new IntPtr(0x10), new IntPtr(0x20)), (copy.GetValue(), copy.GetValueName(), copy.GetValueNick()));
        // The copy lives at a new address, and handles compare by address, so it is not equal to
        // the source.
        Assert.False(copy.Equals(owned));

        using var target = EnumValueOwnedHandle.Create();
        owned.CopyTo(target.DangerousGetHandle());
        Assert.Equal(-7, target.GetValue());

        var sameAddress = new EnumValueUnownedHandle(owned.DangerousGetHandle());
        Assert.True(sameAddress.Equals((object) owned));
        Assert.Equal(owned.GetHashCode(), sameAddress.GetHashCode());
        // A zero handle fails the closed-or-invalid check before any read.
        Assert.Throws<InvalidOperationException>(() => EnumValueUnownedHandle.NullHandle.GetValue());

        using var flags = FlagsValueOwnedHandle.Create();
        flags.SetValue(0x80000000);
        // The high bit survives both copies because the field is unsigned.
        Assert.Equal(0x80000000, flags.UnownedCopy().Copy().GetValue());

        using var flagsClass = FlagsClassOwnedHandle.Create();
        flagsClass.SetMask(5);
        var flagsClassCopy = flagsClass.UnownedCopy().Copy();
        Assert.Equal(5u, flagsClassCopy.GetMask());
        // Create left NValues at zero, so there are no values to read.
        Assert.Empty(flagsClassCopy.GetValues());

        using var enumClass = EnumClassOwnedHandle.Create();
        // Copies the whole class, values pointer included, so the lookup below reads the native
        // GNormalizeMode table.
        Native.EnumClassOf(Native.NormalizeModeGetType()).Handle.CopyTo(enumClass.DangerousGetHandle());
        var member = EnumGetValue(new EnumClass(enumClass.UnownedCopy().Copy()), 2);
        Assert.Equal("G_NORMALIZE_ALL", Str(member.Handle.GetValueName()));
    }

    [Fact]
    public void ArrayHandlesReadNativeRecordsBackToBack()
    {
        var enumClassPtr = GObject.Internal.Functions.TypeClassRef(Native.NormalizeModeGetType()).DangerousGetHandle();
        var enumData = Marshal.PtrToStructure<EnumClassData>(enumClassPtr);
        // ToArray reads NValues records laid out one after another from the Values pointer.
        var enumValues = new EnumValueArrayUnownedHandle(enumData.Values, (int) enumData.NValues).ToArray((int) enumData.NValues);
        // Each value appears twice, once for each alias.
        Assert.Equal(new[] { 0, 0, 1, 1, 2, 2, 3, 3 }, enumValues.Select(v => v.Handle.GetValue()));
        Assert.Equal("nfkc", Str(enumValues[7].Handle.GetValueNick()));

        var flagsClassPtr = GObject.Internal.Functions.TypeClassRef(Native.IoConditionGetType()).DangerousGetHandle();
        var flagsData = Marshal.PtrToStructure<FlagsClassData>(flagsClassPtr);
        // A count of 2 limits the read to the first two records, IN and OUT.
        var flagsValues = new FlagsValueArrayUnownedHandle(flagsData.Values, 2).ToNullableArray(2)!;
        Assert.Equal(new uint[] { 1, 4 }, flagsValues.Select(v => v.Handle.GetValue()));

        // A count of 1 over the class pointer reads just that one class.
        var enumClasses = new EnumClassArrayUnownedHandle(enumClassPtr, 1).ToArray(1);
        Assert.NotNull(EnumGetValueByNick(enumClasses[0], "nfd"));
        var flagsClasses = new FlagsClassArrayUnownedHandle(flagsClassPtr, 1).ToArray(1);
        Assert.Equal(6u, flagsClasses[0].Handle.GetNValues());

        // Over a zero handle ToNullableArray returns null, while ToArray throws.
        Assert.Null(EnumValueArrayUnownedHandle.NullHandle.ToNullableArray(1));
        Assert.Throws<InvalidOperationException>(() => FlagsValueArrayUnownedHandle.NullHandle.ToArray(1));
        Assert.Throws<InvalidOperationException>(() => EnumClassArrayUnownedHandle.NullHandle.ToArray(1));
        Assert.Null(FlagsClassArrayUnownedHandle.NullHandle.ToNullableArray(1));
    }
}
