/*
 * Declares P/Invoke bindings for GObject's type system, signals, parameter specs, closure
 * marshallers and enum and flags lookups, each a static extern call into GObjectLibrary with no
 * managed logic. A SafeHandle argument goes across as its raw pointer, and the interop marshaller
 * keeps it alive for the length of the call. For a SafeHandle return, the marshaller builds the
 * handle through its parameterless constructor and stores the pointer in it, so each returned
 * handle type needs such a constructor. Parameter specs and counted type arrays come back as bare
 * IntPtr, which leaves their ownership with the caller.
 */
namespace GObject.Internal
{
	using System;
	using System.Runtime.InteropServices;
	using static GObject.Module;

	/// <summary>
	/// The native calls behind GObject.Functions, each bound to its g_* symbol with the C
	/// signature's types. A pointer that the caller must free comes back in an owned handle, a
	/// pointer that GLib keeps in an unowned one.
	/// </summary>
	public static class Functions
	{
		/// <summary>
		/// Returns a new copy of srcBoxed made by the type's copy function; the caller owns it and
		/// gives it back through BoxedFree with the same boxedType.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_boxed_copy")]
		public static extern IntPtr BoxedCopy(GObject.Type boxedType, IntPtr srcBoxed);

		/// <summary>
		/// boxedType selects the free function, so it has to be the type the value was copied or
		/// created as.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_boxed_free")]
		public static extern void BoxedFree(GObject.Type boxedType, IntPtr boxed);

		/// <summary>
		/// Every marshaller here has the GClosureMarshal shape: paramValues is the first of
		/// nParamValues GValues, the first of which holds the instance, and any result is stored in
		/// returnValue. This one expects three values, the instance and two boxed arguments, and
		/// stores the callback's gboolean.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_BOOLEAN__BOXED_BOXED")]
		public static extern void CclosureMarshalBOOLEANBOXEDBOXED(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		/// <summary>
		/// Two values, the instance and one flags argument; the boolean result goes into
		/// returnValue.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_BOOLEAN__FLAGS")]
		public static extern void CclosureMarshalBOOLEANFLAGS(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		/// <summary>
		/// Three values: the instance, an object and a raw pointer; returnValue takes ownership of
		/// the string the callback returns.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_STRING__OBJECT_POINTER")]
		public static extern void CclosureMarshalSTRINGOBJECTPOINTER(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		/// <summary>
		/// Void marshallers store nothing in returnValue; nParamValues is 2, the instance plus the
		/// one argument.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__BOOLEAN")]
		public static extern void CclosureMarshalVOIDBOOLEAN(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__BOXED")]
		public static extern void CclosureMarshalVOIDBOXED(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__CHAR")]
		public static extern void CclosureMarshalVOIDCHAR(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__DOUBLE")]
		public static extern void CclosureMarshalVOIDDOUBLE(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		/// <summary>
		/// The enum argument reaches the callback as its integer value.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__ENUM")]
		public static extern void CclosureMarshalVOIDENUM(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__FLAGS")]
		public static extern void CclosureMarshalVOIDFLAGS(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__FLOAT")]
		public static extern void CclosureMarshalVOIDFLOAT(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__INT")]
		public static extern void CclosureMarshalVOIDINT(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__LONG")]
		public static extern void CclosureMarshalVOIDLONG(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__OBJECT")]
		public static extern void CclosureMarshalVOIDOBJECT(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__PARAM")]
		public static extern void CclosureMarshalVOIDPARAM(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		/// <summary>
		/// The pointer argument is handed on unchanged; nothing is copied or freed.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__POINTER")]
		public static extern void CclosureMarshalVOIDPOINTER(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__STRING")]
		public static extern void CclosureMarshalVOIDSTRING(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__UCHAR")]
		public static extern void CclosureMarshalVOIDUCHAR(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__UINT")]
		public static extern void CclosureMarshalVOIDUINT(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		/// <summary>
		/// Three values: the instance, a guint and a pointer.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__UINT_POINTER")]
		public static extern void CclosureMarshalVOIDUINTPOINTER(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__ULONG")]
		public static extern void CclosureMarshalVOIDULONG(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__VARIANT")]
		public static extern void CclosureMarshalVOIDVARIANT(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		/// <summary>
		/// Takes only the instance, so nParamValues is 1.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_VOID__VOID")]
		public static extern void CclosureMarshalVOIDVOID(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		/// <summary>
		/// Reads argument and return types from the GValues themselves, so it can stand in for any
		/// of the typed marshallers above.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_cclosure_marshal_generic")]
		public static extern void CclosureMarshalGeneric(ClosureHandle closure, ValueHandle returnValue, uint nParamValues, ValueHandle paramValues, IntPtr invocationHint, IntPtr marshalData);

		/// <summary>
		/// objectPtr points at an object pointer. If that pointer is set, one reference is dropped
		/// and zero is written back, so a second call does nothing.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_clear_object")]
		public static extern void ClearObject(ref IntPtr objectPtr);

		/// <summary>
		/// Looks value up in the class's member table and gives NULL when no member has it. The
		/// entry lives in the class, so it stays valid only while the class does.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_enum_get_value")]
		public static extern EnumValueUnownedHandle EnumGetValue(EnumClassHandle enumClass, int value);

		/// <summary>
		/// name is the full C identifier of a member, matched exactly; NULL when none matches.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_enum_get_value_by_name")]
		public static extern EnumValueUnownedHandle EnumGetValueByName(EnumClassHandle enumClass, GLib.Internal.NonNullableUtf8StringHandle name);

		/// <summary>
		/// nick is the short name, as in Program's "nfc" lookup on GNormalizeMode.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_enum_get_value_by_nick")]
		public static extern EnumValueUnownedHandle EnumGetValueByNick(EnumClassHandle enumClass, GLib.Internal.NonNullableUtf8StringHandle nick);

		/// <summary>
		/// Returns new memory holding the member's name, or the number in decimal when value
		/// matches no member, so the result is never NULL.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_enum_to_string")]
		public static extern GLib.Internal.NonNullableUtf8StringOwnedHandle EnumToString(GObject.Type gEnumType, int value);

		/// <summary>
		/// Returns the first member whose bits are all set in value, or NULL when there is none.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_flags_get_first_value")]
		public static extern FlagsValueUnownedHandle FlagsGetFirstValue(FlagsClassHandle flagsClass, uint value);

		[DllImport(GObjectLibrary, EntryPoint = "g_flags_get_value_by_name")]
		public static extern FlagsValueUnownedHandle FlagsGetValueByName(FlagsClassHandle flagsClass, GLib.Internal.NonNullableUtf8StringHandle name);

		[DllImport(GObjectLibrary, EntryPoint = "g_flags_get_value_by_nick")]
		public static extern FlagsValueUnownedHandle FlagsGetValueByNick(FlagsClassHandle flagsClass, GLib.Internal.NonNullableUtf8StringHandle nick);

		/// <summary>
		/// Names each flag set in value, joined by " | ", in new memory that the owned handle
		/// frees; Program passes 1 | 4 | 64, which is 69.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_flags_to_string")]
		public static extern GLib.Internal.NonNullableUtf8StringOwnedHandle FlagsToString(GObject.Type flagsType, uint value);

		/// <summary>
		/// The GType of values that themselves hold a GType.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_gtype_get_type")]
		public static extern GObject.Type GtypeGetType();

		/// <summary>
		/// Each ParamSpec call returns a new floating GParamSpec as a bare pointer, and whoever
		/// keeps it sinks that reference. name has to be a valid property name; nick and blurb may
		/// be NULL.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_boolean")]
		public static extern IntPtr ParamSpecBoolean(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, bool defaultValue, GObject.ParamFlags flags);

		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_boxed")]
		public static extern IntPtr ParamSpecBoxed(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, GObject.Type boxedType, GObject.ParamFlags flags);

		/// <summary>
		/// defaultValue has to lie within minimum..maximum, for example -10, 10 and 0; GLib rejects
		/// an out-of-range default with a warning and returns NULL.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_char")]
		public static extern IntPtr ParamSpecChar(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, sbyte minimum, sbyte maximum, sbyte defaultValue, GObject.ParamFlags flags);

		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_double")]
		public static extern IntPtr ParamSpecDouble(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, double minimum, double maximum, double defaultValue, GObject.ParamFlags flags);

		/// <summary>
		/// defaultValue must be one of enumType's members.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_enum")]
		public static extern IntPtr ParamSpecEnum(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, GObject.Type enumType, int defaultValue, GObject.ParamFlags flags);

		/// <summary>
		/// defaultValue may use only bits that flagsType defines.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_flags")]
		public static extern IntPtr ParamSpecFlags(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, GObject.Type flagsType, uint defaultValue, GObject.ParamFlags flags);

		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_float")]
		public static extern IntPtr ParamSpecFloat(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, float minimum, float maximum, float defaultValue, GObject.ParamFlags flags);

		/// <summary>
		/// Values held under this spec must be isAType or derive from it.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_gtype")]
		public static extern IntPtr ParamSpecGtype(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, GObject.Type isAType, GObject.ParamFlags flags);

		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_int")]
		public static extern IntPtr ParamSpecInt(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, int minimum, int maximum, int defaultValue, GObject.ParamFlags flags);

		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_int64")]
		public static extern IntPtr ParamSpecInt64(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, long minimum, long maximum, long defaultValue, GObject.ParamFlags flags);

		/// <summary>
		/// CLong has the width of C long on the running platform: 32 bits on Windows and 64 on most
		/// 64-bit Unix systems, which neither int nor long matches everywhere.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_long")]
		public static extern IntPtr ParamSpecLong(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, CLong minimum, CLong maximum, CLong defaultValue, GObject.ParamFlags flags);

		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_object")]
		public static extern IntPtr ParamSpecObject(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, GObject.Type objectType, GObject.ParamFlags flags);

		/// <summary>
		/// Makes a spec that forwards to overridden, so it takes no nick, blurb or flags of its
		/// own.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_override")]
		public static extern IntPtr ParamSpecOverride(GLib.Internal.NonNullableUtf8StringHandle name, ParamSpecHandle overridden);

		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_param")]
		public static extern IntPtr ParamSpecParam(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, GObject.Type paramType, GObject.ParamFlags flags);

		/// <summary>
		/// Holds a raw pointer, so it has no range or default.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_pointer")]
		public static extern IntPtr ParamSpecPointer(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, GObject.ParamFlags flags);

		/// <summary>
		/// defaultValue may be NULL; the spec keeps its own copy of the string.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_string")]
		public static extern IntPtr ParamSpecString(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, GLib.Internal.NullableUtf8StringHandle defaultValue, GObject.ParamFlags flags);

		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_uchar")]
		public static extern IntPtr ParamSpecUchar(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, byte minimum, byte maximum, byte defaultValue, GObject.ParamFlags flags);

		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_uint")]
		public static extern IntPtr ParamSpecUint(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, uint minimum, uint maximum, uint defaultValue, GObject.ParamFlags flags);

		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_uint64")]
		public static extern IntPtr ParamSpecUint64(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, ulong minimum, ulong maximum, ulong defaultValue, GObject.ParamFlags flags);

		/// <summary>
		/// CULong, like CLong above, follows the platform's C unsigned long width.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_ulong")]
		public static extern IntPtr ParamSpecUlong(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, CULong minimum, CULong maximum, CULong defaultValue, GObject.ParamFlags flags);

		/// <summary>
		/// defaultValue is a Unicode code point passed as uint.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_unichar")]
		public static extern IntPtr ParamSpecUnichar(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, uint defaultValue, GObject.ParamFlags flags);

		/// <summary>
		/// elementSpec, when set, describes and validates each element of the array.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_value_array")]
		public static extern IntPtr ParamSpecValueArray(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, ParamSpecHandle elementSpec, GObject.ParamFlags flags);

		/// <summary>
		/// The spec copies type, so the caller's VariantTypeOwnedHandle still frees its own copy;
		/// defaultValue has to be of that type.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_spec_variant")]
		public static extern IntPtr ParamSpecVariant(GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NullableUtf8StringHandle nick, GLib.Internal.NullableUtf8StringHandle blurb, GLib.Internal.VariantTypeHandle type, GLib.Internal.VariantHandle defaultValue, GObject.ParamFlags flags);

		/// <summary>
		/// Registers a new GParamSpec subtype described by pspecInfo; a name that is already taken
		/// is refused and gives 0.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_type_register_static")]
		public static extern GObject.Type ParamTypeRegisterStatic(GLib.Internal.NonNullableUtf8StringHandle name, ParamSpecTypeInfoHandle pspecInfo);

		/// <summary>
		/// Transforms srcValue into destValue and validates the result. With strictValidation true,
		/// the call fails when validation had to alter the transformed value.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_value_convert")]
		public static extern bool ParamValueConvert(ParamSpecHandle pspec, ValueHandle srcValue, ValueHandle destValue, bool strictValidation);

		/// <summary>
		/// True when value already equals the spec's default.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_value_defaults")]
		public static extern bool ParamValueDefaults(ParamSpecHandle pspec, ValueHandle value);

		/// <summary>
		/// Checks without changing value; ParamValueValidate is the call that changes it.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_value_is_valid")]
		public static extern bool ParamValueIsValid(ParamSpecHandle pspec, ValueHandle value);

		/// <summary>
		/// value must already be initialised to the spec's value type.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_value_set_default")]
		public static extern void ParamValueSetDefault(ParamSpecHandle pspec, ValueHandle value);

		/// <summary>
		/// Clamps or replaces value so it fits the spec, and returns whether it had to change it.
		/// An int spec of 0..10 turns 15 into 10 and returns true.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_value_validate")]
		public static extern bool ParamValueValidate(ParamSpecHandle pspec, ValueHandle value);

		/// <summary>
		/// Returns -1, 0 or 1 like a comparer; both values must hold the spec's value type.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_param_values_cmp")]
		public static extern int ParamValuesCmp(ParamSpecHandle pspec, ValueHandle value1, ValueHandle value2);

		/// <summary>
		/// Registers name as a new type derived from G_TYPE_POINTER.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_pointer_type_register_static")]
		public static extern GObject.Type PointerTypeRegisterStatic(GLib.Internal.NonNullableUtf8StringHandle name);

		/// <summary>
		/// Copies the first handler's return into returnAccu and returns false, which stops the
		/// emission there.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_accumulator_first_wins")]
		public static extern bool SignalAccumulatorFirstWins(SignalInvocationHintHandle ihint, ValueHandle returnAccu, ValueHandle handlerReturn, IntPtr dummy);

		/// <summary>
		/// Copies each handler's return and lets the emission go on only while it is false, so the
		/// first handler returning true ends it.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_accumulator_true_handled")]
		public static extern bool SignalAccumulatorTrueHandled(SignalInvocationHintHandle ihint, ValueHandle returnAccu, ValueHandle handlerReturn, IntPtr dummy);

		/// <summary>
		/// hookFunc and dataDestroy become native function pointers, so the delegates behind them
		/// must stay reachable for as long as the hook is installed. A hook that returns false is
		/// removed, and the returned id is what SignalRemoveEmissionHook takes.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_add_emission_hook")]
		public static extern CULong SignalAddEmissionHook(uint signalId, GLib.Quark detail, SignalEmissionHookNative hookFunc, IntPtr hookData, DestroyNotifyNative dataDestroy);

		/// <summary>
		/// detailedSignal takes the "signal::detail" form, and with after true the closure runs
		/// after the default handler. The block, unblock and disconnect calls below take the
		/// returned id.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_connect_closure")]
		public static extern CULong SignalConnectClosure(IntPtr instance, GLib.Internal.NonNullableUtf8StringHandle detailedSignal, ClosureHandle closure, bool after);

		/// <summary>
		/// Same as above, with the signal already resolved to an id and detail quark, as
		/// SignalParseName gives them.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_connect_closure_by_id")]
		public static extern CULong SignalConnectClosureById(IntPtr instance, uint signalId, GLib.Quark detail, ClosureHandle closure, bool after);

		[DllImport(GObjectLibrary, EntryPoint = "g_signal_emit_valist")]
		public static extern void SignalEmitValist(TypeInstanceHandle instance, uint signalId, GLib.Quark detail, IntPtr varArgs);

		/// <summary>
		/// The hint of the emission now running on instance, or NULL when none is.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_get_invocation_hint")]
		public static extern SignalInvocationHintUnownedHandle SignalGetInvocationHint(IntPtr instance);

		/// <summary>
		/// Raises the handler's block count, and the handler runs again only after as many
		/// SignalHandlerUnblock calls: two blocks need two unblocks.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_handler_block")]
		public static extern void SignalHandlerBlock(IntPtr instance, CULong handlerId);

		[DllImport(GObjectLibrary, EntryPoint = "g_signal_handler_disconnect")]
		public static extern void SignalHandlerDisconnect(IntPtr instance, CULong handlerId);

		/// <summary>
		/// mask picks which of signalId, detail, closure, func and data must match; the id of the
		/// first match comes back, or 0.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_handler_find")]
		public static extern CULong SignalHandlerFind(IntPtr instance, GObject.SignalMatchType mask, uint signalId, GLib.Quark detail, ClosureHandle closure, IntPtr func, IntPtr data);

		[DllImport(GObjectLibrary, EntryPoint = "g_signal_handler_is_connected")]
		public static extern bool SignalHandlerIsConnected(IntPtr instance, CULong handlerId);

		[DllImport(GObjectLibrary, EntryPoint = "g_signal_handler_unblock")]
		public static extern void SignalHandlerUnblock(IntPtr instance, CULong handlerId);

		/// <summary>
		/// Uses the same matching as SignalHandlerFind, but acts on every match and returns how
		/// many there were.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_handlers_block_matched")]
		public static extern uint SignalHandlersBlockMatched(IntPtr instance, GObject.SignalMatchType mask, uint signalId, GLib.Quark detail, ClosureHandle closure, IntPtr func, IntPtr data);

		/// <summary>
		/// Disconnects every handler still connected to instance.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_handlers_destroy")]
		public static extern void SignalHandlersDestroy(IntPtr instance);

		[DllImport(GObjectLibrary, EntryPoint = "g_signal_handlers_disconnect_matched")]
		public static extern uint SignalHandlersDisconnectMatched(IntPtr instance, GObject.SignalMatchType mask, uint signalId, GLib.Quark detail, ClosureHandle closure, IntPtr func, IntPtr data);

		[DllImport(GObjectLibrary, EntryPoint = "g_signal_handlers_unblock_matched")]
		public static extern uint SignalHandlersUnblockMatched(IntPtr instance, GObject.SignalMatchType mask, uint signalId, GLib.Quark detail, ClosureHandle closure, IntPtr func, IntPtr data);

		/// <summary>
		/// With mayBeBlocked false, blocked handlers don't count as pending.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_has_handler_pending")]
		public static extern bool SignalHasHandlerPending(IntPtr instance, uint signalId, GLib.Quark detail, bool mayBeBlocked);

		[DllImport(GObjectLibrary, EntryPoint = "g_signal_is_valid_name")]
		public static extern bool SignalIsValidName(GLib.Internal.NonNullableUtf8StringHandle name);

		/// <summary>
		/// Gives 0 when itype neither defines nor inherits a signal called name.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_lookup")]
		public static extern uint SignalLookup(GLib.Internal.NonNullableUtf8StringHandle name, GObject.Type itype);

		/// <summary>
		/// Points into GLib's signal table, so the handle is unowned; NULL for an unknown id.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_name")]
		public static extern GLib.Internal.NullableUtf8StringUnownedHandle SignalName(uint signalId);

		/// <summary>
		/// instanceType must derive from the type that declared the signal.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_override_class_closure")]
		public static extern void SignalOverrideClassClosure(uint signalId, GObject.Type instanceType, ClosureHandle classClosure);

		/// <summary>
		/// Splits, for example, "notify::label" into the id of notify and the quark of "label";
		/// with forceDetailQuark true, a detail string not yet interned is interned.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_parse_name")]
		public static extern bool SignalParseName(GLib.Internal.NonNullableUtf8StringHandle detailedSignal, GObject.Type itype, out uint signalIdP, out GLib.Quark detailP, bool forceDetailQuark);

		/// <summary>
		/// Fills query in place; an invalid id leaves its signal id at 0.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_query")]
		public static extern void SignalQuery(uint signalId, SignalQueryHandle query);

		[DllImport(GObjectLibrary, EntryPoint = "g_signal_remove_emission_hook")]
		public static extern void SignalRemoveEmissionHook(uint signalId, CULong hookId);

		/// <summary>
		/// Has an effect only on an emission of signalId now in progress on instance.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_stop_emission")]
		public static extern void SignalStopEmission(IntPtr instance, uint signalId, GLib.Quark detail);

		[DllImport(GObjectLibrary, EntryPoint = "g_signal_stop_emission_by_name")]
		public static extern void SignalStopEmissionByName(IntPtr instance, GLib.Internal.NonNullableUtf8StringHandle detailedSignal);

		/// <summary>
		/// The closure calls the function pointer found structOffset bytes into the class of the
		/// instance's type. It starts floating, and ClosureUnownedHandle.OwnedCopy sinks that into
		/// one owned reference.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_signal_type_cclosure_new")]
		public static extern ClosureUnownedHandle SignalTypeCclosureNew(GObject.Type itype, uint structOffset);

		/// <summary>
		/// The closure becomes the callback run when the source dispatches.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_source_set_closure")]
		public static extern void SourceSetClosure(GLib.Internal.SourceHandle source, ClosureHandle closure);

		/// <summary>
		/// Gives source a callback that does nothing, so it can dispatch without one of its own.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_source_set_dummy_callback")]
		public static extern void SourceSetDummyCallback(GLib.Internal.SourceHandle source);

		/// <summary>
		/// A new, human-readable description of value's contents, freed by the owned handle through
		/// GLib.Functions.Free.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_strdup_value_contents")]
		public static extern GLib.Internal.NonNullableUtf8StringOwnedHandle StrdupValueContents(ValueHandle value);

		/// <summary>
		/// Called right after classType is registered and before its class is created; privateSize
		/// bytes are set aside per class.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_add_class_private")]
		public static extern void TypeAddClassPrivate(GObject.Type classType, nuint privateSize);

		/// <summary>
		/// Returns the private block's offset from the instance, which TypeClassAdjustPrivateOffset
		/// later turns into its final value.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_add_instance_private")]
		public static extern int TypeAddInstancePrivate(GObject.Type classType, nuint privateSize);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_add_interface_dynamic")]
		public static extern void TypeAddInterfaceDynamic(GObject.Type instanceType, GObject.Type interfaceType, IntPtr plugin);

		/// <summary>
		/// info ties the interface's init function to instanceType; GLib reads it during this call.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_add_interface_static")]
		public static extern void TypeAddInterfaceStatic(GObject.Type instanceType, GObject.Type interfaceType, InterfaceInfoHandle info);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_check_class_cast")]
		public static extern TypeClassUnownedHandle TypeCheckClassCast(TypeClassHandle gClass, GObject.Type isAType);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_check_class_is_a")]
		public static extern bool TypeCheckClassIsA(TypeClassHandle gClass, GObject.Type isAType);

		/// <summary>
		/// False for NULL or for an instance whose class is not valid.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_check_instance")]
		public static extern bool TypeCheckInstance(TypeInstanceHandle instance);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_check_instance_cast")]
		public static extern TypeInstanceUnownedHandle TypeCheckInstanceCast(TypeInstanceHandle instance, GObject.Type ifaceType);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_check_instance_is_a")]
		public static extern bool TypeCheckInstanceIsA(TypeInstanceHandle instance, GObject.Type ifaceType);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_check_instance_is_fundamentally_a")]
		public static extern bool TypeCheckInstanceIsFundamentallyA(TypeInstanceHandle instance, GObject.Type fundamentalType);

		/// <summary>
		/// True when type has a value table, which a GValue needs in order to hold it.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_check_is_value_type")]
		public static extern bool TypeCheckIsValueType(GObject.Type type);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_check_value")]
		public static extern bool TypeCheckValue(ValueHandle value);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_check_value_holds")]
		public static extern bool TypeCheckValueHolds(ValueHandle value, GObject.Type type);

		/// <summary>
		/// Returns new memory holding nChildren GType values plus a 0 terminator that the count
		/// leaves out. StructArray.Copy with that count can read them, and GLib.Functions.Free then
		/// releases the block.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_children")]
		public static extern IntPtr TypeChildren(GObject.Type type, out uint nChildren);

		/// <summary>
		/// Called from class init with the value from TypeAddInstancePrivate; the ref int is
		/// rewritten in place with the final offset.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_class_adjust_private_offset")]
		public static extern void TypeClassAdjustPrivateOffset(IntPtr gClass, ref int privateSizeOrOffset);

		/// <summary>
		/// Creates the class if needed and keeps it alive from then on, so no matching unref is
		/// needed.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_class_get")]
		public static extern TypeClassUnownedHandle TypeClassGet(GObject.Type type);

		/// <summary>
		/// Does not create the class: gives NULL until something has referenced it.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_class_peek")]
		public static extern TypeClassUnownedHandle TypeClassPeek(GObject.Type type);

		/// <summary>
		/// Like TypeClassPeek, but also gives NULL for a dynamic type.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_class_peek_static")]
		public static extern TypeClassUnownedHandle TypeClassPeekStatic(GObject.Type type);

		/// <summary>
		/// Adds a class reference and creates and initialises the class on first use; Program
		/// relies on this to reach GNormalizeMode's values.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_class_ref")]
		public static extern TypeClassUnownedHandle TypeClassRef(GObject.Type type);

		/// <summary>
		/// Allocates and initialises an instance of an instantiatable type.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_create_instance")]
		public static extern TypeInstanceUnownedHandle TypeCreateInstance(GObject.Type type);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_default_interface_get")]
		public static extern TypeInterfaceUnownedHandle TypeDefaultInterfaceGet(GObject.Type gType);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_default_interface_peek")]
		public static extern TypeInterfaceUnownedHandle TypeDefaultInterfacePeek(GObject.Type gType);

		/// <summary>
		/// Each Ref is balanced by one TypeDefaultInterfaceUnref.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_default_interface_ref")]
		public static extern TypeInterfaceUnownedHandle TypeDefaultInterfaceRef(GObject.Type gType);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_default_interface_unref")]
		public static extern void TypeDefaultInterfaceUnref(TypeInterfaceHandle gIface);

		/// <summary>
		/// A fundamental type has depth 1 and each level below adds one: GObject and GParam give 1,
		/// and GParamInt gives 2.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_depth")]
		public static extern uint TypeDepth(GObject.Type type);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_ensure")]
		public static extern void TypeEnsure(GObject.Type type);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_free_instance")]
		public static extern void TypeFreeInstance(TypeInstanceHandle instance);

		/// <summary>
		/// A name that is unknown or not yet registered gives 0.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_from_name")]
		public static extern GObject.Type TypeFromName(GLib.Internal.NonNullableUtf8StringHandle name);

		/// <summary>
		/// Walks to the root of type's tree: GParamInt gives GParam.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_fundamental")]
		public static extern GObject.Type TypeFundamental(GObject.Type typeId);

		/// <summary>
		/// The next free fundamental id to pass to TypeRegisterFundamental, or 0 when none are
		/// left.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_fundamental_next")]
		public static extern GObject.Type TypeFundamentalNext();

		/// <summary>
		/// Stays 0 unless instance counting is switched on in GObject's debug flags.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_get_instance_count")]
		public static extern int TypeGetInstanceCount(GObject.Type type);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_get_plugin")]
		public static extern IntPtr TypeGetPlugin(GObject.Type type);

		/// <summary>
		/// NULL when nothing was stored under quark with TypeSetQdata.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_get_qdata")]
		public static extern IntPtr TypeGetQdata(GObject.Type type, GLib.Quark quark);

		/// <summary>
		/// Changes whenever a type is registered, so a cache keyed on it can tell that the set of
		/// types has changed.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_get_type_registration_serial")]
		public static extern uint TypeGetTypeRegistrationSerial();

		[DllImport(GObjectLibrary, EntryPoint = "g_type_init")]
		public static extern void TypeInit();

		[DllImport(GObjectLibrary, EntryPoint = "g_type_init_with_debug_flags")]
		public static extern void TypeInitWithDebugFlags(GObject.TypeDebugFlags debugFlags);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_interface_add_prerequisite")]
		public static extern void TypeInterfaceAddPrerequisite(GObject.Type interfaceType, GObject.Type prerequisiteType);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_interface_get_plugin")]
		public static extern IntPtr TypeInterfaceGetPlugin(GObject.Type instanceType, GObject.Type interfaceType);

		/// <summary>
		/// The instantiatable type among interfaceType's prerequisites, or 0 if there is none.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_interface_instantiatable_prerequisite")]
		public static extern GObject.Type TypeInterfaceInstantiatablePrerequisite(GObject.Type interfaceType);

		/// <summary>
		/// NULL when instanceClass does not implement ifaceType.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_interface_peek")]
		public static extern TypeInterfaceUnownedHandle TypeInterfacePeek(TypeClassHandle instanceClass, GObject.Type ifaceType);

		/// <summary>
		/// New memory with nPrerequisites entries, owned and freed the same way as TypeChildren's
		/// result.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_interface_prerequisites")]
		public static extern IntPtr TypeInterfacePrerequisites(GObject.Type interfaceType, out uint nPrerequisites);

		/// <summary>
		/// The caller also frees this array, as with TypeChildren.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_interfaces")]
		public static extern IntPtr TypeInterfaces(GObject.Type type, out uint nInterfaces);

		/// <summary>
		/// Also true when type equals isAType.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_is_a")]
		public static extern bool TypeIsA(GObject.Type type, GObject.Type isAType);

		/// <summary>
		/// NULL for an unregistered id, 0 included, which is how Program prints "(none)" for
		/// GObject's parent.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_name")]
		public static extern GLib.Internal.NullableUtf8StringUnownedHandle TypeName(GObject.Type type);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_name_from_class")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle TypeNameFromClass(TypeClassHandle gClass);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_name_from_instance")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle TypeNameFromInstance(TypeInstanceHandle instance);

		/// <summary>
		/// Returns the type just below rootType on the path to leafType: leaf GParamInt with root
		/// GParam gives GParamInt.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_next_base")]
		public static extern GObject.Type TypeNextBase(GObject.Type leafType, GObject.Type rootType);

		/// <summary>
		/// Gives 0 for a fundamental type.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_parent")]
		public static extern GObject.Type TypeParent(GObject.Type type);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_qname")]
		public static extern GLib.Quark TypeQname(GObject.Type type);

		/// <summary>
		/// Fills query in place; for an invalid or unclassed type, its type field is 0.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_query")]
		public static extern void TypeQuery(GObject.Type type, TypeQueryHandle query);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_register_dynamic")]
		public static extern GObject.Type TypeRegisterDynamic(GObject.Type parentType, GLib.Internal.NonNullableUtf8StringHandle typeName, IntPtr plugin, GObject.TypeFlags flags);

		/// <summary>
		/// typeId comes from TypeFundamentalNext; info and finfo are read during the call.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_register_fundamental")]
		public static extern GObject.Type TypeRegisterFundamental(GObject.Type typeId, GLib.Internal.NonNullableUtf8StringHandle typeName, TypeInfoHandle info, TypeFundamentalInfoHandle finfo, GObject.TypeFlags flags);

		/// <summary>
		/// Returns 0 if the registration is refused, for instance when typeName is already taken.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_register_static")]
		public static extern GObject.Type TypeRegisterStatic(GObject.Type parentType, GLib.Internal.NonNullableUtf8StringHandle typeName, TypeInfoHandle info, GObject.TypeFlags flags);

		[DllImport(GObjectLibrary, EntryPoint = "g_type_set_qdata")]
		public static extern void TypeSetQdata(GObject.Type type, GLib.Quark quark, IntPtr data);

		/// <summary>
		/// flags may mix type flags and fundamental type flags; the result is true only when every
		/// bit asked for is set.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_test_flags")]
		public static extern bool TypeTestFlags(GObject.Type type, uint flags);

		/// <summary>
		/// NULL for a type that has no value table.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_type_value_table_peek")]
		public static extern TypeValueTableUnownedHandle TypeValueTablePeek(GObject.Type type);

		/// <summary>
		/// True when a GValue of srcType can be copied as is into one of destType.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_value_type_compatible")]
		public static extern bool ValueTypeCompatible(GObject.Type srcType, GObject.Type destType);

		/// <summary>
		/// True when values can be converted, either because the types are compatible or because a
		/// transform function is registered, such as int to string.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_value_type_transformable")]
		public static extern bool ValueTypeTransformable(GObject.Type srcType, GObject.Type destType);

		/// <summary>
		/// The GType of values that hold a GVariant.
		/// </summary>
		[DllImport(GObjectLibrary, EntryPoint = "g_variant_get_gtype")]
		public static extern GObject.Type VariantGetGtype();
	}
}
