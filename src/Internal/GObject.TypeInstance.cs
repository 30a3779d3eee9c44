/*
 * Wraps a pointer to a native GTypeInstance header in SafeHandles that differ only in ownership.
 * The unowned handle never frees its memory, and its Copy duplicates just sizeof(TypeInstanceData)
 * bytes with GLib.Functions.Memdup2 into an owned handle. The owned handle frees that block with
 * GLib.Functions.Free when it is released.
 */
namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The native GTypeInstance, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TypeInstanceData
	{
		/// <summary>
		/// Only field: the class pointer at offset 0, so the struct, and any copy made from it,
		/// spans exactly one pointer.
		/// </summary>
		public IntPtr GClass;
	}

	public abstract class TypeInstanceHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected TypeInstanceHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}

	public class TypeInstanceUnownedHandle : TypeInstanceHandle
	{
		internal TypeInstanceUnownedHandle() : base(false)
		{ }

		public TypeInstanceUnownedHandle(IntPtr ptr) : base(false)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Gets a owned copy of the TypeInstanceUnownedHandle
		/// </summary>
		public TypeInstanceOwnedHandle Copy()
		{
			var size = Marshal.SizeOf<TypeInstanceData>();
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new TypeInstanceOwnedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			// Reached only if ownership were claimed; with ownsHandle false, SafeHandle never
			// calls ReleaseHandle.
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public class TypeInstanceOwnedHandle : TypeInstanceHandle
	{
		public TypeInstanceOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
