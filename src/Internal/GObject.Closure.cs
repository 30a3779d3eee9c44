namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;
	using static GObject.Module;

	public abstract class ClosureHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected ClosureHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}

	public class ClosureUnownedHandle : ClosureHandle
	{
		private static ClosureUnownedHandle? nullHandle;
		public static ClosureUnownedHandle NullHandle => nullHandle ?? (nullHandle = new ClosureUnownedHandle());

		internal ClosureUnownedHandle() : base(false)
		{ }

		public ClosureUnownedHandle(IntPtr ptr) : base(false)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Takes a reference of the closure for the returned handle and sinks a floating one, so
		/// the owned handle holds the only reference of a new closure.
		/// </summary>
		public ClosureOwnedHandle OwnedCopy()
		{
			Ref(this.handle);
			Sink(this.handle);

			return new ClosureOwnedHandle(this.handle);
		}

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}

		[DllImport(GObjectLibrary, EntryPoint = "g_closure_ref")]
		private static extern IntPtr Ref(IntPtr closure);

		[DllImport(GObjectLibrary, EntryPoint = "g_closure_sink")]
		private static extern void Sink(IntPtr closure);
	}

	/// <summary>
	/// Holds one reference of a GClosure and drops it on release.
	/// </summary>
	public class ClosureOwnedHandle : ClosureHandle
	{
		public ClosureOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			Unref(this.handle);
			return true;
		}

		[DllImport(GObjectLibrary, EntryPoint = "g_closure_unref")]
		private static extern void Unref(IntPtr closure);
	}
}
