namespace GLib {

	using System;
	using System.Runtime.InteropServices;
	using static GObject.Module;

	/// <summary>
	/// GLib's allocator. Every record that the handles of this assembly own comes from here and
	/// goes back with Free.
	/// </summary>
	public static class Functions {

		/// <summary>
		/// See g_malloc
		/// </summary>
		[DllImport(GLibLibrary, EntryPoint = "g_malloc")]
		public static extern IntPtr Malloc(nuint nBytes);

		/// <summary>
		/// See g_malloc_n. NULL for a zero count.
		/// </summary>
		[DllImport(GLibLibrary, EntryPoint = "g_malloc_n")]
		public static extern IntPtr MallocN(nuint nBlocks, nuint nBlockBytes);

		/// <summary>
		/// See g_memdup2. NULL for a NULL source.
		/// </summary>
		[DllImport(GLibLibrary, EntryPoint = "g_memdup2")]
		public static extern IntPtr Memdup2(IntPtr mem, nuint byteSize);

		/// <summary>
		/// See g_free
		/// </summary>
		[DllImport(GLibLibrary, EntryPoint = "g_free")]
		public static extern void Free(IntPtr mem);
	}

	/// <summary>
	/// A GQuark: the native guint32 that stands for an interned string, 0 for none.
	/// </summary>
	public readonly record struct Quark(uint Value);

	/// <summary>
	/// A GSource. The wrapper holds one reference and drops it when its handle is released.
	/// </summary>
	public class Source {

		public GLib.Internal.SourceOwnedHandle Handle { get; }

		public Source(GLib.Internal.SourceOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GVariant. The wrapper holds one reference and drops it when its handle is released.
	/// </summary>
	public class Variant {

		public GLib.Internal.VariantOwnedHandle Handle { get; }

		public Variant(GLib.Internal.VariantOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GVariantType, which the wrapper owns and frees when its handle is released.
	/// </summary>
	public class VariantType {

		public GLib.Internal.VariantTypeOwnedHandle Handle { get; }

		public VariantType(GLib.Internal.VariantTypeOwnedHandle handle)
		{
			Handle = handle;
		}
	}
}
