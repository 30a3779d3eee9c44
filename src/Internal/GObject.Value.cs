/*
 * Wraps a native GValue, a GType followed by two 64-bit data words, in SafeHandles split by
 * ownership. Create and Copy both place the struct in GLib-allocated memory under an owned handle
 * that frees it with GLib.Functions.Free. The unowned handle never frees.
 */
namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The native GValue, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ValueData
	{
		public GObject.Type GType;
		public long Data0;
		public long Data1;
	}

	public abstract class ValueHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected ValueHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}

	public class ValueUnownedHandle : ValueHandle
	{
		internal ValueUnownedHandle() : base(false)
		{ }

		public ValueUnownedHandle(IntPtr ptr) : base(false)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Gets a owned copy of the ValueUnownedHandle
		/// </summary>
		public ValueOwnedHandle Copy()
		{
			var size = Marshal.SizeOf<ValueData>();
			// Copies the raw bytes only, so any string or object the data words point at is shared
			// with the source rather than referenced again.
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new ValueOwnedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public class ValueOwnedHandle : ValueHandle
	{
		public ValueOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		public static ValueOwnedHandle Create()
		{
			var mem = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<ValueData>());
			// Writes an all-zero GValue with GType 0, the unset state GLib expects before a type
			// is given.
			Marshal.StructureToPtr<ValueData>(default(ValueData), mem, false);

			return new ValueOwnedHandle(mem);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
