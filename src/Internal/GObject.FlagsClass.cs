/*
 * Mirrors the native GFlagsClass record behind SafeHandle types; the record holds a type-class
 * header, the mask, a value count and a pointer to its value array. Each accessor on the base
 * first rejects a closed or zero handle, then copies the record out, changes one field and writes
 * the whole record back. GetValues and SetValues move the value array between managed and GLib
 * memory, and the caller keeps NValues in step with it through SetNValues. Owned handles free only
 * the record's own block; unowned handles never free.
 */
namespace GObject.Internal
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.InteropServices;
	using GLib;

	public class FlagsClass
	{ }

	public abstract class FlagsClassHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected FlagsClassHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }

		/// <summary>
		/// Returns the embedded header by value, so changing the result alters nothing until it is
		/// passed to SetGTypeClass.
		/// </summary>
		public TypeClassData GetGTypeClass()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<FlagsClassData>(this.handle);
			return data.GTypeClass;
		}

		public void SetGTypeClass(TypeClassData value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<FlagsClassData>(this.handle);
			data.GTypeClass = value;
			Marshal.StructureToPtr<FlagsClassData>(data, this.handle, false);

		}
		public uint GetMask()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<FlagsClassData>(this.handle);
			return data.Mask;
		}

		public void SetMask(uint value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<FlagsClassData>(this.handle);
			data.Mask = value;
			Marshal.StructureToPtr<FlagsClassData>(data, this.handle, false);

		}
		public uint GetNValues()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<FlagsClassData>(this.handle);
			return data.NValues;
		}

		/// <summary>
		/// GetValues reads this many records from Values, so the count must not exceed the length
		/// of the array Values points at.
		/// </summary>
		public void SetNValues(uint value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<FlagsClassData>(this.handle);
			data.NValues = value;
			Marshal.StructureToPtr<FlagsClassData>(data, this.handle, false);

		}
		public FlagsValueData[] GetValues()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			// The array is a managed copy of the NValues records that Values points at. Edits to
			// its elements reach native memory only through SetValues.
			var data = Marshal.PtrToStructure<FlagsClassData>(this.handle);
			return GLib.Internal.StructArray.Copy<FlagsValueData>(data.Values, data.NValues);
		}

		/// <summary>
		/// NValues is left untouched here; after storing an array of a different length, call
		/// SetNValues with value.Length so GetValues reads the right number of records.
		/// </summary>
		public unsafe void SetValues(FlagsValueData[] value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<FlagsClassData>(this.handle);
			// The header and mask are written back as they were read here, so a change made
			// between the read and the write is lost.
			// Values points at a new GLib copy of the array followed by one zeroed record, where
			// GLib's lookups stop. The record does not own that copy.
			FlagsValueData[] terminated = [.. value, default];
			// Pinning keeps the garbage collector from moving the array while Memdup2 reads it
			// through the raw pointer.
			fixed (FlagsValueData* values = terminated)
				data.Values = GLib.Functions.Memdup2((IntPtr) values, (nuint) (terminated.Length * sizeof(FlagsValueData)));
			Marshal.StructureToPtr<FlagsClassData>(data, this.handle, false);

		}
		public bool Equals(FlagsClassHandle other)
		{
			if (other is null)
				return false;

			if (object.ReferenceEquals(this, other))
				return true;

			// Equality is by native address, shared by owned and unowned handles.
			return this.handle.Equals(other.handle);
		}

		public override bool Equals(object? obj)
		{
			if (object.ReferenceEquals(this, obj))
				return true;

			return obj is FlagsClassHandle handle && Equals(handle);
		}

		public override int GetHashCode()
		{
			return this.handle.GetHashCode();
		}
	}

	public class FlagsClassUnownedHandle : FlagsClassHandle
	{
		private static FlagsClassUnownedHandle? nullHandle;
		public static FlagsClassUnownedHandle NullHandle => nullHandle ?? (nullHandle = new FlagsClassUnownedHandle());

		internal FlagsClassUnownedHandle() : base(false)
		{ }

		public FlagsClassUnownedHandle(IntPtr ptr) : base(false)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Gets a owned copy of the FlagsClassUnownedHandle
		/// </summary>
		public FlagsClassOwnedHandle Copy()
		{
			var size = Marshal.SizeOf<FlagsClassData>();
			// Duplicates the record only; the copy's Values still points at the same value array.
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new FlagsClassOwnedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public class FlagsClassOwnedHandle : FlagsClassHandle
	{
		internal FlagsClassOwnedHandle() : base(true)
		{ }

		public FlagsClassOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		public static FlagsClassOwnedHandle Create()
		{
			var mem = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<FlagsClassData>());
			// Writes a zeroed record: no header data, mask 0, no values and a null Values pointer.
			Marshal.StructureToPtr<FlagsClassData>(default(FlagsClassData), mem, false);

			return new FlagsClassOwnedHandle(mem);
		}

		public void CopyTo(System.IntPtr ptr)
		{
			var data = Marshal.PtrToStructure<FlagsClassData>(this.handle);
			Marshal.StructureToPtr<FlagsClassData>(data, ptr, false);
		}

		/// <summary>
		/// Gets the FlagsClassOwnedHandle as an unowned handle
		/// </summary>
		public FlagsClassUnownedHandle UnownedCopy()
		{
			var size = Marshal.SizeOf<FlagsClassData>();
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new FlagsClassUnownedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}

	public class FlagsClassArrayUnownedHandle : FlagsClassArrayHandle
	{
		private static FlagsClassArrayUnownedHandle? nullHandle;
		private int length = 0;
		public static FlagsClassArrayUnownedHandle NullHandle => nullHandle ?? (nullHandle = new FlagsClassArrayUnownedHandle());

		internal FlagsClassArrayUnownedHandle() : base(false)
		{ }

		public FlagsClassArrayUnownedHandle(IntPtr ptr, int length) : base(false)
		{
			this.length = length;
			SetHandle(ptr);
		}

		public GObject.FlagsClass[] ToArray(int length)
		{
			var result = ToNullableArray(length);
			return result ?? throw new InvalidOperationException("Handle is invalid");
		}

		/// <summary>
		/// Each element is duplicated on its own, so the result does not depend on the source block
		/// staying alive, though the duplicated records still share their value arrays.
		/// </summary>
		public GObject.FlagsClass[]? ToNullableArray(int length)
		{
			if (this.IsInvalid)
				return null;

			var result = new GObject.FlagsClass[length];
			var structPtr = this.DangerousGetHandle();
			var size = Marshal.SizeOf<GObject.Internal.FlagsClassData>();

			for (int i = 0; i < length; i++)
			{
				var unowned = new GObject.Internal.FlagsClassUnownedHandle(structPtr);
				var owned = unowned.Copy();
				result[i] = new GObject.FlagsClass(owned);
				structPtr += size;
			}

			return result;
		}

		protected override bool ReleaseHandle()
		{
			// With ownsHandle false, SafeHandle does not schedule this, so the throw is reached
			// only by calling it directly.
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	/// <summary>
	/// The native GFlagsClass, field by field: Values is the pointer to its NValues records.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct FlagsClassData
	{
		/// <summary>
		/// Sequential layout places fields in declaration order, so this order and these types must
		/// match the native struct for Mask, NValues and Values to land at the right offsets.
		/// </summary>
		public TypeClassData GTypeClass;
		public uint Mask;
		public uint NValues;
		public IntPtr Values;
	}

	public abstract class FlagsClassArrayHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected FlagsClassArrayHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}
}
