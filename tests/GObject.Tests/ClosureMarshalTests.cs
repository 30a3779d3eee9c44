/*
 * Drives the native GCClosure marshallers with hand-built GValue arrays and unmanaged callbacks,
 * checking both what reaches the callback and what lands in the return value. Each Record callback
 * copies its arguments into the static fields, which a test resets before a call and compares
 * after. The callbacks that return a value compute it from their arguments. Params builds the
 * parameter array, with Instance in slot 0 and the argument values in the later slots.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;
using static GObject.Functions;

namespace GObject.Tests;

public unsafe class ClosureMarshalTests
{
    /// <summary>
    /// Value placed in the first parameter slot; every callback must see it as its first argument.
    /// </summary>
    const long Instance = 0x5150;
    static long instance, arg, arg2, data;

    [UnmanagedCallersOnly]
    static void Record(IntPtr i, IntPtr a, IntPtr d) => (instance, arg, data) = (i, a, d);

    [UnmanagedCallersOnly]
    static void RecordDouble(IntPtr i, double a, IntPtr d) => (instance, arg, data) = (i, BitConverter.DoubleToInt64Bits(a), d);

    [UnmanagedCallersOnly]
    static void RecordFloat(IntPtr i, float a, IntPtr d) => (instance, arg, data) = (i, BitConverter.SingleToInt32Bits(a), d);

    [UnmanagedCallersOnly]
    static void RecordTwo(IntPtr i, IntPtr a, IntPtr b, IntPtr d) => (instance, arg, arg2, data) = (i, a, b, d);

    [UnmanagedCallersOnly]
    static void RecordNone(IntPtr i, IntPtr d) => (instance, arg, data) = (i, 0, d);

    [UnmanagedCallersOnly]
    static int BothBoxed(IntPtr i, IntPtr a, IntPtr b, IntPtr d) => a == b ? 1 : 0;

    /// <summary>
    /// Bit 4 of the flags argument decides the result; the test passes 1 | 4, so it returns 1.
    /// </summary>
    [UnmanagedCallersOnly]
    static int HasOut(IntPtr i, uint flags, IntPtr d) => (flags & 4) != 0 ? 1 : 0;

    /// <summary>
    /// Returns UTF-8 text in native memory, the two pointer arguments in hex, as the marshaller's
    /// string result.
    /// </summary>
    [UnmanagedCallersOnly]
    static IntPtr Describe(IntPtr i, IntPtr o, IntPtr p, IntPtr d) => Marshal.StringToCoTaskMemUTF8($"{o:x}/{p:x}");

    /// <summary>
    /// Common shape of the marshal functions, so the cases can hold them in one array.
    /// </summary>
    delegate void Marshaller(Closure closure, Value returnValue, uint nParamValues, Value paramValues, nint invocationHint, nint marshalData);

    static Value Params(Type argType, long argValue, Type? secondType = null, long secondValue = 0)
    {
        // Slot types are gpointer for the instance, then argType, then the optional second type.
        var values = secondType is { } t ? Native.Values(Native.TypeOf("gpointer"), argType, t) : Native.Values(Native.TypeOf("gpointer"), argType);
        Native.Set(values, 0, Instance);
        Native.Set(values, 1, argValue);
        // Slot 2 exists only when a second type was given.
        if (secondType != null)
            Native.Set(values, 2, secondValue);
        return values;
    }

    [Fact]
    public void VoidMarshallersPassTheInstanceAndTheArgument()
    {
        var record = (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, void>) &Record;
        var cases = new (Marshaller Marshal, string ArgType, long Value, IntPtr Callback)[]
        {
            (CclosureMarshalVOIDBOOLEAN, "gboolean", 1, record),
            (CclosureMarshalVOIDBOXED, "GValueArray", 0x1234, record),
            (CclosureMarshalVOIDCHAR, "gchar", 5, record),
            (CclosureMarshalVOIDUCHAR, "guchar", 200, record),
            (CclosureMarshalVOIDINT, "gint", 70000, record),
            (CclosureMarshalVOIDUINT, "guint", 80000, record),
            (CclosureMarshalVOIDLONG, "glong", 1L << 40, record),
            (CclosureMarshalVOIDULONG, "gulong", 1L << 41, record),
            (CclosureMarshalVOIDENUM, "GNormalizeMode", 2, record),
            (CclosureMarshalVOIDFLAGS, "GIOCondition", 5, record),
            (CclosureMarshalVOIDOBJECT, "GObject", 0x2345, record),
            (CclosureMarshalVOIDPARAM, "GParam", 0x3456, record),
            (CclosureMarshalVOIDPOINTER, "gpointer", 0x4567, record),
            (CclosureMarshalVOIDSTRING, "gchararray", 0x5678, record),
            (CclosureMarshalVOIDVARIANT, "GVariant", 0x6789, record),
            (CclosureMarshalVOIDDOUBLE, "gdouble", BitConverter.DoubleToInt64Bits(2.5), (IntPtr) (delegate* unmanaged<IntPtr, double, IntPtr, void>) &RecordDouble),
            (CclosureMarshalVOIDFLOAT, "gfloat", BitConverter.SingleToInt32Bits(1.5f), (IntPtr) (delegate* unmanaged<IntPtr, float, IntPtr, void>) &RecordFloat),
            (CclosureMarshalGeneric, "gint", 90000, record),
        };
        // Called for registration only: GNormalizeMode and GIOCondition must be registered before
        // TypeOf looks them up by name in the cases.
        Native.NormalizeModeGetType();
        Native.IoConditionGetType();
        // Built with no types: the void marshallers receive it as their return value and write
        // nothing to it.
        var noReturn = Native.Values();

        foreach (var (marshal, argType, value, callback) in cases)
        {
            (instance, arg, data) = (0, -1, 0);
            // Two parameter values, the instance and the argument; 77 comes back as the callback's
            // data argument.
            marshal(Native.CClosure(callback, 77), noReturn, 2, Params(Native.TypeOf(argType), value), 0, 0);
            // For the 32-bit types only the low 32 bits of arg are kept, because the callback
            // reads them through an IntPtr parameter whose upper bits are not defined for them;
            // 64-bit values such as 1L << 40 compare whole.
            Assert.Equal((Instance, value, 77L), (instance, argType is "gboolean" or "gchar" or "guchar" or "gint" or "guint" or "GNormalizeMode" or "GIOCondition" ? (long) (uint) arg : arg, data));
        }

        var recordTwo = (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) &RecordTwo;
        // Three parameter values, the instance, guint 9 and gpointer 0x99, which arrive as arg and
        // arg2.
        CclosureMarshalVOIDUINTPOINTER(Native.CClosure(recordTwo, 78), noReturn, 3, Params(Native.TypeOf("guint"), 9, Native.TypeOf("gpointer"), 0x99), 0, 0);
        Assert.Equal((Instance, 9L, 0x99L, 78L), (instance, arg, arg2, data));

        (instance, arg, data) = (0, -1, 0);
        // nParamValues is 1, so only the instance slot is read; RecordNone stores 0 as arg.
        CclosureMarshalVOIDVOID(Native.CClosure((IntPtr) (delegate* unmanaged<IntPtr, IntPtr, void>) &RecordNone, 79), noReturn, 1, Params(Native.TypeOf("gpointer"), 0), 0, 0);
        Assert.Equal((Instance, 0L, 79L), (instance, arg, data));
    }

    [Fact]
    public void ValueMarshallersWriteTheCallbacksResult()
    {
        var gboolean = Native.TypeOf("gboolean");
        var result = Native.Values(gboolean);
        var bothBoxed = Native.CClosure((IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, int>) &BothBoxed);
        CclosureMarshalBOOLEANBOXEDBOXED(bothBoxed, result, 3, Params(Native.TypeOf("GValueArray"), 0x10, Native.TypeOf("GValueArray"), 0x10), 0, 0);
        // StrdupValueContents renders a boolean as TRUE or FALSE; both arguments are 0x10, so
        // BothBoxed returned 1.
        Assert.Equal("TRUE", StrdupValueContents(result));
        CclosureMarshalBOOLEANBOXEDBOXED(bothBoxed, result, 3, Params(Native.TypeOf("GValueArray"), 0x10, Native.TypeOf("GValueArray"), 0x20), 0, 0);
        Assert.Equal("FALSE", StrdupValueContents(result));

        var hasOut = Native.CClosure((IntPtr) (delegate* unmanaged<IntPtr, uint, IntPtr, int>) &HasOut);
        CclosureMarshalBOOLEANFLAGS(hasOut, result, 2, Params(Native.IoConditionGetType(), 1 | 4), 0, 0);
        Assert.Equal("TRUE", StrdupValueContents(result));

        var text = Native.Values(Native.TypeOf("gchararray"));
        var describe = Native.CClosure((IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &Describe);
        CclosureMarshalSTRINGOBJECTPOINTER(describe, text, 3, Params(Native.TypeOf("GObject"), 0xab, Native.TypeOf("gpointer"), 0xcd), 0, 0);
        // The string result is rendered in quotes: 0xab and 0xcd formatted in hex and joined by a
        // slash.
        Assert.Equal("\"ab/cd\"", StrdupValueContents(text));
    }
}
