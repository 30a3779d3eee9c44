namespace GObject {

	/// <summary>
	/// A GClosure. The wrapper holds one reference and drops it when its handle is released; Handle
	/// is typed as the base, so a null closure can stand as the null handle.
	/// </summary>
	public class Closure {

		public Internal.ClosureHandle Handle { get; }

		public Closure(Internal.ClosureOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GValue record. Where a call reads several contiguous values, the handle points at the
	/// first of them.
	/// </summary>
	public class Value {

		public Internal.ValueOwnedHandle Handle { get; }

		public Value(Internal.ValueOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GEnumClass record, built from the handle that holds it.
	/// </summary>
	public class EnumClass {

		public Internal.EnumClassOwnedHandle Handle { get; }

		public EnumClass(Internal.EnumClassOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GEnumValue record, built from the handle that holds it.
	/// </summary>
	public class EnumValue {

		public Internal.EnumValueOwnedHandle Handle { get; }

		public EnumValue(Internal.EnumValueOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GFlagsClass record, built from the handle that holds it.
	/// </summary>
	public class FlagsClass {

		public Internal.FlagsClassOwnedHandle Handle { get; }

		public FlagsClass(Internal.FlagsClassOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GFlagsValue record, built from the handle that holds it.
	/// </summary>
	public class FlagsValue {

		public Internal.FlagsValueOwnedHandle Handle { get; }

		public FlagsValue(Internal.FlagsValueOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A copy of a GTypeClass header. GLib reads only the GType from it.
	/// </summary>
	public class TypeClass {

		public Internal.TypeClassOwnedHandle Handle { get; }

		public TypeClass(Internal.TypeClassOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GTypeInstance header: a copy, or the instance itself where the handle is unowned, as for a
	/// new instance of TypeCreateInstance.
	/// </summary>
	public class TypeInstance {

		public Internal.TypeInstanceHandle Handle { get; }

		public TypeInstance(Internal.TypeInstanceHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A copy of a GTypeInterface header. GLib reads only the GType from it.
	/// </summary>
	public class TypeInterface {

		public Internal.TypeInterfaceOwnedHandle Handle { get; }

		public TypeInterface(Internal.TypeInterfaceOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GTypeValueTable record, built from the handle that holds it.
	/// </summary>
	public class TypeValueTable {

		public Internal.TypeValueTableOwnedHandle Handle { get; }

		public TypeValueTable(Internal.TypeValueTableOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GTypeQuery record, built from the handle that holds it.
	/// </summary>
	public class TypeQuery {

		public Internal.TypeQueryOwnedHandle Handle { get; }

		public TypeQuery(Internal.TypeQueryOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GTypeInfo record, built from the handle that holds it.
	/// </summary>
	public class TypeInfo {

		public Internal.TypeInfoOwnedHandle Handle { get; }

		public TypeInfo(Internal.TypeInfoOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GTypeFundamentalInfo record, built from the handle that holds it.
	/// </summary>
	public class TypeFundamentalInfo {

		public Internal.TypeFundamentalInfoOwnedHandle Handle { get; }

		public TypeFundamentalInfo(Internal.TypeFundamentalInfoOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GInterfaceInfo record, built from the handle that holds it.
	/// </summary>
	public class InterfaceInfo {

		public Internal.InterfaceInfoOwnedHandle Handle { get; }

		public InterfaceInfo(Internal.InterfaceInfoOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GParamSpecTypeInfo record, built from the handle that holds it.
	/// </summary>
	public class ParamSpecTypeInfo {

		public Internal.ParamSpecTypeInfoOwnedHandle Handle { get; }

		public ParamSpecTypeInfo(Internal.ParamSpecTypeInfoOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GSignalInvocationHint record, built from the handle that holds it.
	/// </summary>
	public class SignalInvocationHint {

		public Internal.SignalInvocationHintOwnedHandle Handle { get; }

		public SignalInvocationHint(Internal.SignalInvocationHintOwnedHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GSignalQuery record, built from the handle that holds it.
	/// </summary>
	public class SignalQuery {

		public Internal.SignalQueryOwnedHandle Handle { get; }

		public SignalQuery(Internal.SignalQueryOwnedHandle handle)
		{
			Handle = handle;
		}
	}
}
