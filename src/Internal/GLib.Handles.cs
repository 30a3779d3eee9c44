/*
 * Wraps GSource, GVariant and GVariantType pointers in SafeHandles, so the runtime decides when
 * the native release runs. Each kind has an abstract base that fixes the empty value at
 * IntPtr.Zero and treats only that as invalid. Its subclasses differ in ownership: an owned handle
 * drops its reference or frees the memory in ReleaseHandle, and an unowned one never releases.
 * UnownedCopy links the two for variants by taking a fresh reference for whoever receives the
 * pointer.
 */
namespace GLib.Internal
{
	using System;
	using System.Runtime.InteropServices;
	using static GObject.Module;

	public abstract class SourceHandle : SafeHandle
	{
		/// <summary>
		/// SafeHandle skips ReleaseHandle for an invalid handle, so the release calls below are
		/// never given NULL.
		/// </summary>
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected SourceHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}

	/// <summary>
	/// Holds one reference of a GSource and drops it on release.
	/// </summary>
	public class SourceOwnedHandle : SourceHandle
	{
		public SourceOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			Unref(this.handle);
			return true;
		}

		[DllImport(GLibLibrary, EntryPoint = "g_source_unref")]
		private static extern void Unref(IntPtr source);
	}

	public abstract class VariantHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected VariantHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}

	public class VariantUnownedHandle : VariantHandle
	{
		private static VariantUnownedHandle? nullHandle;
		/// <summary>
		/// A single shared handle around NULL, built on first read and reused after that.
		/// </summary>
		public static VariantUnownedHandle NullHandle => nullHandle ?? (nullHandle = new VariantUnownedHandle());

		internal VariantUnownedHandle() : base(false)
		{ }

		public VariantUnownedHandle(IntPtr ptr) : base(false)
		{
			SetHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			// The base constructor passes false for ownership, so the runtime does not call this.
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	/// <summary>
	/// Holds one reference of a GVariant and drops it on release.
	/// </summary>
	public class VariantOwnedHandle : VariantHandle
	{
		public VariantOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Takes a new reference for a callee that keeps it, as in g_param_spec_variant.
		/// </summary>
		public VariantUnownedHandle UnownedCopy()
		{
			// Ref adds one reference, taking a variant from count 1 to 2; this handle still drops
			// only its own reference.
			return new VariantUnownedHandle(Ref(this.handle));
		}

		protected override bool ReleaseHandle()
		{
			Unref(this.handle);
			return true;
		}

		[DllImport(GLibLibrary, EntryPoint = "g_variant_ref")]
		private static extern IntPtr Ref(IntPtr value);

		[DllImport(GLibLibrary, EntryPoint = "g_variant_unref")]
		private static extern void Unref(IntPtr value);
	}

	public abstract class VariantTypeHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected VariantTypeHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}

	/// <summary>
	/// Owns a GVariantType and frees it on release.
	/// </summary>
	public class VariantTypeOwnedHandle : VariantTypeHandle
	{
		public VariantTypeOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			// GVariantType memory is not reference-counted, so it is freed rather than
			// unreferenced.
			Free(this.handle);
			return true;
		}

		[DllImport(GLibLibrary, EntryPoint = "g_variant_type_free")]
		private static extern void Free(IntPtr type);
	}
}
