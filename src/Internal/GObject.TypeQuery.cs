/*
 * Gives field-level access to a native GTypeQuery through a SafeHandle. Every getter and setter
 * first rejects a closed or zero handle with InvalidOperationException, then marshals the whole
 * four-field struct. Getters return one field of that copy; setters change one field and write all
 * four back. TypeQueryOwnedHandle.Create allocates a zero-filled block with GLib.Functions.Malloc,
 * and ReleaseHandle frees it with GLib.Functions.Free, so memory given to the constructor has to
 * come from the GLib allocator.
 */
namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The native GTypeQuery, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TypeQueryData
	{
		public GObject.Type GType;
		/// <summary>
		/// Raw pointer to the type name; it is neither converted to a string nor freed here.
		/// </summary>
		public IntPtr TypeName;
		public uint ClassSize;
		public uint InstanceSize;
	}

	public abstract class TypeQueryHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected TypeQueryHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }

		public GObject.Type GetGType()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeQueryData>(this.handle);
			return data.GType;
		}

		public void SetGType(GObject.Type value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			// Read-modify-write: the other three fields are written back with the values just
			// read, so they stay unchanged.
			var data = Marshal.PtrToStructure<TypeQueryData>(this.handle);
			data.GType = value;
			Marshal.StructureToPtr<TypeQueryData>(data, this.handle, false);
		}

		public IntPtr GetTypeName()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeQueryData>(this.handle);
			return data.TypeName;
		}

		public void SetTypeName(IntPtr value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeQueryData>(this.handle);
			data.TypeName = value;
			Marshal.StructureToPtr<TypeQueryData>(data, this.handle, false);
		}

		public uint GetClassSize()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeQueryData>(this.handle);
			return data.ClassSize;
		}

		public void SetClassSize(uint value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeQueryData>(this.handle);
			data.ClassSize = value;
			Marshal.StructureToPtr<TypeQueryData>(data, this.handle, false);
		}

		public uint GetInstanceSize()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeQueryData>(this.handle);
			return data.InstanceSize;
		}

		public void SetInstanceSize(uint value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeQueryData>(this.handle);
			data.InstanceSize = value;
			Marshal.StructureToPtr<TypeQueryData>(data, this.handle, false);
		}
	}

	public class TypeQueryOwnedHandle : TypeQueryHandle
	{
		public TypeQueryOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		public static TypeQueryOwnedHandle Create()
		{
			var mem = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<TypeQueryData>());
			// Zero-fills the new block, so a fresh query starts with GType 0, a null name and both
			// sizes 0; fDeleteOld is false because the block holds nothing yet.
			Marshal.StructureToPtr<TypeQueryData>(default(TypeQueryData), mem, false);

			return new TypeQueryOwnedHandle(mem);
		}

		protected override bool ReleaseHandle()
		{
			// Matches Malloc in Create, so handles built over GLib-allocated memory are freed by
			// the same allocator.
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
