using System;
using System.Runtime.InteropServices;
using GObject.Internal;

namespace GObject.Tests;

/// <summary>
/// What a caller brings to the library, made through native GLib: registered GLib enum and
/// flags types, classes of a type, initialised values, objects and closures.
/// </summary>
static unsafe class Native
{
    const string Lib = Module.GObjectLibrary;

    [DllImport(Lib, EntryPoint = "g_io_condition_get_type")]
    public static extern Type IoConditionGetType();

    [DllImport(Lib, EntryPoint = "g_normalize_mode_get_type")]
    public static extern Type NormalizeModeGetType();

    public static EnumClass EnumClassOf(Type type) =>
        new(new EnumClassUnownedHandle(GObject.Internal.Functions.TypeClassRef(type).DangerousGetHandle()).Copy());

    public static FlagsClass FlagsClassOf(Type type) =>
        new(new FlagsClassUnownedHandle(GObject.Internal.Functions.TypeClassRef(type).DangerousGetHandle()).Copy());
}
