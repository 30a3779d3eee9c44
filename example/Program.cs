/*
 * Looks up three types by name in GObject's type registry and prints each one's parent, depth and
 * children. It then converts a flags value of the IO condition type to text, and references the
 * normalize-mode enum class so that its member with nick "nfc" can be read.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using static GObject.Functions;

// A type looked up by name, with its name, parent, depth and children.
foreach (var name in new[] { "GParam", "GParamInt", "GObject" })
{
    var type = TypeFromName(name);
    var children = TypeChildren(type).Select(TypeName);
    // GObject is fundamental, so its parent is 0 and that name comes back null, which prints
    // "(none)".
    Console.WriteLine($"{TypeName(type)}: parent {TypeName(TypeParent(type)) ?? "(none)"}, depth {TypeDepth(type)}, children [{string.Join(", ", children)}]");
}

// GLib's own enum and flags types, which their get_type functions register.
var ioCondition = Native.IoConditionGetType();
Console.WriteLine($"GIOCondition 1|4|64: {FlagsToString(ioCondition, 1 | 4 | 64)}");

var normalizeMode = Native.NormalizeModeGetType();
// Referencing the class creates it on first use, which makes its value table readable.
var classPtr = GObject.Internal.Functions.TypeClassRef(normalizeMode).DangerousGetHandle();
var enumClass = new GObject.EnumClass(new GObject.Internal.EnumClassUnownedHandle(classPtr).Copy());
var nfc = EnumGetValueByNick(enumClass, "nfc");
Console.WriteLine($"GNormalizeMode nick nfc: {Marshal.PtrToStringUTF8(nfc.Handle.GetValueName())} = {nfc.Handle.GetValue()}");

static class Native
{
    [DllImport(GObject.Module.GObjectLibrary, EntryPoint = "g_io_condition_get_type")]
    public static extern GObject.Type IoConditionGetType();

    [DllImport(GObject.Module.GObjectLibrary, EntryPoint = "g_normalize_mode_get_type")]
    public static extern GObject.Type NormalizeModeGetType();
}
