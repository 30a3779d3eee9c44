/*
 * Keeps a GInterfaceInfo in GLib-allocated memory and edits it in place through a SafeHandle.
 * InterfaceInfoOwnedHandle.Create zero-fills a fresh block, so both callbacks and the data pointer
 * start null, and the owned handle frees it with GLib's free on release. Each accessor throws on a
 * closed or zero handle, then copies the whole struct out; a setter writes it back with one field
 * changed.
 */
namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The native GInterfaceInfo, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct InterfaceInfoData
	{
		/// <summary>
		/// The marshaler derives every field offset from this declaration order, so it must match
		/// the native struct field for field; moving one shifts all that follow.
		/// </summary>
		public IntPtr InterfaceInit;
		public IntPtr InterfaceFinalize;
		public IntPtr InterfaceData;
	}

	public abstract class InterfaceInfoHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected InterfaceInfoHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }

		public IntPtr GetInterfaceInit()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<InterfaceInfoData>(this.handle);
			return data.InterfaceInit;
		}

		public void SetInterfaceInit(IntPtr value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			// Reading the full struct first keeps the other two fields when the block is
			// rewritten; false skips freeing old contents, which here are raw pointers only.
			var data = Marshal.PtrToStructure<InterfaceInfoData>(this.handle);
			data.InterfaceInit = value;
			Marshal.StructureToPtr<InterfaceInfoData>(data, this.handle, false);
		}

		public IntPtr GetInterfaceData()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<InterfaceInfoData>(this.handle);
			return data.InterfaceData;
		}

		public void SetInterfaceData(IntPtr value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<InterfaceInfoData>(this.handle);
			data.InterfaceData = value;
			Marshal.StructureToPtr<InterfaceInfoData>(data, this.handle, false);
		}
	}

	public class InterfaceInfoOwnedHandle : InterfaceInfoHandle
	{
		public InterfaceInfoOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		public static InterfaceInfoOwnedHandle Create()
		{
			var mem = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<InterfaceInfoData>());
			Marshal.StructureToPtr<InterfaceInfoData>(default(InterfaceInfoData), mem, false);

			return new InterfaceInfoOwnedHandle(mem);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
