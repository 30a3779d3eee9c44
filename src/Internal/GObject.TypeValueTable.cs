/*
 * Wraps a native GTypeValueTable, eight function or format pointers, in SafeHandles split by
 * ownership. Copy duplicates the eight pointer-sized fields into GLib memory under an owned
 * handle, which frees it with GLib.Functions.Free; the unowned handle leaves its memory alone.
 */
namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The native GTypeValueTable, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TypeValueTableData
	{
		public IntPtr ValueInit;
		public IntPtr ValueFree;
		public IntPtr ValueCopy;
		public IntPtr ValuePeekPointer;
		public IntPtr CollectFormat;
		public IntPtr CollectValue;
		public IntPtr LcopyFormat;
		public IntPtr LcopyValue;
	}

	public abstract class TypeValueTableHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected TypeValueTableHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}

	public class TypeValueTableUnownedHandle : TypeValueTableHandle
	{
		internal TypeValueTableUnownedHandle() : base(false)
		{ }

		public TypeValueTableUnownedHandle(IntPtr ptr) : base(false)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Gets a owned copy of the TypeValueTableUnownedHandle
		/// </summary>
		public TypeValueTableOwnedHandle Copy()
		{
			// Eight pointers make 64 bytes in a 64-bit process and 32 in a 32-bit one. The copy is
			// shallow: the functions and format strings pointed at are shared, not duplicated.
			var size = Marshal.SizeOf<TypeValueTableData>();
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new TypeValueTableOwnedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public class TypeValueTableOwnedHandle : TypeValueTableHandle
	{
		public TypeValueTableOwnedHandle(IntPtr ptr) : base(true)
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
