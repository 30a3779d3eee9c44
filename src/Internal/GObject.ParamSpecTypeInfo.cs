/*
 * Builds a GParamSpecTypeInfo in GLib-allocated memory and lets managed code read and set its
 * instance size and value type. ParamSpecTypeInfoOwnedHandle.Create zero-fills a fresh block, so
 * every callback pointer starts null and InstanceSize and NPreallocs start at 0. The owned handle
 * frees the block with GLib's free when released. Each accessor first checks that the handle is
 * open and nonzero, then copies the whole struct across, so a setter rewrites every field with the
 * values it has just read.
 */
namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The native GParamSpecTypeInfo, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ParamSpecTypeInfoData
	{
		/// <summary>
		/// Sixteen bits wide, so an instance size above 65535 bytes cannot be stored here.
		/// </summary>
		public ushort InstanceSize;
		public ushort NPreallocs;
		public IntPtr InstanceInit;
		public GObject.Type ValueType;
		public IntPtr Finalize;
		public IntPtr ValueSetDefault;
		public IntPtr ValueValidate;
		public IntPtr ValuesCmp;
	}

	public abstract class ParamSpecTypeInfoHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected ParamSpecTypeInfoHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }

		public ushort GetInstanceSize()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<ParamSpecTypeInfoData>(this.handle);
			return data.InstanceSize;
		}

		public void SetInstanceSize(ushort value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<ParamSpecTypeInfoData>(this.handle);
			data.InstanceSize = value;
			Marshal.StructureToPtr<ParamSpecTypeInfoData>(data, this.handle, false);
		}

		public GObject.Type GetValueType()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<ParamSpecTypeInfoData>(this.handle);
			return data.ValueType;
		}

		public void SetValueType(GObject.Type value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<ParamSpecTypeInfoData>(this.handle);
			data.ValueType = value;
			Marshal.StructureToPtr<ParamSpecTypeInfoData>(data, this.handle, false);
		}
	}

	public class ParamSpecTypeInfoOwnedHandle : ParamSpecTypeInfoHandle
	{
		/// <summary>
		/// Takes ownership of ptr without copying it; because release calls GLib's free, ptr must
		/// come from GLib's allocator, as Create's block does.
		/// </summary>
		public ParamSpecTypeInfoOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		public static ParamSpecTypeInfoOwnedHandle Create()
		{
			var mem = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<ParamSpecTypeInfoData>());
			Marshal.StructureToPtr<ParamSpecTypeInfoData>(default(ParamSpecTypeInfoData), mem, false);

			return new ParamSpecTypeInfoOwnedHandle(mem);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
