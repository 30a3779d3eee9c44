namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The native GTypeClass, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TypeClassData
	{
		public GObject.Type GType;
	}

	/// <summary>
	/// A copy of the header: GLib reads only the GType from it.
	/// </summary>
	public abstract class TypeClassHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected TypeClassHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }
	}

	public class TypeClassUnownedHandle : TypeClassHandle
	{
		internal TypeClassUnownedHandle() : base(false)
		{ }

		public TypeClassUnownedHandle(IntPtr ptr) : base(false)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Gets a owned copy of the TypeClassUnownedHandle
		/// </summary>
		public TypeClassOwnedHandle Copy()
		{
			var size = Marshal.SizeOf<TypeClassData>();
			var data = GLib.Functions.Memdup2(this.handle, (UIntPtr)size);

			return new TypeClassOwnedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public class TypeClassOwnedHandle : TypeClassHandle
	{
		public TypeClassOwnedHandle(IntPtr ptr) : base(true)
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
