/*
 * Exercises the library's signal calls on native GObjects, using the notify signal and one custom
 * signal. Handlers are C closures over the unmanaged OnNotify, each carrying a number as user
 * data, and OnNotify appends the instance, the argument and that number to the shared calls list.
 * Emitted clears the list, records the instance in current and emits notify with Pspec as
 * argument, so a test reads the order of handlers as a list of numbers. Certain data values make
 * OnNotify stop the emission or read the invocation hint through current. Further tests cover
 * emission hooks, varargs emission, accumulators and closures that run as main-loop source
 * callbacks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GObject.Internal;
using Xunit;
using static GObject.Functions;

namespace GObject.Tests;

public unsafe class SignalTests
{
    static readonly Type GObjectType = Native.TypeOf("GObject");
    static readonly Type GParamType = Native.TypeOf("GParam");
    /// <summary>
    /// Static initialisers run in textual order, so this must stay below GObjectType, which
    /// LookUpNotify reads.
    /// </summary>
    static readonly uint Notify = LookUpNotify();

    /// <summary>
    /// GObject's signals exist once its class is.
    /// </summary>
    static uint LookUpNotify()
    {
        TypeClassRef(GObjectType);
        return SignalLookup("notify", GObjectType);
    }
    /// <summary>
    /// Filled by every handler call in this class and cleared before each emission whose calls are
    /// checked; it is static because OnNotify, being unmanaged-callable, can only reach static
    /// state.
    /// </summary>
    static readonly List<(long Instance, long Pspec, long Data)> calls = new();
    /// <summary>
    /// The managed wrapper of the object being emitted on; OnNotify's stop and hint calls take an
    /// Object rather than the raw instance pointer, so they need it.
    /// </summary>
    static Object? current;
    static uint hintSignalId;
    static int classNotifications;

    /// <summary>
    /// A notify handler that records each call; data 2 and 3 stop the emission by id and by
    /// name, data 4 records the invocation hint.
    /// </summary>
    [UnmanagedCallersOnly]
    static void OnNotify(IntPtr instance, IntPtr pspec, IntPtr data)
    {
        // The call is recorded before acting, so a handler that stops the emission still appears
        // in the list while later handlers do not.
        calls.Add((instance, pspec, data));
        if (data == 2)
            SignalStopEmission(current!, Notify, default);
        else if (data == 3)
            SignalStopEmissionByName(current!, "notify");
        else if (data == 4)
            hintSignalId = SignalGetInvocationHint(current!).Handle.GetSignalId();
    }

    [UnmanagedCallersOnly]
    static void OnClassNotify(IntPtr instance, IntPtr pspec) => classNotifications++;

    /// <summary>
    /// Runs as the class init of a registered subtype: it writes OnClassNotify into pointer slot 8
    /// of the new class, and emitting notify then calls it as the class handler.
    /// </summary>
    [UnmanagedCallersOnly]
    static void SetClassNotify(IntPtr gClass, IntPtr classData) => ((IntPtr*) gClass)[8] = (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, void>) &OnClassNotify;

    /// <summary>
    /// The data number travels as the closure's user data and arrives as OnNotify's third argument.
    /// </summary>
    static Closure Handler(long data) => Native.CClosure((IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, void>) &OnNotify, (IntPtr) data);

    static readonly ParamSpec Pspec = ParamSpecInt("level", null!, null!, 0, 9, 0, ParamFlags.Readwrite);

    /// <summary>
    /// Pspec's pointer is passed as the raw argument word for notify's single GParam parameter.
    /// </summary>
    static void EmitNotify(Object instance, GLib.Quark detail = default) =>
        Native.Emit(instance, Notify, detail, GParamType, Pspec.Handle.DangerousGetHandle());

    static List<long> Emitted(Object instance, GLib.Quark detail = default)
    {
        // Clearing first and keeping only the data numbers lets callers compare the order of
        // handlers directly, for example [1, 6].
        calls.Clear();
        current = instance;
        EmitNotify(instance, detail);
        return calls.ConvertAll(c => c.Data);
    }

    static GLib.Quark Detail(string detailedSignal)
    {
        // Forcing the detail quark creates it when needed, so any detail string yields a usable
        // quark; an unknown signal name fails the assertion.
        Assert.True(SignalParseName(detailedSignal, GObjectType, out _, out var detail, true));
        return detail;
    }

    [Fact]
    public void ConnectsAndControlsHandlers()
    {
        var obj = Native.NewObject(GObjectType);
        var first = Handler(1);
        // Handler 1 takes every notify, handler 5 only the foo detail, and handler 6, connected
        // with after set, runs after the others.
        var id1 = SignalConnectClosure(obj, "notify", first, false);
        var id2 = SignalConnectClosure(obj, "notify::foo", Handler(5), false);
        var last = Handler(6);
        var id3 = SignalConnectClosureById(obj, Notify, default, last, true);
        Assert.NotEqual(0ul, id1);

        calls.Clear();
        // Without a detail only handlers 1 and 6 run; the foo detail adds handler 5 between them.
        EmitNotify(obj);
        Assert.Equal([(obj.Handle.DangerousGetHandle(), Pspec.Handle.DangerousGetHandle(), 1L), (obj.Handle.DangerousGetHandle(), Pspec.Handle.DangerousGetHandle(), 6L)], calls.ConvertAll(c => ((IntPtr) c.Instance, (IntPtr) c.Pspec, c.Data)));
        Assert.Equal([1L, 5L, 6L], Emitted(obj, Detail("notify::foo")));

        // Blocks are counted: two blocks and one unblock leave handler 1 blocked, so only 6 runs
        // until the second unblock.
        SignalHandlerBlock(obj, id1);
        SignalHandlerBlock(obj, id1);
        SignalHandlerUnblock(obj, id1);
        Assert.Equal([6L], Emitted(obj));
        SignalHandlerUnblock(obj, id1);
        Assert.Equal([1L, 6L], Emitted(obj));

        // Matching by closure finds id3, matching by signal and detail finds id2, and a match that
        // fits no handler returns 0.
        Assert.Equal(id3, SignalHandlerFind(obj, SignalMatchType.Closure, 0, default, last, 0, 0));
        Assert.Equal(id2, SignalHandlerFind(obj, SignalMatchType.Id | SignalMatchType.Detail, Notify, Detail("notify::foo"), null!, 0, 0));
        Assert.Equal(0ul, SignalHandlerFind(obj, SignalMatchType.Data, 0, default, null!, 0, 42));

        Assert.True(SignalHandlerIsConnected(obj, id1));
        SignalHandlerDisconnect(obj, id1);
        Assert.False(SignalHandlerIsConnected(obj, id1));

        var onNotify = (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, void>) &OnNotify;
        // Every closure here wraps OnNotify, so once handler 1 is disconnected, both remaining
        // handlers match by id and function.
        Assert.Equal(2u, SignalHandlersBlockMatched(obj, SignalMatchType.Id | SignalMatchType.Func, Notify, default, null!, onNotify, 0));
        // With every handler blocked, nothing is pending unless blocked handlers are counted.
        Assert.False(SignalHasHandlerPending(obj, Notify, default, false));
        Assert.True(SignalHasHandlerPending(obj, Notify, default, true));
        Assert.Equal(2u, SignalHandlersUnblockMatched(obj, SignalMatchType.Id | SignalMatchType.Func, Notify, default, null!, onNotify, 0));
        // Disconnecting by closure removes only handler 6, so the foo detail then reaches handler
        // 5 alone.
        Assert.Equal(1u, SignalHandlersDisconnectMatched(obj, SignalMatchType.Closure, 0, default, last, 0, 0));
        Assert.Equal([5L], Emitted(obj, Detail("notify::foo")));

        // Destroying all handlers disconnects id2 as well, so nothing is pending even when blocked
        // handlers count.
        SignalHandlersDestroy(obj);
        Assert.False(SignalHandlerIsConnected(obj, id2));
        Assert.False(SignalHasHandlerPending(obj, Notify, default, true));
    }

    [Fact]
    public void LooksSignalsUp()
    {
        Assert.True(SignalIsValidName("notify"));
        Assert.False(SignalIsValidName("1bad"));
        Assert.NotEqual(0u, Notify);
        // A subtype shares its parent's signal id.
        Assert.Equal(Notify, SignalLookup("notify", Native.RegisterSubtype(GObjectType, "TestLookedUpObject")));
        Assert.Equal(0u, SignalLookup("no-such-signal", GObjectType));
        Assert.Equal("notify", SignalName(Notify));
        Assert.Null(SignalName(99999));

        // Parsing a detail that has no quark yet succeeds without forcing but yields detail 0.
        // Forcing creates the quark, and an unforced parse afterwards finds that same quark.
        Assert.True(SignalParseName("notify::test-new-detail", GObjectType, out var id, out var detail, false));
        Assert.Equal((Notify, 0u), (id, detail.Value));
        Assert.True(SignalParseName("notify::test-new-detail", GObjectType, out _, out var forced, true));
        Assert.NotEqual(0u, forced.Value);
        Assert.True(SignalParseName("notify::test-new-detail", GObjectType, out _, out detail, false));
        Assert.Equal(forced, detail);
        Assert.False(SignalParseName("no-such-signal", GObjectType, out _, out _, false));

        SignalQuery(Notify, out var query);
        Assert.Equal((Notify, "notify", GObjectType), (query.Handle.GetSignalId(), Marshal.PtrToStringUTF8(query.Handle.GetSignalName()), query.Handle.GetItype()));
        // The query reports notify's flags word, a void return and one parameter; reading the
        // first entry of the parameter type array shows that parameter is GParam.
        Assert.Equal((1u | 8 | 16 | 32 | 64, "void", 1u), (query.Handle.GetSignalFlags(), TypeName(query.Handle.GetReturnType()), query.Handle.GetNParams()));
        Assert.Equal(GParamType, *(Type*) query.Handle.GetParamTypes());
        // Querying an unknown id leaves the signal id 0 in the result.
        SignalQuery(99999, out var missing);
        Assert.Equal(0u, missing.Handle.GetSignalId());
    }

    [DllImport(Module.GObjectLibrary, EntryPoint = "g_signal_newv")]
    static extern uint SignalNewv(string name, Type itype, uint flags, IntPtr classClosure, IntPtr accumulator, IntPtr accuData, IntPtr marshaller, Type returnType, uint nParams, Type* paramTypes);

    /// <summary>
    /// Not inlined, so the hook delegate is referenced only from this frame and from the library's
    /// registration; the WeakReference then shows whether that registration alone keeps it alive.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static (ulong Id, WeakReference Hook) AddHook(uint signalId, List<string> seen, bool keep)
    {
        SignalEmissionHook hook = (ihint, values) =>
        {
            // Records the signal id, the number of values (the instance plus the one gint
            // argument, so 2) and the argument's rendering.
            seen.Add($"{ihint.Handle.GetSignalId()} {values.Length} {StrdupValueContents(values[1])}");
            return keep;
        };
        return (SignalAddEmissionHook(signalId, default, hook), new WeakReference(hook));
    }

    static void CollectGarbage()
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }

    [Fact]
    public void CallsEmissionHooksUntilRemoved()
    {
        var type = Native.RegisterSubtype(GObjectType, "TestHookedObject");
        var gint = Native.TypeOf("gint");
        // Registers test-ping on the new subtype with a void return and one gint parameter, passed
        // as a one-element array through the address of gint.
        var ping = SignalNewv("test-ping", type, 2, 0, 0, 0, 0, Native.TypeOf("void"), 1, &gint);
        var obj = Native.NewObject(type);
        var seen = new List<string>();
        var once = new List<string>();

        var (hookId, hook) = AddHook(ping, seen, true);
        AddHook(ping, once, false);
        // After a collection the kept hook is still alive, held by its registration.
        CollectGarbage();
        Assert.True(hook.IsAlive);

        Native.Emit(obj, ping, default, gint, 7);
        Native.Emit(obj, ping, default, gint, 8);
        // The kept hook sees both emissions, 7 and 8, while the hook returning false was dropped
        // after 7.
        Assert.Equal([$"{ping} 2 7", $"{ping} 2 8"], seen);
        Assert.Equal([$"{ping} 2 7"], once);

        SignalRemoveEmissionHook(ping, hookId);
        // After removal, emitting 9 adds nothing, and the library no longer holds the delegate, so
        // a collection frees it.
        Native.Emit(obj, ping, default, gint, 9);
        Assert.Equal(2, seen.Count);
        CollectGarbage();
        Assert.False(hook.IsAlive);
    }

    [Fact]
    public void ControlsTheEmission()
    {
        var obj = Native.NewObject(GObjectType);
        // Outside an emission there is no invocation hint.
        Assert.Null(SignalGetInvocationHint(obj));
        SignalConnectClosure(obj, "notify", Handler(4), false);
        Emitted(obj);
        // Handler 4 read the hint during the emission, and the hint names notify.
        Assert.Equal(Notify, hintSignalId);

        // obj still carries handler 4. Handler 2 stops the emission by id, so handler 9 never runs
        // and the list is [4, 2].
        SignalConnectClosure(obj, "notify", Handler(2), false);
        SignalConnectClosure(obj, "notify", Handler(9), false);
        Assert.Equal([4L, 2L], Emitted(obj));

        var byName = Native.NewObject(GObjectType);
        SignalConnectClosure(byName, "notify", Handler(3), false);
        SignalConnectClosure(byName, "notify", Handler(9), false);
        // The same stop, this time by name, on a fresh object so that the handlers connected above
        // do not run.
        Assert.Equal([3L], Emitted(byName));

        var overriding = Native.RegisterSubtype(GObjectType, "TestOverridingObject");
        // Overriding the class closure for the subtype runs handler 7 for instances of that
        // subtype only; a plain GObject gets no call to OnNotify, so its list is empty.
        SignalOverrideClassClosure(Notify, overriding, Handler(7));
        Assert.Equal([7L], Emitted(Native.NewObject(overriding)));
        Assert.Empty(Emitted(Native.NewObject(GObjectType)));

        var withClassHandler = Native.RegisterSubtype(GObjectType, "TestClassNotifyObject", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, void>) &SetClassNotify);
        var instance = Native.NewObject(withClassHandler);
        EmitNotify(instance);
        Assert.Equal(1, classNotifications);
        // The connected closure calls the class function at an offset of 8 pointers, the slot
        // SetClassNotify filled. The second emission therefore runs OnClassNotify twice, once as
        // class handler and once through this closure, taking the count from 1 to 3.
        SignalConnectClosure(instance, "notify", SignalTypeCclosureNew(withClassHandler, (uint) (8 * IntPtr.Size)), false);
        EmitNotify(instance);
        Assert.Equal(3, classNotifications);
    }

    [Fact]
    public void EmitsFromAVaList()
    {
        var obj = Native.NewObject(GObjectType);
        SignalConnectClosure(obj, "notify", Handler(8), false);
        var args = stackalloc IntPtr[] { Pspec.Handle.DangerousGetHandle() };
        // x86-64: gp_offset and fp_offset past the registers, then overflow_arg_area. arm64:
        // __stack, then __gr_top, __vr_top and the offsets, 0 for the stack.
        var vaList = stackalloc long[4];
        // gp_offset sits in the low half of the first word and fp_offset in the high half. The
        // second word points the overflow area at args, so the one vararg, the pspec pointer, is
        // read from there.
        if (RuntimeInformation.ProcessArchitecture == Architecture.X64)
            (vaList[0], vaList[1], vaList[2]) = (48 | (304L << 32), (long) args, 0);
        else
            (vaList[0], vaList[1], vaList[2], vaList[3]) = ((long) args, 0, 0, 0);

        calls.Clear();
        // The type instance wrapper does not own the pointer, which leaves obj's wrapper holding
        // its reference.
        SignalEmitValist(new TypeInstance(new TypeInstanceUnownedHandle(obj.Handle.DangerousGetHandle())), Notify, default, (IntPtr) vaList);
        Assert.Equal([(obj.Handle.DangerousGetHandle(), Pspec.Handle.DangerousGetHandle(), 8L)], calls.ConvertAll(c => ((IntPtr) c.Instance, (IntPtr) c.Pspec, c.Data)));
    }

    [Fact]
    public void AccumulatesHandlerReturns()
    {
        var ihint = new SignalInvocationHint(SignalInvocationHintOwnedHandle.Create());
        var gint = Native.TypeOf("gint");
        var accu = Native.Values(gint);
        var handlerReturn = Native.Values(gint);
        Native.Set(handlerReturn, 0, 7);
        // FirstWins copies the handler's 7 into the accumulator and returns false to end the
        // emission.
        Assert.False(SignalAccumulatorFirstWins(ihint, accu, handlerReturn, 0));
        Assert.Equal(7, Native.Get(accu));

        var gboolean = Native.TypeOf("gboolean");
        var handled = Native.Values(gboolean);
        var returned = Native.Values(gboolean);
        Native.Set(returned, 0, 1);
        // TrueHandled copies the returned boolean and returns true, to continue, only when that
        // boolean was FALSE.
        Assert.False(SignalAccumulatorTrueHandled(ihint, handled, returned, 0));
        Assert.Equal("TRUE", StrdupValueContents(handled));
        Native.Set(returned, 0, 0);
        Assert.True(SignalAccumulatorTrueHandled(ihint, handled, returned, 0));
        Assert.Equal("FALSE", StrdupValueContents(handled));
    }

    const string GLibLib = Module.GLibLibrary;

    [DllImport(GLibLib, EntryPoint = "g_main_context_new")]
    static extern IntPtr MainContextNew();

    [DllImport(GLibLib, EntryPoint = "g_main_context_iteration")]
    static extern bool MainContextIteration(IntPtr context, bool mayBlock);

    [DllImport(GLibLib, EntryPoint = "g_idle_source_new")]
    static extern IntPtr IdleSourceNew();

    [DllImport(GLibLib, EntryPoint = "g_source_attach")]
    static extern uint SourceAttach(GLib.Internal.SourceHandle source, IntPtr context);

    [DllImport(GLibLib, EntryPoint = "g_source_destroy")]
    static extern void SourceDestroy(GLib.Internal.SourceHandle source);

    /// <summary>
    /// Counts OnIdle calls; it is static because the unmanaged callback can only reach static
    /// state.
    /// </summary>
    static int idleCalls;

    [UnmanagedCallersOnly]
    static int OnIdle(IntPtr data)
    {
        idleCalls++;
        // Returning 0 removes the source after its first dispatch.
        return 0;
    }

    [Fact]
    public void RunsClosuresAsSourceCallbacks()
    {
        var context = MainContextNew();
        var source = new GLib.Source(new GLib.Internal.SourceOwnedHandle(IdleSourceNew()));
        SourceSetClosure(source, Native.CClosure((IntPtr) (delegate* unmanaged<IntPtr, int>) &OnIdle));
        SourceAttach(source.Handle, context);
        // The first non-blocking iteration dispatches the source through the closure. The next
        // iteration finds nothing, because OnIdle's 0 removed the source.
        Assert.True(MainContextIteration(context, false));
        Assert.Equal(1, idleCalls);
        Assert.False(MainContextIteration(context, false));

        var dummy = new GLib.Source(new GLib.Internal.SourceOwnedHandle(IdleSourceNew()));
        // The dummy callback keeps the source attached, so two iterations in a row both dispatch
        // it, and it has to be destroyed explicitly.
        SourceSetDummyCallback(dummy);
        SourceAttach(dummy.Handle, context);
        Assert.True(MainContextIteration(context, false));
        Assert.True(MainContextIteration(context, false));
        SourceDestroy(dummy.Handle);
    }
}
