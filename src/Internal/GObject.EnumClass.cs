/*
 * Wraps native GEnumClass records in SafeHandle types that differ in who frees the memory. An
 * owned handle releases its GLib block when disposed, while an unowned handle only points at
 * memory kept elsewhere. Create allocates a zeroed record, Copy and UnownedCopy duplicate one
 * record's bytes with Memdup2, and CopyTo writes them to another address. The array handle walks
 * records laid out back to back and turns each into an owned duplicate. A zero pointer marks any
 * of these handles as invalid.
 */
namespace GObject.Internal
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.InteropServices;
	using GLib;

	public class EnumClassOwnedHandle : EnumClassHandle
	{
		internal EnumClassOwnedHandle() : base(true)
		{ }

		public EnumClassOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		public static EnumClassOwnedHandle Create()
		{
			// Malloc does not clear the block, so writing a default record here sets every field
			// to zero before the handle exists.
			var mem = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<EnumClassData>());
			Marshal.StructureToPtr<EnumClassData>(default(EnumClassData), mem, false);

			return new EnumClassOwnedHandle(mem);
		}

		public void CopyTo(System.IntPtr ptr)
		{
			// This is a shallow copy: the Values pointer is copied as a number, so source and
			// target then share one value array.
			var data = Marshal.PtrToStructure<EnumClassData>(this.handle);
			Marshal.StructureToPtr<EnumClassData>(data, ptr, false);
		}

		/// <summary>
		/// Gets the EnumClassOwnedHandle as an unowned handle
		/// </summary>
		public EnumClassUnownedHandle UnownedCopy()
		{
			var size = Marshal.SizeOf<EnumClassData>();
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new EnumClassUnownedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}

	public class EnumClassArrayUnownedHandle : EnumClassArrayHandle
	{
		private static EnumClassArrayUnownedHandle? nullHandle;
		private int length = 0;
		/// <summary>
		/// Built on first use and then reused; its pointer is zero, so it is invalid and
		/// ToNullableArray returns null for it.
		/// </summary>
		public static EnumClassArrayUnownedHandle NullHandle => nullHandle ?? (nullHandle = new EnumClassArrayUnownedHandle());

		internal EnumClassArrayUnownedHandle() : base(false)
		{ }

		public EnumClassArrayUnownedHandle(IntPtr ptr, int length) : base(false)
		{
			this.length = length;
			SetHandle(ptr);
		}

		public GObject.EnumClass[] ToArray(int length)
		{
			var result = ToNullableArray(length);
			return result ?? throw new InvalidOperationException("Handle is invalid");
		}

		public GObject.EnumClass[]? ToNullableArray(int length)
		{
			if (this.IsInvalid)
				return null;

			var result = new GObject.EnumClass[length];
			var structPtr = this.DangerousGetHandle();
			// Records sit back to back, so one record's marshalled size is the stride; if a record
			// takes 32 bytes, the third one starts 64 bytes past the handle.
			var size = Marshal.SizeOf<GObject.Internal.EnumClassData>();

			for (int i = 0; i < length; i++)
			{
				var unowned = new GObject.Internal.EnumClassUnownedHandle(structPtr);
				// Each record is duplicated into its own GLib block, so each element's record no
				// longer depends on the source array's memory.
				var owned = unowned.Copy();
				result[i] = new GObject.EnumClass(owned);
				structPtr += size;
			}

			return result;
		}

		protected override bool ReleaseHandle()
		{
			// The handle is built with ownsHandle false, so SafeHandle does not call this on
			// Dispose or finalization.
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	/// <summary>
	/// The native GEnumClass, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct EnumClassData
	{
		public TypeClassData GTypeClass;
		public int Minimum;
		public int Maximum;
		public uint NValues;
		public IntPtr Values;
	}

	public abstract class EnumClassHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected EnumClassHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}

	public class EnumClassUnownedHandle : EnumClassHandle
	{
		internal EnumClassUnownedHandle() : base(false)
		{ }

		public EnumClassUnownedHandle(IntPtr ptr) : base(false)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Gets a owned copy of the EnumClassUnownedHandle
		/// </summary>
		public EnumClassOwnedHandle Copy()
		{
			var size = Marshal.SizeOf<EnumClassData>();
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new EnumClassOwnedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public abstract class EnumClassArrayHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected EnumClassArrayHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}
}
