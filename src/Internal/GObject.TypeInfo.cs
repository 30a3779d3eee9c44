/*
 * Describes a new type to GLib as a GTypeInfo in native memory, with accessors for the class and
 * instance sizes and their init callbacks. TypeInfoOwnedHandle.Create zero-fills a GLib-allocated
 * block, so every callback and table pointer starts null and the sizes and NPreallocs start at 0.
 * The owned handle frees the block with GLib's free when released. Each getter and setter checks
 * that the handle is open and nonzero, then copies the whole struct out; a setter writes it all
 * back with its one field changed.
 */
namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The native GTypeInfo, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TypeInfoData
	{
		/// <summary>
		/// The two ushort sizes cap class and instance structs at 65535 bytes; a larger size must
		/// not be cast down into them, since it would wrap.
		/// </summary>
		public ushort ClassSize;
		public IntPtr BaseInit;
		public IntPtr BaseFinalize;
		public IntPtr ClassInit;
		public IntPtr ClassFinalize;
		public IntPtr ClassData;
		public ushort InstanceSize;
		public ushort NPreallocs;
		public IntPtr InstanceInit;
		public IntPtr ValueTable;
	}

	public abstract class TypeInfoHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected TypeInfoHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }

		public ushort GetClassSize()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeInfoData>(this.handle);
			return data.ClassSize;
		}

		public void SetClassSize(ushort value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeInfoData>(this.handle);
			data.ClassSize = value;
			Marshal.StructureToPtr<TypeInfoData>(data, this.handle, false);
		}

		public IntPtr GetClassInit()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeInfoData>(this.handle);
			return data.ClassInit;
		}

		/// <summary>
		/// Stores only the raw function pointer and keeps no reference to whatever produced it; any
		/// delegate behind it must be kept alive by the caller for as long as GLib may call it.
		/// </summary>
		public void SetClassInit(IntPtr value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeInfoData>(this.handle);
			data.ClassInit = value;
			Marshal.StructureToPtr<TypeInfoData>(data, this.handle, false);
		}

		public ushort GetInstanceSize()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeInfoData>(this.handle);
			return data.InstanceSize;
		}

		public void SetInstanceSize(ushort value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			// Reading first keeps ClassSize, ClassInit and the other fields at their current
			// values when the block is rewritten.
			var data = Marshal.PtrToStructure<TypeInfoData>(this.handle);
			data.InstanceSize = value;
			Marshal.StructureToPtr<TypeInfoData>(data, this.handle, false);
		}

		public IntPtr GetInstanceInit()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeInfoData>(this.handle);
			return data.InstanceInit;
		}

		public void SetInstanceInit(IntPtr value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeInfoData>(this.handle);
			data.InstanceInit = value;
			Marshal.StructureToPtr<TypeInfoData>(data, this.handle, false);
		}
	}

	public class TypeInfoOwnedHandle : TypeInfoHandle
	{
		public TypeInfoOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		public static TypeInfoOwnedHandle Create()
		{
			var mem = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<TypeInfoData>());
			Marshal.StructureToPtr<TypeInfoData>(default(TypeInfoData), mem, false);

			return new TypeInfoOwnedHandle(mem);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
