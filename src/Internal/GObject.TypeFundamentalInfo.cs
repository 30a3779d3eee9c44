/*
 * Keeps a GTypeFundamentalInfo, a single flags word, in GLib-allocated memory. Create zero-fills
 * it, so a new block has no flags set, and the owned handle frees it with GLib's free on release.
 */
namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The native GTypeFundamentalInfo, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TypeFundamentalInfoData
	{
		public uint TypeFlags;
	}

	/// <summary>
	/// TypeFlags holds GTypeFundamentalFlags: classed 1, instantiatable 2, derivable 4, deep
	/// derivable 8.
	/// </summary>
	public abstract class TypeFundamentalInfoHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected TypeFundamentalInfoHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }

		/// <summary>
		/// Returns the whole word; test one flag with a mask, for example (flags &amp; 4) != 0 for
		/// derivable.
		/// </summary>
		public uint GetTypeFlags()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeFundamentalInfoData>(this.handle);
			return data.TypeFlags;
		}

		/// <summary>
		/// Replaces the whole word rather than adding a flag, so combine flags first: classed plus
		/// instantiatable plus derivable is 1 | 2 | 4 = 7. To add a flag, OR it into GetTypeFlags()
		/// and set the result.
		/// </summary>
		public void SetTypeFlags(uint value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<TypeFundamentalInfoData>(this.handle);
			data.TypeFlags = value;
			Marshal.StructureToPtr<TypeFundamentalInfoData>(data, this.handle, false);
		}
	}

	public class TypeFundamentalInfoOwnedHandle : TypeFundamentalInfoHandle
	{
		public TypeFundamentalInfoOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		public static TypeFundamentalInfoOwnedHandle Create()
		{
			var mem = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<TypeFundamentalInfoData>());
			Marshal.StructureToPtr<TypeFundamentalInfoData>(default(TypeFundamentalInfoData), mem, false);

			return new TypeFundamentalInfoOwnedHandle(mem);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
