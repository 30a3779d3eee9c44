/*
 * Registers static, fundamental, dynamic and interface types through the library and checks what
 * GLib reports back. Subtypes come from Native.RegisterSubtype, and dynamic types are bound to
 * Plugin, an instance of a GTypeModule subtype created once for the class. Interfaces are
 * registered through RegisterInterface, and plugins are compared by native pointer through
 * PointerOf.
 */
using System;
using System.Runtime.InteropServices;
using GObject.Internal;
using Xunit;
using static GObject.Functions;

namespace GObject.Tests;

public unsafe class TypeRegistrationTests
{
    static readonly Type GObjectType = Native.TypeOf("GObject");

    [DllImport(Module.GObjectLibrary, EntryPoint = "g_type_module_get_type")]
    static extern Type TypeModuleGetType();

    /// <summary>
    /// A GTypeModule instance of a subtype registered with the library; kept for the process, as
    /// the types it loads refer to it.
    /// </summary>
    static readonly TypePlugin Plugin = InstanceWrapper.WrapHandle<TypePluginHelper>(
        Native.NewObject(Native.RegisterSubtype(TypeModuleGetType(), "TestTypeModule")).Handle.DangerousGetHandle(), false)!;

    /// <summary>
    /// Compares the underlying native instances, since two wrappers of one plugin need not be the
    /// same managed object.
    /// </summary>
    static IntPtr PointerOf(TypePlugin plugin) => ((Object) plugin).Handle.DangerousGetHandle();

    static Type RegisterInterface(string name)
    {
        var info = new TypeInfo(TypeInfoOwnedHandle.Create());
        // The class size is just the interface header, so the interface carries no entries beyond
        // it.
        info.Handle.SetClassSize((ushort) sizeof(TypeInterfaceData));
        return TypeRegisterStatic(Native.TypeOf("GInterface"), name, info, TypeFlags.None);
    }

    [Fact]
    public void RegistersStaticAndFundamentalTypes()
    {
        // Each registration raises the serial, so comparing values taken before and after shows
        // that a type was added.
        var serial = TypeGetTypeRegistrationSerial();
        var type = Native.RegisterSubtype(GObjectType, "TestStaticObject");
        Assert.True(TypeGetTypeRegistrationSerial() > serial);

        Assert.Equal("TestStaticObject", TypeName(type));
        Assert.Equal(GObjectType, TypeParent(type));
        Assert.Equal(2u, TypeDepth(type));
        Assert.True(TypeIsA(type, GObjectType));
        Assert.False(TypeIsA(GObjectType, type));
        Assert.Equal(1, Native.RefCount(Native.NewObject(type)));
        // A second registration under a name already in use yields type 0.
        Assert.Equal(0u, Native.RegisterSubtype(GObjectType, "TestStaticObject").Value);

        serial = TypeGetTypeRegistrationSerial();
        // TypeFundamentalNext predicts the id the next fundamental receives, and it moves on once
        // that id is taken.
        var next = TypeFundamentalNext();
        var fundamental = Native.RegisterFundamental("TestFundamental");
        Assert.True(TypeGetTypeRegistrationSerial() > serial);
        Assert.Equal(next, fundamental);
        Assert.Equal(fundamental, TypeFundamental(Native.RegisterSubtype(fundamental, "TestFundamentalChild")));
        Assert.Equal(0u, TypeParent(fundamental).Value);
        Assert.True(TypeFundamentalNext().Value > next.Value);
    }

    [Fact]
    public void RegistersDynamicTypesThroughAPlugin()
    {
        var dynamic = TypeRegisterDynamic(GObjectType, "TestDynamicObject", Plugin, TypeFlags.None);
        Assert.Equal("TestDynamicObject", TypeName(dynamic));
        Assert.Equal(PointerOf(Plugin), PointerOf(TypeGetPlugin(dynamic)));
        // A statically registered type has no plugin.
        Assert.Null(TypeGetPlugin(GObjectType));

        var iface = RegisterInterface("TestDynamicIface");
        var implementor = Native.RegisterSubtype(GObjectType, "TestDynamicImplementor");
        TypeAddInterfaceDynamic(implementor, iface, Plugin);
        Assert.Equal(PointerOf(Plugin), PointerOf(TypeInterfaceGetPlugin(implementor, iface)));
    }

    /// <summary>
    /// Filled by InitIface when the implementor's class is first referenced, so the check below
    /// must come after the TypeClassRef that triggers it.
    /// </summary>
    static (Type Iface, Type Instance, IntPtr Data) ifaceInit;

    [UnmanagedCallersOnly]
    static void InitIface(IntPtr gIface, IntPtr data)
    {
        var header = Marshal.PtrToStructure<TypeInterfaceData>(gIface);
        ifaceInit = (header.GType, header.GInstanceType, data);
    }

    [Fact]
    public void RegistersAndImplementsInterfaces()
    {
        var iface = RegisterInterface("TestIface");
        Assert.Equal(Native.TypeOf("GInterface"), TypeParent(iface));
        TypeInterfaceAddPrerequisite(iface, GObjectType);
        // Adding GObject as prerequisite also makes it the interface's instantiatable
        // prerequisite.
        Assert.Equal(new[] { GObjectType }, TypeInterfacePrerequisites(iface));
        Assert.Equal(GObjectType, TypeInterfaceInstantiatablePrerequisite(iface));

        var implementor = Native.RegisterSubtype(GObjectType, "TestIfaceImplementor");
        var info = new InterfaceInfo(InterfaceInfoOwnedHandle.Create());
        info.Handle.SetInterfaceInit((IntPtr) (delegate* unmanaged<IntPtr, IntPtr, void>) &InitIface);
        info.Handle.SetInterfaceData(42);
        TypeAddInterfaceStatic(implementor, iface, info);
        Assert.Equal(new[] { iface }, TypeInterfaces(implementor));
        Assert.True(TypeIsA(implementor, iface));

        // Referencing the class initialises it together with its interface vtable, which runs
        // InitIface with the interface data 42.
        var vtable = TypeInterfacePeek(TypeClassRef(implementor), iface);
        var data = Marshal.PtrToStructure<TypeInterfaceData>(vtable.Handle.DangerousGetHandle());
        Assert.Equal((iface, implementor), (data.GType, data.GInstanceType));
        Assert.Equal((iface, implementor, (IntPtr) 42), ifaceInit);
        // GObject itself does not implement the interface, so peeking at its class gives null.
        Assert.Null(TypeInterfacePeek(TypeClassRef(GObjectType), iface));

        // While this reference is held, the default vtable can also be found by peek; the unref at
        // the end releases the reference.
        var defaultIface = TypeDefaultInterfaceRef(iface);
        Assert.Equal(iface, Marshal.PtrToStructure<TypeInterfaceData>(defaultIface.Handle.DangerousGetHandle()).GType);
        Assert.Equal(iface, Marshal.PtrToStructure<TypeInterfaceData>(TypeDefaultInterfacePeek(iface).Handle.DangerousGetHandle()).GType);
        TypeDefaultInterfaceUnref(defaultIface);
    }

    [Fact]
    public void RegistersPrivateData()
    {
        var type = Native.RegisterSubtype(GObjectType, "TestPrivateObject");
        Assert.Equal(16, TypeAddInstancePrivate(type, 16));

        var classHeader = type.Value;
        var sizeOrOffset = 16;
        // The address of a local holding the type value is passed where a class is expected, as a
        // class begins with its type; the private size 16 comes back as the offset -16.
        TypeClassAdjustPrivateOffset((IntPtr) (&classHeader), ref sizeOrOffset);
        Assert.Equal(-16, sizeOrOffset);

        TypeAddClassPrivate(type, 8);
        // After class private data is added, the class still resolves to its type name.
        Assert.Equal("TestPrivateObject", TypeNameFromClass(TypeClassRef(type)));
    }

    [Fact]
    public void StoresTypeData()
    {
        // The quark of the GParamInt type name is used as key, and a key never set on GObject
        // reads back as zero.
        var key = TypeQname(Native.TypeOf("GParamInt"));
        var data = new IntPtr(0x1234);
        TypeSetQdata(GObjectType, key, data);
        Assert.Equal(data, TypeGetQdata(GObjectType, key));
        Assert.Equal(IntPtr.Zero, TypeGetQdata(GObjectType, TypeQname(Native.TypeOf("GParamUInt"))));
    }
}
