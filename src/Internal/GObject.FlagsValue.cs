/*
 * Mirrors native GFlagsValue records behind the same handle pattern as the enum value types; each
 * record holds an unsigned bit value and pointers to its name and nickname. Field accessors on the
 * base check the handle, copy the record out, change one field and write it back whole. Owned
 * handles free their block with GLib's free, while unowned handles leave the memory to whoever
 * holds it. Copy and the array handle produce owned duplicates of the records they point at.
 */
namespace GObject.Internal
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.InteropServices;
	using GLib;

	public class FlagsValue
	{ }

	public abstract class FlagsValueHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected FlagsValueHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }

		/// <summary>
		/// Value is unsigned, so all 32 bits can serve as flag bits; bit 31 (0x80000000) stays
		/// positive here.
		/// </summary>
		public uint GetValue()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<FlagsValueData>(this.handle);
			return data.Value;
		}

		public void SetValue(uint value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<FlagsValueData>(this.handle);
			// Only Value changes; the name and nick pointers go back exactly as read.
			data.Value = value;
			Marshal.StructureToPtr<FlagsValueData>(data, this.handle, false);

		}
		public IntPtr GetValueName()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<FlagsValueData>(this.handle);
			return data.ValueName;
		}

		/// <summary>
		/// Stores a pointer to the name text without copying it; the text has to outlive every
		/// record that points at it.
		/// </summary>
		public void SetValueName(IntPtr value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<FlagsValueData>(this.handle);
			data.ValueName = value;
			Marshal.StructureToPtr<FlagsValueData>(data, this.handle, false);

		}
		public IntPtr GetValueNick()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<FlagsValueData>(this.handle);
			return data.ValueNick;
		}

		public void SetValueNick(IntPtr value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<FlagsValueData>(this.handle);
			data.ValueNick = value;
			Marshal.StructureToPtr<FlagsValueData>(data, this.handle, false);

		}
		public bool Equals(FlagsValueHandle other)
		{
			if (other is null)
				return false;

			if (object.ReferenceEquals(this, other))
				return true;

			// Compares addresses, so a handle and its Copy are unequal even when their bytes
			// match.
			return this.handle.Equals(other.handle);
		}

		public override bool Equals(object? obj)
		{
			if (object.ReferenceEquals(this, obj))
				return true;

			// Any other type, including null, is unequal.
			return obj is FlagsValueHandle handle && Equals(handle);
		}

		public override int GetHashCode()
		{
			return this.handle.GetHashCode();
		}
	}

	public class FlagsValueUnownedHandle : FlagsValueHandle
	{
		private static FlagsValueUnownedHandle? nullHandle;
		public static FlagsValueUnownedHandle NullHandle => nullHandle ?? (nullHandle = new FlagsValueUnownedHandle());

		internal FlagsValueUnownedHandle() : base(false)
		{ }

		public FlagsValueUnownedHandle(IntPtr ptr) : base(false)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Gets a owned copy of the FlagsValueUnownedHandle
		/// </summary>
		public FlagsValueOwnedHandle Copy()
		{
			var size = Marshal.SizeOf<FlagsValueData>();
			// Only the record's bytes are duplicated; the name and nick pointers in the copy still
			// share the original text.
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new FlagsValueOwnedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public class FlagsValueOwnedHandle : FlagsValueHandle
	{
		internal FlagsValueOwnedHandle() : base(true)
		{ }

		public FlagsValueOwnedHandle(IntPtr ptr) : base(true)
		{
			// Takes ownership of ptr, which is passed to GLib's free on dispose, so it must come
			// from GLib's allocator.
			SetHandle(ptr);
		}

		public static FlagsValueOwnedHandle Create()
		{
			var mem = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<FlagsValueData>());
			Marshal.StructureToPtr<FlagsValueData>(default(FlagsValueData), mem, false);

			return new FlagsValueOwnedHandle(mem);
		}

		public void CopyTo(System.IntPtr ptr)
		{
			var data = Marshal.PtrToStructure<FlagsValueData>(this.handle);
			Marshal.StructureToPtr<FlagsValueData>(data, ptr, false);
		}

		/// <summary>
		/// Gets the FlagsValueOwnedHandle as an unowned handle
		/// </summary>
		public FlagsValueUnownedHandle UnownedCopy()
		{
			var size = Marshal.SizeOf<FlagsValueData>();
			// The duplicate is separate from this handle's block, so disposing this handle leaves
			// it readable.
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new FlagsValueUnownedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}

	public class FlagsValueArrayUnownedHandle : FlagsValueArrayHandle
	{
		private static FlagsValueArrayUnownedHandle? nullHandle;
		private int length = 0;
		/// <summary>
		/// Lazily created instance with a zero pointer, so ToArray on it throws and ToNullableArray
		/// returns null.
		/// </summary>
		public static FlagsValueArrayUnownedHandle NullHandle => nullHandle ?? (nullHandle = new FlagsValueArrayUnownedHandle());

		internal FlagsValueArrayUnownedHandle() : base(false)
		{ }

		public FlagsValueArrayUnownedHandle(IntPtr ptr, int length) : base(false)
		{
			this.length = length;
			SetHandle(ptr);
		}

		public GObject.FlagsValue[] ToArray(int length)
		{
			var result = ToNullableArray(length);
			return result ?? throw new InvalidOperationException("Handle is invalid");
		}

		public GObject.FlagsValue[]? ToNullableArray(int length)
		{
			if (this.IsInvalid)
				return null;

			var result = new GObject.FlagsValue[length];
			var structPtr = this.DangerousGetHandle();
			var size = Marshal.SizeOf<GObject.Internal.FlagsValueData>();

			// Walks length records from the start; with 24-byte records and a length of 3, the
			// reads start at offsets 0, 24 and 48.
			for (int i = 0; i < length; i++)
			{
				var unowned = new GObject.Internal.FlagsValueUnownedHandle(structPtr);
				var owned = unowned.Copy();
				result[i] = new GObject.FlagsValue(owned);
				structPtr += size;
			}

			return result;
		}

		protected override bool ReleaseHandle()
		{
			// Because the handle is built with ownsHandle false, SafeHandle leaves this uncalled
			// on Dispose and finalization.
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	/// <summary>
	/// The native GFlagsValue, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct FlagsValueData
	{
		/// <summary>
		/// Declaration order and types must follow the native record, since Sequential layout
		/// places ValueName after Value, with padding on 64-bit platforms.
		/// </summary>
		public uint Value;
		public IntPtr ValueName;
		public IntPtr ValueNick;
	}

	public abstract class FlagsValueArrayHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected FlagsValueArrayHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}
}
