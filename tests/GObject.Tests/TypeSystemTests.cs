/*
 * Exercises the GObject type-system bindings in Functions against the native library, using a
 * Native helper to register test types and build values. The tests cover class referencing and
 * peeking, instance creation and casting, type queries and flags, value checks and formatting,
 * boxed copies, object clearing, and the memory layout of record arrays. The only shared state is
 * the static lastInstance field. The unmanaged RecordInstance callback sets it whenever a
 * fundamental type registered with it initialises an instance.
 */
using System;
using System.Runtime.InteropServices;
using GObject.Internal;
using Xunit;
using static GObject.Functions;

namespace GObject.Tests;

public unsafe class TypeSystemTests
{
    /// <summary>
    /// Static because an UnmanagedCallersOnly method cannot capture state; it is read only after
    /// TypeCreateInstance has run the callback.
    /// </summary>
    static IntPtr lastInstance;

    /// <summary>
    /// Its address is taken as an unmanaged function pointer and handed to native code as the
    /// instance initialiser; the class argument is ignored.
    /// </summary>
    [UnmanagedCallersOnly]
    static void RecordInstance(IntPtr instance, IntPtr gClass) => lastInstance = instance;

    [Fact]
    public void ReferencesPeeksAndChecksClasses()
    {
        var type = Native.RegisterSubtype(Native.TypeOf("GObject"), "TestClassesObject");
        // A newly registered type has no class yet, so both peeks return null until TypeClassRef
        // creates it.
        Assert.Null(TypeClassPeek(type));
        Assert.Null(TypeClassPeekStatic(type));

        var gClass = TypeClassRef(type);
        Assert.Equal("TestClassesObject", TypeNameFromClass(gClass));
        Assert.Equal("TestClassesObject", TypeNameFromClass(TypeClassPeek(type)));
        Assert.Equal("TestClassesObject", TypeNameFromClass(TypeClassPeekStatic(type)));

        Assert.True(TypeCheckClassIsA(gClass, Native.TypeOf("GObject")));
        // GParam is not an ancestor here, while GObject is, so the cast that follows succeeds and
        // keeps the subtype's name.
        Assert.False(TypeCheckClassIsA(gClass, Native.TypeOf("GParam")));
        Assert.Equal("TestClassesObject", TypeNameFromClass(TypeCheckClassCast(gClass, Native.TypeOf("GObject"))));
    }

    [Fact]
    public void CreatesChecksAndFreesAnInstance()
    {
        // Because RecordInstance is this fundamental's instance initialiser, creating an instance
        // of any type derived from it records the new instance's address.
        var type = Native.RegisterFundamental("TestInstanceFundamental", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, void>) &RecordInstance);
        var subtype = Native.RegisterSubtype(type, "TestInstanceSubtype");

        var instance = TypeCreateInstance(subtype);
        // Comparing the raw handle with the recorded address shows the callback ran for this very
        // instance during creation.
        Assert.Equal(lastInstance, instance.Handle.DangerousGetHandle());
        Assert.True(TypeCheckInstance(instance));
        Assert.True(TypeCheckInstanceIsA(instance, type));
        // The test types form a separate fundamental tree, so GObject is not an ancestor.
        Assert.False(TypeCheckInstanceIsA(instance, Native.TypeOf("GObject")));
        Assert.True(TypeCheckInstanceIsFundamentallyA(instance, type));
        Assert.Equal("TestInstanceSubtype", TypeNameFromInstance(TypeCheckInstanceCast(instance, type)));
        Assert.Equal("TestInstanceSubtype", TypeNameFromInstance(instance));
        Assert.Equal(0, TypeGetInstanceCount(subtype));

        TypeFreeInstance(instance);
        instance.Handle.Dispose();
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }

    [Fact]
    public void QueriesTypes()
    {
        var gobject = Native.TypeOf("GObject");
        TypeQuery(gobject, out var query);
        Assert.Equal(gobject, query.Handle.GetGType());
        Assert.Equal("GObject", Marshal.PtrToStringUTF8(query.Handle.GetTypeName()));
        // Sizes are expressed in pointer units, so on a 64-bit build they are 17 × 8 = 136 bytes
        // for the class and 3 × 8 = 24 bytes for the instance.
        Assert.Equal((uint) (17 * IntPtr.Size), query.Handle.GetClassSize());
        Assert.Equal((uint) (3 * IntPtr.Size), query.Handle.GetInstanceSize());
        // Type 0 is not a registered type, so the query comes back with its type field still zero.
        TypeQuery(new Type(0), out var unknown);
        Assert.Equal(0u, unknown.Handle.GetGType().Value);

        Assert.True(TypeTestFlags(Native.TypeOf("GParam"), (uint) TypeFlags.Abstract));
        Assert.False(TypeTestFlags(gobject, (uint) TypeFlags.Abstract));
        Assert.True(TypeTestFlags(gobject, 1));
        Assert.False(TypeTestFlags(Native.TypeOf("gint"), 1));

        Assert.NotNull(TypeValueTablePeek(Native.TypeOf("gint")));
        Assert.Null(TypeValueTablePeek(Native.TypeOf("GInterface")));

        var paramInt = Native.TypeOf("GParamInt");
        // TypeNextBase returns the ancestor that is a direct child of the given root; under GParam
        // that is GParamInt itself, and GObject is not in its ancestry, which yields zero.
        Assert.Equal(paramInt, TypeNextBase(paramInt, Native.TypeOf("GParam")));
        Assert.Equal(0u, TypeNextBase(paramInt, gobject).Value);

        Assert.NotEqual(0u, TypeQname(gobject).Value);
        Assert.NotEqual(TypeQname(gobject), TypeQname(paramInt));
    }

    [Fact]
    public void ChecksAndShowsValues()
    {
        var gint = Native.TypeOf("gint");
        var gchararray = Native.TypeOf("gchararray");
        Assert.True(TypeCheckIsValueType(gint));
        Assert.False(TypeCheckIsValueType(Native.TypeOf("GInterface")));

        var number = Native.Values(gint);
        Native.Set(number, 0, 42);
        Assert.True(TypeCheckValue(number));
        // A value created without a type fails the check.
        Assert.False(TypeCheckValue(Native.Values()));
        Assert.True(TypeCheckValueHolds(number, gint));
        Assert.False(TypeCheckValueHolds(number, gchararray));

        Assert.True(ValueTypeCompatible(gint, gint));
        Assert.False(ValueTypeCompatible(gint, gchararray));
        // A transform from int to string is registered, but none from GParam to int.
        Assert.True(ValueTypeTransformable(gint, gchararray));
        Assert.False(ValueTypeTransformable(Native.TypeOf("GParam"), gint));

        // The formatter quotes string contents but prints numbers bare.
        Assert.Equal("42", StrdupValueContents(number));
        using var hello = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create("hello");
        var text = Native.Values(gchararray);
        Native.Set(text, 0, hello.DangerousGetHandle());
        Assert.Equal("\"hello\"", StrdupValueContents(text));
    }

    [DllImport(Module.GObjectLibrary, EntryPoint = "g_strv_get_type")]
    static extern Type StrvGetType();

    [Fact]
    public void CopiesAndFreesBoxedValues()
    {
        using var a = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create("a");
        // A null-terminated array holding one string pointer, the layout a strv box expects.
        var strv = stackalloc IntPtr[] { a.DangerousGetHandle(), IntPtr.Zero };

        // The copy is deep, so both the array and its string pointer differ from the source while
        // the text matches.
        var copy = (IntPtr*) BoxedCopy(StrvGetType(), (IntPtr) strv);
        Assert.NotEqual((IntPtr) strv, (IntPtr) copy);
        Assert.NotEqual(strv[0], copy[0]);
        Assert.Equal(("a", IntPtr.Zero), (Marshal.PtrToStringUTF8(copy[0]), copy[1]));

        BoxedFree(StrvGetType(), (IntPtr) copy);
    }

    [Fact]
    public void ClearObjectDropsTheWrappersReferenceOnce()
    {
        var owner = Native.NewObject(Native.TypeOf("GObject"));
        var wrapper = InstanceWrapper.WrapHandle<Object>(owner.Handle.DangerousGetHandle(), false)!;
        // Wrapping without taking ownership adds a reference, so the count becomes 2: the owner's
        // and the wrapper's.
        Assert.Equal(2, Native.RefCount(owner));

        // ClearObject drops the wrapper's reference, and the later Dispose must not drop it a
        // second time, so the count stays at 1.
        ClearObject(wrapper);
        Assert.Equal(1, Native.RefCount(owner));
        wrapper.Handle.Dispose();
        Assert.Equal(1, Native.RefCount(owner));
    }

    [Fact]
    public void NamesBuiltInTypesAndStartsUp()
    {
        TypeInit();
        TypeInitWithDebugFlags(TypeDebugFlags.None);
        Assert.Equal("GType", TypeName(GtypeGetType()));
        Assert.Equal("GVariant", TypeName(VariantGetGtype()));

        var type = Native.RegisterSubtype(Native.TypeOf("GObject"), "TestEnsuredObject");
        TypeEnsure(type);
    }

    [Fact]
    public void RecordArraysLayRecordsBackToBack()
    {
        // The class sizes 10, 11 and 12 let the readback tell the elements apart by index.
        var infos = new TypeInfo[3];
        for (int i = 0; i < infos.Length; i++)
        {
            infos[i] = new TypeInfo(TypeInfoOwnedHandle.Create());
            infos[i].Handle.SetClassSize((ushort) (10 + i));
        }
        using var infoArray = TypeInfoArrayOwnedHandle.Create(infos);
        for (int i = 0; i < infos.Length; i++)
            Assert.Equal(10 + i, Marshal.PtrToStructure<TypeInfoData>(infoArray.DangerousGetHandle() + i * Marshal.SizeOf<TypeInfoData>()).ClassSize);

        var finfos = new[] { new TypeFundamentalInfo(TypeFundamentalInfoOwnedHandle.Create()), new TypeFundamentalInfo(TypeFundamentalInfoOwnedHandle.Create()) };
        // Only the second record gets flags; they are read back as the first int32 field, one
        // record size into the array.
        finfos[1].Handle.SetTypeFlags(6);
        using var finfoArray = TypeFundamentalInfoArrayOwnedHandle.Create(finfos);
        Assert.Equal(6, Marshal.ReadInt32(finfoArray.DangerousGetHandle() + sizeof(TypeFundamentalInfoData)));

        var gClass = TypeClassRef(Native.TypeOf("GObject")).Handle.DangerousGetHandle();
        var noClass = IntPtr.Zero;
        // Each unowned handle points at a local holding a class pointer, so the two fake instances
        // have a first field of null and of gClass respectively.
        var instances = new[] { new TypeInstance(new TypeInstanceUnownedHandle((IntPtr) (&noClass))), new TypeInstance(new TypeInstanceUnownedHandle((IntPtr) (&gClass))) };
        using var instanceArray = TypeInstanceArrayOwnedHandle.Create(instances);
        Assert.Equal(gClass, Marshal.ReadIntPtr(instanceArray.DangerousGetHandle() + sizeof(TypeInstanceData)));

        // An empty input produces an invalid handle instead of a zero-length allocation.
        Assert.True(TypeInfoArrayOwnedHandle.Create([]).IsInvalid);
        Assert.True(TypeFundamentalInfoArrayOwnedHandle.Create([]).IsInvalid);
        Assert.True(TypeInstanceArrayOwnedHandle.Create([]).IsInvalid);
    }
}
