/*
 * Wraps a GSignalInvocationHint, either borrowed from native code during an emission or held as a
 * private copy. The unowned handle points at memory it never frees. Copy duplicates the struct's
 * bytes with Memdup2 into an owned handle that frees them with GLib's free; the emission-hook
 * handler in GObject.Object.cs uses this so managed code gets a hint that outlives the native
 * call.
 */
namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The native GSignalInvocationHint, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SignalInvocationHintData
	{
		public uint SignalId;
		public GLib.Quark Detail;
		public uint RunType;
	}

	public abstract class SignalInvocationHintHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected SignalInvocationHintHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }

		public uint GetSignalId()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalInvocationHintData>(this.handle);
			return data.SignalId;
		}

		public void SetSignalId(uint value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalInvocationHintData>(this.handle);
			data.SignalId = value;
			Marshal.StructureToPtr<SignalInvocationHintData>(data, this.handle, false);
		}
	}

	public class SignalInvocationHintUnownedHandle : SignalInvocationHintHandle
	{
		/// <summary>
		/// Leaves the handle zero, so IsInvalid is true and every accessor throws until a pointer
		/// is set.
		/// </summary>
		internal SignalInvocationHintUnownedHandle() : base(false)
		{ }

		public SignalInvocationHintUnownedHandle(IntPtr ptr) : base(false)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Gets a owned copy of the SignalInvocationHintUnownedHandle
		/// </summary>
		public SignalInvocationHintOwnedHandle Copy()
		{
			// Copies the bytes as they are now, so the copy holds the hint's values at this moment
			// and later changes to the original do not reach it.
			var size = Marshal.SizeOf<SignalInvocationHintData>();
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new SignalInvocationHintOwnedHandle(data);
		}

		/// <summary>
		/// With ownsHandle false, SafeHandle does not call this on dispose or finalization, which
		/// leaves the borrowed hint to its native owner.
		/// </summary>
		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public class SignalInvocationHintOwnedHandle : SignalInvocationHintHandle
	{
		public SignalInvocationHintOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		public static SignalInvocationHintOwnedHandle Create()
		{
			var mem = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<SignalInvocationHintData>());
			Marshal.StructureToPtr<SignalInvocationHintData>(default(SignalInvocationHintData), mem, false);

			return new SignalInvocationHintOwnedHandle(mem);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
