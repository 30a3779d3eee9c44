namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;
	using static GObject.Module;

	/// <summary>
	/// Holds one reference of a GObject and drops it on release.
	/// </summary>
	public class ObjectHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		/// <summary>
		/// With ownedRef the caller's reference passes to this handle; without it the handle takes
		/// a reference of its own, sinking a floating one.
		/// </summary>
		public ObjectHandle(IntPtr ptr, bool ownedRef) : base(IntPtr.Zero, true)
		{
			if (!ownedRef)
				RefSink(ptr);

			SetHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			Unref(this.handle);
			return true;
		}

		[DllImport(GObjectLibrary, EntryPoint = "g_object_ref_sink")]
		private static extern IntPtr RefSink(IntPtr @object);

		[DllImport(GObjectLibrary, EntryPoint = "g_object_unref")]
		private static extern void Unref(IntPtr @object);
	}

	/// <summary>
	/// Holds one reference of a GParamSpec, the floating one of a new spec sunk, and drops it on
	/// release.
	/// </summary>
	public class ParamSpecHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		public ParamSpecHandle(IntPtr ptr) : base(IntPtr.Zero, true)
		{
			SetHandle(RefSink(ptr));
		}

		protected override bool ReleaseHandle()
		{
			Unref(this.handle);
			return true;
		}

		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_ref_sink")]
		private static extern IntPtr RefSink(IntPtr pspec);

		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_unref")]
		private static extern void Unref(IntPtr pspec);
	}

	public static class InstanceWrapper
	{
		/// <summary>
		/// Builds the wrapper T over a GObject pointer, taking a reference when ownedRef is false.
		/// A zero pointer gives null.
		/// </summary>
		public static T? WrapHandle<T>(IntPtr handle, bool ownedRef) where T : GObject.Object
		{
			if (handle == IntPtr.Zero)
				return null;

			return (T) Activator.CreateInstance(typeof(T), new ObjectHandle(handle, ownedRef))!;
		}
	}

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate bool SignalEmissionHookNative(IntPtr ihint, uint nParamValues, IntPtr paramValues, IntPtr data);

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void DestroyNotifyNative(IntPtr data);

	/// <summary>
	/// Carries a managed SignalEmissionHook to GLib. The handler keeps itself, and so its two
	/// native callbacks, alive until GLib calls DestroyNotify, when the hook is removed.
	/// </summary>
	public class SignalEmissionHookNotifiedHandler
	{
		private readonly GObject.SignalEmissionHook managedCallback;
		private GCHandle gcHandle;

		public SignalEmissionHookNative NativeCallback { get; }

		public DestroyNotifyNative DestroyNotify { get; }

		public SignalEmissionHookNotifiedHandler(GObject.SignalEmissionHook managedCallback)
		{
			this.managedCallback = managedCallback;
			NativeCallback = InvokeManagedCallback;
			DestroyNotify = Release;
			gcHandle = GCHandle.Alloc(this);
		}

		private bool InvokeManagedCallback(IntPtr ihint, uint nParamValues, IntPtr paramValues, IntPtr data)
		{
			var hint = new GObject.SignalInvocationHint(new SignalInvocationHintUnownedHandle(ihint).Copy());
			var values = new GObject.Value[nParamValues];
			var size = Marshal.SizeOf<ValueData>();

			for (int i = 0; i < values.Length; i++)
				values[i] = new GObject.Value(new ValueUnownedHandle(paramValues + i * size).Copy());

			return managedCallback(hint, values);
		}

		private void Release(IntPtr data)
		{
			gcHandle.Free();
		}
	}
}
