/*
 * Mirrors native GEnumValue records behind SafeHandle types, each record holding an int value and
 * pointers to its name and nickname. The shared base reads or writes a single field by copying the
 * whole record out of native memory, changing one field and writing it all back, after refusing
 * closed or zero handles. Owned handles free their GLib block when disposed; unowned ones never
 * free, and Copy turns one into an owned duplicate. The array handle copies a run of consecutive
 * records into owned wrappers. Handles compare equal when they point at the same address.
 */
namespace GObject.Internal
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.InteropServices;
	using GLib;

	public class EnumValue
	{ }

	public abstract class EnumValueHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected EnumValueHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }

		public int GetValue()
		{
			// Dispose sets IsClosed without clearing the pointer, so both checks are needed before
			// touching memory.
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<EnumValueData>(this.handle);
			return data.Value;
		}

		public void SetValue(int value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<EnumValueData>(this.handle);
			data.Value = value;
			// fDeleteOld is false, so the marshaller frees nothing held by the old record, and the
			// name and nick pointers are written back unchanged.
			Marshal.StructureToPtr<EnumValueData>(data, this.handle, false);

		}
		/// <summary>
		/// Returns the raw pointer to the name's characters; no string is read or copied here, so
		/// decoding is left to the caller.
		/// </summary>
		public IntPtr GetValueName()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<EnumValueData>(this.handle);
			return data.ValueName;
		}

		/// <summary>
		/// Stores the pointer only; the text it points at must stay alive as long as the record is
		/// used, since nothing here copies or frees it.
		/// </summary>
		public void SetValueName(IntPtr value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<EnumValueData>(this.handle);
			data.ValueName = value;
			Marshal.StructureToPtr<EnumValueData>(data, this.handle, false);

		}
		public IntPtr GetValueNick()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<EnumValueData>(this.handle);
			return data.ValueNick;
		}

		public void SetValueNick(IntPtr value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<EnumValueData>(this.handle);
			data.ValueNick = value;
			Marshal.StructureToPtr<EnumValueData>(data, this.handle, false);

		}
		public bool Equals(EnumValueHandle other)
		{
			if (other is null)
				return false;

			if (object.ReferenceEquals(this, other))
				return true;

			// Identity is the native address: an owned and an unowned handle over the same record
			// are equal, and two duplicates of one record are not.
			return this.handle.Equals(other.handle);
		}

		public override bool Equals(object? obj)
		{
			if (object.ReferenceEquals(this, obj))
				return true;

			return obj is EnumValueHandle handle && Equals(handle);
		}

		public override int GetHashCode()
		{
			return this.handle.GetHashCode();
		}
	}

	public class EnumValueUnownedHandle : EnumValueHandle
	{
		private static EnumValueUnownedHandle? nullHandle;
		public static EnumValueUnownedHandle NullHandle => nullHandle ?? (nullHandle = new EnumValueUnownedHandle());

		internal EnumValueUnownedHandle() : base(false)
		{ }

		public EnumValueUnownedHandle(IntPtr ptr) : base(false)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Gets a owned copy of the EnumValueUnownedHandle
		/// </summary>
		public EnumValueOwnedHandle Copy()
		{
			var size = Marshal.SizeOf<EnumValueData>();
			// Memdup2 copies only the record's bytes; the name and nick pointers in the copy still
			// point at the original strings.
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new EnumValueOwnedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public class EnumValueOwnedHandle : EnumValueHandle
	{
		internal EnumValueOwnedHandle() : base(true)
		{ }

		public EnumValueOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		public static EnumValueOwnedHandle Create()
		{
			var mem = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<EnumValueData>());
			// Zeroes the fresh block, which gives value 0 and null name and nick pointers.
			Marshal.StructureToPtr<EnumValueData>(default(EnumValueData), mem, false);

			return new EnumValueOwnedHandle(mem);
		}

		public void CopyTo(System.IntPtr ptr)
		{
			var data = Marshal.PtrToStructure<EnumValueData>(this.handle);
			// The target must already be writable memory of at least one record's size; this only
			// copies bytes into it.
			Marshal.StructureToPtr<EnumValueData>(data, ptr, false);
		}

		/// <summary>
		/// Gets the EnumValueOwnedHandle as an unowned handle
		/// </summary>
		public EnumValueUnownedHandle UnownedCopy()
		{
			var size = Marshal.SizeOf<EnumValueData>();
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new EnumValueUnownedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}

	public class EnumValueArrayUnownedHandle : EnumValueArrayHandle
	{
		private static EnumValueArrayUnownedHandle? nullHandle;
		private int length = 0;
		public static EnumValueArrayUnownedHandle NullHandle => nullHandle ?? (nullHandle = new EnumValueArrayUnownedHandle());

		internal EnumValueArrayUnownedHandle() : base(false)
		{ }

		public EnumValueArrayUnownedHandle(IntPtr ptr, int length) : base(false)
		{
			this.length = length;
			SetHandle(ptr);
		}

		public GObject.EnumValue[] ToArray(int length)
		{
			var result = ToNullableArray(length);
			return result ?? throw new InvalidOperationException("Handle is invalid");
		}

		public GObject.EnumValue[]? ToNullableArray(int length)
		{
			if (this.IsInvalid)
				return null;

			// A length of zero yields an empty array without reading memory; the length field set
			// by the constructor is not consulted.
			var result = new GObject.EnumValue[length];
			var structPtr = this.DangerousGetHandle();
			var size = Marshal.SizeOf<GObject.Internal.EnumValueData>();

			for (int i = 0; i < length; i++)
			{
				var unowned = new GObject.Internal.EnumValueUnownedHandle(structPtr);
				var owned = unowned.Copy();
				result[i] = new GObject.EnumValue(owned);
				// Advancing by the marshalled size walks the array: on a 64-bit platform the int
				// is padded to 8 bytes, so each record is 24 bytes and the second one starts at
				// offset 24.
				structPtr += size;
			}

			return result;
		}

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	/// <summary>
	/// The native GEnumValue, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct EnumValueData
	{
		public int Value;
		public IntPtr ValueName;
		public IntPtr ValueNick;
	}

	public abstract class EnumValueArrayHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected EnumValueArrayHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}
}
