/*
 * Checks the library's GParamSpec constructors and value rules against native GLib. Each spec is
 * made through a library call and then read back from its native struct head through Fields. Its
 * default and its clamping are observed by creating a fresh GValue of the spec's value type with
 * Native.Values, passing it to the library's ParamValue* calls and rendering it with
 * StrdupValueContents. The last test registers new param and pointer types, checks their parents,
 * and checks that a second registration under the same name yields type 0.
 */
using System;
using System.Runtime.InteropServices;
using GObject.Internal;
using Xunit;
using static GObject.Functions;

namespace GObject.Tests;

public class ParamSpecTests
{
    /// <summary>
    /// The head of a native GParamSpec, as a caller reads what GLib made of its arguments.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct ParamSpecFields
    {
        /// <summary>
        /// Field order follows the start of native GParamSpec. The struct is only read from a
        /// spec's pointer and never written back, so a layout mismatch shows as wrong values in the
        /// assertions.
        /// </summary>
        public IntPtr GClass, Name;
        public ParamFlags Flags;
        public Type ValueType, OwnerType;
        public IntPtr Nick, Blurb, Qdata;
        /// <summary>
        /// The spec's own reference count, which SpecWrapperDropsItsReferenceWhenReleased watches
        /// rise and fall.
        /// </summary>
        public uint RefCount;
    }

    /// <summary>
    /// Copies the head out of native memory at the moment of the call, so each read reflects the
    /// spec's current state, such as the ref count after a dispose.
    /// </summary>
    static ParamSpecFields Fields(ParamSpec pspec) => Marshal.PtrToStructure<ParamSpecFields>(pspec.Handle.DangerousGetHandle());

    /// <summary>
    /// Treats the spec pointer as a type instance, since a GParamSpec begins with one, and asks
    /// GLib for that instance's type name, for example GParamInt.
    /// </summary>
    static string TypeNameOf(ParamSpec pspec) =>
        TypeNameFromInstance(new TypeInstance(new TypeInstanceUnownedHandle(pspec.Handle.DangerousGetHandle())));

    /// <summary>
    /// The spec's default, set into a value of its value type, as g_strdup_value_contents shows it.
    /// </summary>
    static string DefaultOf(ParamSpec pspec)
    {
        // The value type read from the spec picks the GValue's type, so one helper serves every
        // kind of spec in the table below.
        var value = Native.Values(Fields(pspec).ValueType);
        ParamValueSetDefault(pspec, value);
        return StrdupValueContents(value);
    }

    /// <summary>
    /// What a value of the spec's type becomes when data word "above" is validated against it.
    /// </summary>
    static string Clamp(ParamSpec pspec, long above)
    {
        var value = Native.Values(Fields(pspec).ValueType);
        // Writes the raw first data word, so out-of-range or wrong-width data reaches the
        // validator unchanged; for the int spec, int.MaxValue comes back as 10.
        Native.Set(value, 0, above);
        ParamValueValidate(pspec, value);
        return StrdupValueContents(value);
    }

    [Fact]
    public void CreatesEveryKindOfSpec()
    {
        // Readwrite with ExplicitNotify is the flag set most specs below share, and its round trip
        // through the Flags field is checked.
        var flags = ParamFlags.Readwrite | ParamFlags.ExplicitNotify;
        var intSpec = ParamSpecInt("count", "Count", "How many", -5, 10, 3, flags);
        var fields = Fields(intSpec);
        Assert.Equal(("count", "Count", "How many", flags), (Marshal.PtrToStringUTF8(fields.Name), Marshal.PtrToStringUTF8(fields.Nick), Marshal.PtrToStringUTF8(fields.Blurb), fields.Flags));
        // A freshly made spec holds exactly one reference.
        Assert.Equal((1u, 0L), (fields.RefCount, fields.Qdata & 2));
        // Default 3 renders as "3", and validating int.MaxValue against the range -5 to 10 clamps
        // it to the maximum, "10".
        Assert.Equal(("GParamInt", "3", "10"), (TypeNameOf(intSpec), DefaultOf(intSpec), Clamp(intSpec, int.MaxValue)));

        // With the Static flags GLib keeps the given strings instead of copying them, and reading
        // them back gives the same text.
        fields = Fields(ParamSpecInt("static-count", "Static", "Kept by GLib", 0, 1, 0, ParamFlags.Readable | ParamFlags.StaticName | ParamFlags.StaticNick | ParamFlags.StaticBlurb));
        Assert.Equal(("static-count", "Static", "Kept by GLib"), (Marshal.PtrToStringUTF8(fields.Name), Marshal.PtrToStringUTF8(fields.Nick), Marshal.PtrToStringUTF8(fields.Blurb)));

        var normalizeMode = Native.NormalizeModeGetType();
        var ioCondition = Native.IoConditionGetType();
        // Each row gives a spec built with a null nick and blurb, its GParam type name, its
        // rendered default, and optionally the rendered result of validating the raw word Above; a
        // null Clamped skips validation. Unsigned rows pass -1 as an all-ones word, far above any
        // maximum, so ulong 2..20 validates to 20. The float row stores the 32-bit pattern of 9f,
        // which lands in the float field on a little-endian machine and clamps to 2.5.
        var cases = new (ParamSpec Spec, string TypeName, string Default, string? Clamped, long Above)[]
        {
            (ParamSpecBoolean("b", null!, null!, true, flags), "GParamBoolean", "TRUE", null, 0),
            (ParamSpecChar("c", null!, null!, -3, 4, 2, flags), "GParamChar", "2", "4", 100),
            (ParamSpecUchar("uc", null!, null!, 3, 40, 7, flags), "GParamUChar", "7", "40", 200),
            (ParamSpecUint("u", null!, null!, 1, 9, 8, flags), "GParamUInt", "8", "9", uint.MaxValue),
            (ParamSpecLong("l", null!, null!, -9, 90, -8, flags), "GParamLong", "-8", "90", long.MaxValue),
            (ParamSpecUlong("ul", null!, null!, 2, 20, 12, flags), "GParamULong", "12", "20", -1),
            (ParamSpecInt64("i64", null!, null!, -1, 1L << 40, 1L << 33, flags), "GParamInt64", "8589934592", "1099511627776", long.MaxValue),
            (ParamSpecUint64("u64", null!, null!, 5, 50, 6, flags), "GParamUInt64", "6", "50", -1),
            (ParamSpecFloat("f", null!, null!, -1, 2.5f, 0.5f, flags), "GParamFloat", "0.500000", "2.500000", BitConverter.SingleToInt32Bits(9f)),
            (ParamSpecDouble("d", null!, null!, -1, 2.5, 1.25, flags), "GParamDouble", "1.250000", "2.500000", BitConverter.DoubleToInt64Bits(9.0)),
            (ParamSpecUnichar("uni", null!, null!, 'A', flags), "GParamUnichar", "65", null, 0),
            (ParamSpecEnum("e", null!, null!, normalizeMode, 1, flags), "GParamEnum", "((GNormalizeMode) G_NORMALIZE_DEFAULT_COMPOSE)", null, 0),
            (ParamSpecFlags("fl", null!, null!, ioCondition, 1 | 4, flags), "GParamFlags", "((GIOCondition) G_IO_IN | G_IO_OUT)", null, 0),
            (ParamSpecString("s", null!, null!, "text", flags), "GParamString", "\"text\"", null, 0),
            (ParamSpecString("s0", null!, null!, null!, flags), "GParamString", "NULL", null, 0),
            (ParamSpecGtype("g", null!, null!, Native.TypeOf("GObject"), flags), "GParamGType", "((gpointer) 0x50)", null, 0),
            (ParamSpecObject("o", null!, null!, Native.TypeOf("GObject"), flags), "GParamObject", "NULL", null, 0),
            (ParamSpecBoxed("bx", null!, null!, Native.TypeOf("GValueArray"), flags), "GParamBoxed", "NULL", null, 0),
            (ParamSpecParam("p", null!, null!, Native.TypeOf("GParamInt"), flags), "GParamParam", "NULL", null, 0),
            (ParamSpecPointer("ptr", null!, null!, flags), "GParamPointer", "NULL", null, 0),
            (ParamSpecValueArray("va", null!, null!, intSpec, flags), "GParamValueArray", "NULL", null, 0),
            (ParamSpecVariant("v0", null!, null!, Native.VariantType("i"), null!, flags), "GParamVariant", "NULL", null, 0),
            (ParamSpecOverride("over", intSpec), "GParamOverride", "3", null, 0),
        };
        foreach (var (spec, typeName, expectedDefault, clamped, above) in cases)
        {
            // A null nick argument leaves the native Nick pointer zero; this is checked for every
            // row.
            Assert.Equal((typeName, IntPtr.Zero), (TypeNameOf(spec), Fields(spec).Nick));
            Assert.Equal(expectedDefault, DefaultOf(spec));
            // Only rows with an expected clamp are validated; the others carry 0 in Above, which
            // goes unused.
            if (clamped != null)
                Assert.Equal(clamped, Clamp(spec, above));
        }

        // A variant spec with a default renders its default as a pointer, so it is checked on its
        // own: setting the default must place the very same GVariant pointer in the value.
        var variant = Native.Int32Variant(5);
        var variantSpec = ParamSpecVariant("v", null!, null!, Native.VariantType("i"), variant, flags);
        var variantDefault = Native.Values(Fields(variantSpec).ValueType);
        ParamValueSetDefault(variantSpec, variantDefault);
        Assert.Equal(variant.Handle.DangerousGetHandle(), (IntPtr) Native.Get(variantDefault));

        // A null name is refused with ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => ParamSpecInt(null!, "n", "b", 0, 1, 0, flags));
    }

    [Fact]
    public void SpecWrapperDropsItsReferenceWhenReleased()
    {
        var overridden = ParamSpecInt("base", null!, null!, 0, 1, 0, ParamFlags.Readable);
        var overriding = ParamSpecOverride("base", overridden);
        // The override takes its own reference on the spec it overrides, which raises that spec's
        // count from 1 to 2.
        Assert.Equal(2u, Fields(overridden).RefCount);

        // Disposing only the override's handle brings the count back to 1, so the reference the
        // override held goes away with its wrapper.
        overriding.Handle.Dispose();
        Assert.Equal(1u, Fields(overridden).RefCount);
    }

    [Fact]
    public void AppliesTheValueRules()
    {
        // Range 0 to 10 with default 5; the steps below trace the value 15 through validation,
        // comparison and conversion.
        var pspec = ParamSpecInt("level", null!, null!, 0, 10, 5, ParamFlags.Readwrite);
        var gint = Native.TypeOf("gint");
        var value = Native.Values(gint);

        ParamValueSetDefault(pspec, value);
        Assert.Equal(5, Native.Get(value));
        // ParamValueDefaults is true only while the value equals the default 5.
        Assert.True(ParamValueDefaults(pspec, value));

        Native.Set(value, 0, 15);
        Assert.False(ParamValueDefaults(pspec, value));
        Assert.False(ParamValueIsValid(pspec, value));
        Assert.Equal(15, Native.Get(value));
        // Validate returns true when it had to change the value: it clamps 15 to 10. A second call
        // finds nothing to change and returns false.
        Assert.True(ParamValueValidate(pspec, value));
        Assert.Equal(10, Native.Get(value));
        Assert.False(ParamValueValidate(pspec, value));
        Assert.True(ParamValueIsValid(pspec, value));

        var other = Native.Values(gint);
        Native.Set(other, 0, 3);
        // Comparison follows the int ordering: 3 against 10 is negative, the reverse is positive,
        // and a value against itself is zero.
        Assert.True(ParamValuesCmp(pspec, other, value) < 0);
        Assert.True(ParamValuesCmp(pspec, value, other) > 0);
        Assert.Equal(0, ParamValuesCmp(pspec, value, value));

        var source = Native.Values(Native.TypeOf("gdouble"));
        Native.SetDouble(source, 0, 15.0);
        // Converting the double 15.0 with strict validation fails, since the result would need
        // clamping; without strict validation it converts and clamps to 10. 7.0 fits the range, so
        // the strict conversion succeeds.
        Assert.False(ParamValueConvert(pspec, source, other, true));
        Assert.True(ParamValueConvert(pspec, source, other, false));
        Assert.Equal(10, Native.Get(other));
        Native.SetDouble(source, 0, 7.0);
        Assert.True(ParamValueConvert(pspec, source, other, true));
        Assert.Equal(7, Native.Get(other));

        // A GParam-typed source has no conversion to gint, so even a non-strict conversion fails.
        var noConversion = Native.Values(Native.TypeOf("GParam"));
        Assert.False(ParamValueConvert(pspec, noConversion, other, false));
    }

    [Fact]
    public void RegistersParamAndPointerTypes()
    {
        // Instances of the new param type get GParamInt's instance size, and its specs hold gint
        // values.
        var info = new ParamSpecTypeInfo(ParamSpecTypeInfoOwnedHandle.Create());
        var pspecSize = Native.InstanceSizeOf(Native.TypeOf("GParamInt"));
        info.Handle.SetInstanceSize((ushort) pspecSize);
        info.Handle.SetValueType(Native.TypeOf("gint"));

        // New param types derive from GParam, and registering the same name again gives type 0
        // instead of a second type.
        var paramType = ParamTypeRegisterStatic("TestParamCustom", info);
        Assert.Equal("TestParamCustom", TypeName(paramType));
        Assert.Equal("GParam", TypeName(TypeParent(paramType)));
        Assert.Equal(0u, ParamTypeRegisterStatic("TestParamCustom", info).Value);

        // Pointer types derive from gpointer, and the same rule holds for a repeated name.
        var pointerType = PointerTypeRegisterStatic("TestPointerCustom");
        Assert.Equal("TestPointerCustom", TypeName(pointerType));
        Assert.Equal("gpointer", TypeName(TypeParent(pointerType)));
        Assert.Equal(0u, PointerTypeRegisterStatic("TestPointerCustom").Value);
    }
}
