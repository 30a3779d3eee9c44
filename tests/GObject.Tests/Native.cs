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

    [DllImport(Module.GLibLibrary, EntryPoint = "g_variant_type_new")]
    static extern IntPtr VariantTypeNew(string typeString);

    [DllImport(Module.GLibLibrary, EntryPoint = "g_variant_new_int32")]
    static extern IntPtr VariantNewInt32(int value);

    public static GLib.VariantType VariantType(string typeString) =>
        new(new GLib.Internal.VariantTypeOwnedHandle(VariantTypeNew(typeString)));

    /// <summary>
    /// A new int32 variant: the wrapper holds its floating reference.
    /// </summary>
    public static GLib.Variant Int32Variant(int value) =>
        new(new GLib.Internal.VariantOwnedHandle(VariantNewInt32(value)));

    [DllImport(Lib, EntryPoint = "g_value_init")]
    static extern IntPtr ValueInit(IntPtr value, Type type);

    public static EnumClass EnumClassOf(Type type) =>
        new(new EnumClassUnownedHandle(GObject.Internal.Functions.TypeClassRef(type).DangerousGetHandle()).Copy());

    public static FlagsClass FlagsClassOf(Type type) =>
        new(new FlagsClassUnownedHandle(GObject.Internal.Functions.TypeClassRef(type).DangerousGetHandle()).Copy());

    public static Type TypeOf(string name) => GObject.Functions.TypeFromName(name);

    public static uint InstanceSizeOf(Type type)
    {
        GObject.Functions.TypeQuery(type, out var query);
        return query.Handle.GetInstanceSize();
    }

    /// <summary>
    /// Registers a subtype of parent with the library, its sizes from the library's TypeQuery.
    /// </summary>
    public static Type RegisterSubtype(Type parent, string name, IntPtr classInit = 0)
    {
        GObject.Functions.TypeQuery(parent, out var query);
        var info = new TypeInfo(TypeInfoOwnedHandle.Create());
        info.Handle.SetClassSize((ushort) query.Handle.GetClassSize());
        info.Handle.SetInstanceSize((ushort) query.Handle.GetInstanceSize());
        info.Handle.SetClassInit(classInit);
        return GObject.Functions.TypeRegisterStatic(parent, name, info, TypeFlags.None);
    }

    /// <summary>
    /// Registers a classed, instantiatable, derivable fundamental type with the library.
    /// </summary>
    public static Type RegisterFundamental(string name, IntPtr instanceInit = 0)
    {
        var info = new TypeInfo(TypeInfoOwnedHandle.Create());
        info.Handle.SetClassSize((ushort) IntPtr.Size);
        info.Handle.SetInstanceSize((ushort) (2 * IntPtr.Size));
        info.Handle.SetInstanceInit(instanceInit);
        var finfo = new TypeFundamentalInfo(TypeFundamentalInfoOwnedHandle.Create());
        finfo.Handle.SetTypeFlags(1 | 2 | 4 | 8);
        return GObject.Functions.TypeRegisterFundamental(GObject.Functions.TypeFundamentalNext(), name, info, finfo, TypeFlags.None);
    }

    [DllImport(Lib, EntryPoint = "g_object_new_with_properties")]
    static extern IntPtr ObjectNew(Type type, uint nProperties, IntPtr names, IntPtr values);

    [DllImport(Lib, EntryPoint = "g_object_unref")]
    public static extern void ObjectUnref(IntPtr @object);

    /// <summary>
    /// A new instance of an object type, its one reference passed to the wrapper.
    /// </summary>
    public static Object NewObject(Type type) =>
        GObject.Internal.InstanceWrapper.WrapHandle<Object>(ObjectNew(type, 0, 0, 0), true)!;

    [DllImport(Lib, EntryPoint = "g_cclosure_new")]
    static extern IntPtr CClosureNew(IntPtr callback, IntPtr userData, IntPtr destroyData);

    /// <summary>
    /// A C closure over a native callback, its floating reference sunk into the wrapper.
    /// </summary>
    public static Closure CClosure(IntPtr callback, IntPtr userData = 0) =>
        new(new ClosureUnownedHandle(CClosureNew(callback, userData, 0)).OwnedCopy());

    [DllImport(Lib, EntryPoint = "g_signal_emitv")]
    static extern void SignalEmitv(ValueHandle instanceAndParams, uint signalId, GLib.Quark detail, IntPtr returnValue);

    /// <summary>
    /// Emits a signal of one pointer-sized argument on an object.
    /// </summary>
    public static void Emit(Object instance, uint signalId, GLib.Quark detail, Type argType, long arg)
    {
        var values = Values(TypeOf("GObject"), argType);
        Set(values, 0, instance.Handle.DangerousGetHandle());
        Set(values, 1, arg);
        SignalEmitv(values.Handle, signalId, detail, 0);
    }

    public static int RefCount(Object @object) => Marshal.ReadInt32(@object.Handle.DangerousGetHandle() + IntPtr.Size);

    /// <summary>
    /// Contiguous GValues, one initialised to each given type; one unset value for none.
    /// </summary>
    public static Value Values(params Type[] types)
    {
        var size = Marshal.SizeOf<ValueData>();
        var mem = GLib.Functions.MallocN((nuint) Math.Max(types.Length, 1), (nuint) size);
        new Span<byte>((void*) mem, Math.Max(types.Length, 1) * size).Clear();
        for (int i = 0; i < types.Length; i++)
            ValueInit(mem + i * size, types[i]);
        return new Value(new ValueOwnedHandle(mem));
    }

    /// <summary>
    /// Writes the first data word of value i, as the g_value_set_* calls of its type would.
    /// </summary>
    public static void Set(Value values, int i, long data) =>
        Marshal.WriteInt64(values.Handle.DangerousGetHandle() + i * Marshal.SizeOf<ValueData>() + 8, data);

    public static void SetDouble(Value values, int i, double data) =>
        Set(values, i, BitConverter.DoubleToInt64Bits(data));

    public static long Get(Value values, int i = 0) =>
        Marshal.ReadInt64(values.Handle.DangerousGetHandle() + i * Marshal.SizeOf<ValueData>() + 8);
}
