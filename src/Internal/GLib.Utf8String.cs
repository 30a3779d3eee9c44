namespace GLib.Internal
{
	using System;
	using System.Runtime.InteropServices;
	using System.Text;

	/// <summary>
	/// A NUL-terminated UTF-8 string that is never NULL.
	/// </summary>
	public abstract class NonNullableUtf8StringHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected NonNullableUtf8StringHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }

		public string ConvertToString()
		{
			return Marshal.PtrToStringUTF8(this.handle) ?? throw new InvalidOperationException("Handle is invalid");
		}
	}

	public class NonNullableUtf8StringOwnedHandle : NonNullableUtf8StringHandle
	{
		internal NonNullableUtf8StringOwnedHandle() : base(true)
		{ }

		public NonNullableUtf8StringOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Copies s into GLib memory, which this handle frees. A null s throws
		/// ArgumentNullException.
		/// </summary>
		public static NonNullableUtf8StringOwnedHandle Create(string s)
		{
			ArgumentNullException.ThrowIfNull(s);
			return new NonNullableUtf8StringOwnedHandle(NullableUtf8StringOwnedHandle.ToUtf8(s));
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}

	public class NonNullableUtf8StringUnownedHandle : NonNullableUtf8StringHandle
	{
		internal NonNullableUtf8StringUnownedHandle() : base(false)
		{ }

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	/// <summary>
	/// A NUL-terminated UTF-8 string, or NULL.
	/// </summary>
	public abstract class NullableUtf8StringHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected NullableUtf8StringHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }

		public string? ConvertToString()
		{
			return Marshal.PtrToStringUTF8(this.handle);
		}
	}

	public class NullableUtf8StringOwnedHandle : NullableUtf8StringHandle
	{
		public NullableUtf8StringOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Copies s into GLib memory, which this handle frees. A null s gives an invalid handle,
		/// which goes out as NULL.
		/// </summary>
		public static NullableUtf8StringOwnedHandle Create(string? s)
		{
			return new NullableUtf8StringOwnedHandle(ToUtf8(s));
		}

		internal static unsafe IntPtr ToUtf8(string? s)
		{
			if (s is null)
				return IntPtr.Zero;

			var length = Encoding.UTF8.GetByteCount(s);
			var mem = GLib.Functions.Malloc((nuint) length + 1);
			var bytes = new Span<byte>((void*) mem, length + 1);
			Encoding.UTF8.GetBytes(s, bytes);
			bytes[length] = 0;

			return mem;
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}

	public class NullableUtf8StringUnownedHandle : NullableUtf8StringHandle
	{
		internal NullableUtf8StringUnownedHandle() : base(false)
		{ }

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public static class StructArray
	{
		/// <summary>
		/// Copies length native records from ptr into a managed array.
		/// </summary>
		public static unsafe T[] Copy<T>(IntPtr ptr, uint length) where T : unmanaged
		{
			return new ReadOnlySpan<T>((void*) ptr, checked((int) length)).ToArray();
		}
	}
}
