namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The native GTypeInterface, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TypeInterfaceData
	{
		public GObject.Type GType;
		public GObject.Type GInstanceType;
	}

	/// <summary>
	/// A copy of the header: GLib reads only the GType from it.
	/// </summary>
	public abstract class TypeInterfaceHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected TypeInterfaceHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}

	public class TypeInterfaceUnownedHandle : TypeInterfaceHandle
	{
		internal TypeInterfaceUnownedHandle() : base(false)
		{ }

		public TypeInterfaceUnownedHandle(IntPtr ptr) : base(false)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Gets a owned copy of the TypeInterfaceUnownedHandle
		/// </summary>
		public TypeInterfaceOwnedHandle Copy()
		{
			var size = Marshal.SizeOf<TypeInterfaceData>();
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new TypeInterfaceOwnedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public class TypeInterfaceOwnedHandle : TypeInterfaceHandle
	{
		public TypeInterfaceOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
