namespace GObject {

	using System;

	/// <summary>
	/// A GType: the native gsize that names a registered type, 0 for none. It is blittable and
	/// goes by value into the native calls.
	/// </summary>
	public readonly record struct Type(nuint Value);

	/// <summary>
	/// See GParamFlags
	/// </summary>
	[Flags]
	public enum ParamFlags : uint {
		Readable = 1 << 0,
		Writable = 1 << 1,
		Readwrite = Readable | Writable,
		Construct = 1 << 2,
		ConstructOnly = 1 << 3,
		LaxValidation = 1 << 4,
		StaticName = 1 << 5,
		Private = StaticName,
		StaticNick = 1 << 6,
		StaticBlurb = 1 << 7,
		ExplicitNotify = 1 << 30,
		Deprecated = 1u << 31,
	}

	/// <summary>
	/// See GSignalMatchType
	/// </summary>
	[Flags]
	public enum SignalMatchType : uint {
		Id = 1 << 0,
		Detail = 1 << 1,
		Closure = 1 << 2,
		Func = 1 << 3,
		Data = 1 << 4,
		Unblocked = 1 << 5,
	}

	/// <summary>
	/// See GTypeFlags
	/// </summary>
	[Flags]
	public enum TypeFlags : uint {
		None = 0,
		Abstract = 1 << 4,
		ValueAbstract = 1 << 5,
		Final = 1 << 6,
		Deprecated = 1 << 7,
	}

	/// <summary>
	/// See GTypeDebugFlags
	/// </summary>
	[Flags]
	public enum TypeDebugFlags : uint {
		None = 0,
		Objects = 1 << 0,
		Signals = 1 << 1,
		InstanceCount = 1 << 2,
		Mask = 7,
	}
}
