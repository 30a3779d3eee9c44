/*
 * Holds a GSignalQuery in GLib-allocated memory and exposes each field through a get and set pair.
 * SignalQueryOwnedHandle.Create zero-fills a fresh block, and on release the handle frees only
 * that block. Every accessor throws InvalidOperationException on a closed or zero handle, then
 * copies the whole struct out; a setter copies it back in with one field changed.
 */
namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The native GSignalQuery, field by field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SignalQueryData
	{
		/// <summary>
		/// The marshaler derives every offset, padding included, from this declaration order, so it
		/// must match the native struct field for field.
		/// </summary>
		public uint SignalId;
		/// <summary>
		/// A raw pointer to the name's characters; the handle neither copies nor frees that string.
		/// </summary>
		public IntPtr SignalName;
		public GObject.Type Itype;
		public uint SignalFlags;
		public GObject.Type ReturnType;
		public uint NParams;
		/// <summary>
		/// Points to an array of NParams entries that lives outside this block; releasing the
		/// handle frees only the struct, not this array.
		/// </summary>
		public IntPtr ParamTypes;
	}

	public abstract class SignalQueryHandle : SafeHandle
	{
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected SignalQueryHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{ }

		public uint GetSignalId()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			return data.SignalId;
		}

		public void SetSignalId(uint value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			data.SignalId = value;
			Marshal.StructureToPtr<SignalQueryData>(data, this.handle, false);
		}

		/// <summary>
		/// Returns the stored pointer unchanged; reading it as a string is left to the caller, and
		/// a zero pointer stays zero.
		/// </summary>
		public IntPtr GetSignalName()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			return data.SignalName;
		}

		/// <summary>
		/// Stores only the pointer, so the string behind it must stay allocated for as long as
		/// native code may read this struct.
		/// </summary>
		public void SetSignalName(IntPtr value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			data.SignalName = value;
			Marshal.StructureToPtr<SignalQueryData>(data, this.handle, false);
		}

		public GObject.Type GetItype()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			return data.Itype;
		}

		public void SetItype(GObject.Type value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			data.Itype = value;
			Marshal.StructureToPtr<SignalQueryData>(data, this.handle, false);
		}

		public uint GetSignalFlags()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			return data.SignalFlags;
		}

		public void SetSignalFlags(uint value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			data.SignalFlags = value;
			Marshal.StructureToPtr<SignalQueryData>(data, this.handle, false);
		}

		public GObject.Type GetReturnType()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			return data.ReturnType;
		}

		public void SetReturnType(GObject.Type value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			data.ReturnType = value;
			Marshal.StructureToPtr<SignalQueryData>(data, this.handle, false);
		}

		public uint GetNParams()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			return data.NParams;
		}

		/// <summary>
		/// Changing the count does not resize or reallocate ParamTypes; the two fields are set
		/// independently.
		/// </summary>
		public void SetNParams(uint value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			data.NParams = value;
			Marshal.StructureToPtr<SignalQueryData>(data, this.handle, false);
		}

		public IntPtr GetParamTypes()
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			return data.ParamTypes;
		}

		public void SetParamTypes(IntPtr value)
		{
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");

			var data = Marshal.PtrToStructure<SignalQueryData>(this.handle);
			data.ParamTypes = value;
			Marshal.StructureToPtr<SignalQueryData>(data, this.handle, false);
		}
	}

	public class SignalQueryOwnedHandle : SignalQueryHandle
	{
		public SignalQueryOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		public static SignalQueryOwnedHandle Create()
		{
			// Malloc returns uninitialized memory, so writing default(SignalQueryData) sets every
			// field to its default, giving a zero id and count and null pointers.
			var mem = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<SignalQueryData>());
			Marshal.StructureToPtr<SignalQueryData>(default(SignalQueryData), mem, false);

			return new SignalQueryOwnedHandle(mem);
		}

		/// <summary>
		/// Frees the block with GLib's free, matching Create's Malloc; strings or arrays that the
		/// fields point to are left untouched.
		/// </summary>
		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
