namespace GObject {

	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Each method converts wrapper objects to their native handles, strings to UTF-8 buffers that
	/// live until the method returns, and native results back to wrappers. Lookups that GLib can
	/// answer with NULL return null here. Native routines that return 0 or false on a miss pass
	/// that value through unchanged.
	/// </summary>
	public static class Functions {

		/// <summary>
		/// The flags that let GLib keep a spec's name, nick and blurb buffers. Those buffers live
		/// only until the method returns, so the ParamSpec calls drop these flags and GLib copies
		/// the strings.
		/// </summary>
		private const GObject.ParamFlags StaticStrings = GObject.ParamFlags.StaticName | GObject.ParamFlags.StaticNick | GObject.ParamFlags.StaticBlurb;

		/// <summary>
		/// See g_boxed_copy
		/// </summary>
		/// <param name="boxedType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="srcBoxed">
		/// A <see cref="nint" />
		/// </param>
		/// <returns>
		/// A <see cref="nint" />
		/// </returns>
		public static nint BoxedCopy(GObject.Type boxedType, nint srcBoxed) 
		{
			// The result is a new boxed instance that must be released with BoxedFree using the
			// same boxedType.
			return GObject.Internal.Functions.BoxedCopy(boxedType, srcBoxed);
		}

		/// <summary>
		/// See g_boxed_free
		/// </summary>
		/// <param name="boxedType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="boxed">
		/// A <see cref="nint" />
		/// </param>
		public static void BoxedFree(GObject.Type boxedType, nint boxed) 
		{
			// boxed must have come from BoxedCopy, or otherwise be owned by the caller, under the
			// same boxedType.
			GObject.Internal.Functions.BoxedFree(boxedType, boxed);
		}

		/// <summary>
		/// See g_cclosure_marshal_BOOLEAN__BOXED_BOXED
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalBOOLEANBOXEDBOXED(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			// paramValues is the first of nParamValues contiguous GValues, and the native
			// marshaller reads them as an array. The first element holds the instance the signal
			// is emitted on. returnValue must be initialised to the signal's return type, here a
			// boolean.
			GObject.Internal.Functions.CclosureMarshalBOOLEANBOXEDBOXED(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_BOOLEAN__FLAGS
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalBOOLEANFLAGS(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			// nParamValues counts the instance value plus the flags argument, and paramValues must
			// point at the first of them. returnValue receives the handler's boolean.
			GObject.Internal.Functions.CclosureMarshalBOOLEANFLAGS(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_STRING__OBJECT_POINTER
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalSTRINGOBJECTPOINTER(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			// paramValues is read as an array of nParamValues GValues starting at this handle.
			// returnValue must be initialised to hold a string.
			GObject.Internal.Functions.CclosureMarshalSTRINGOBJECTPOINTER(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__BOOLEAN
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDBOOLEAN(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			// The layout is the same as for the other marshallers: an instance value followed by
			// one boolean argument, read as an array of nParamValues values.
			GObject.Internal.Functions.CclosureMarshalVOIDBOOLEAN(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__BOXED
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDBOXED(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDBOXED(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__CHAR
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDCHAR(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDCHAR(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__DOUBLE
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDDOUBLE(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDDOUBLE(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__ENUM
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDENUM(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDENUM(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__FLAGS
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDFLAGS(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDFLAGS(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__FLOAT
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDFLOAT(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDFLOAT(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__INT
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDINT(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDINT(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__LONG
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDLONG(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDLONG(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__OBJECT
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDOBJECT(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDOBJECT(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__PARAM
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDPARAM(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDPARAM(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__POINTER
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDPOINTER(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDPOINTER(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__STRING
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDSTRING(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDSTRING(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__UCHAR
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDUCHAR(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDUCHAR(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__UINT
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDUINT(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDUINT(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__UINT_POINTER
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDUINTPOINTER(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDUINTPOINTER(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__ULONG
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDULONG(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDULONG(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__VARIANT
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDVARIANT(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			GObject.Internal.Functions.CclosureMarshalVOIDVARIANT(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_VOID__VOID
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		public static void CclosureMarshalVOIDVOID(GObject.Closure closure, GObject.Value returnValue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			// The only parameter this marshaller reads is the instance value, so nParamValues is
			// normally 1.
			GObject.Internal.Functions.CclosureMarshalVOIDVOID(closure.Handle, returnValue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_cclosure_marshal_generic
		/// </summary>
		/// <param name="closure">
		/// A <see cref="GObject.Closure" />
		/// </param>
		/// <param name="returnGvalue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="nParamValues">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="paramValues">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="invocationHint">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="marshalData">
		/// A <see cref="nint" />
		/// </param>
		[Version("2.30")]
		public static void CclosureMarshalGeneric(GObject.Closure closure, GObject.Value returnGvalue, uint nParamValues, GObject.Value paramValues, nint invocationHint, nint marshalData) 
		{
			// This marshaller works out the call from the GValues themselves rather than from a
			// fixed signature. Every parameter value must therefore already hold its final type
			// when the call is made.
			GObject.Internal.Functions.CclosureMarshalGeneric(closure.Handle, returnGvalue.Handle, nParamValues, paramValues.Handle, invocationHint, marshalData);
		}

		/// <summary>
		/// See g_clear_object
		/// </summary>
		/// <param name="objectPtr">
		/// A <see cref="Object" />
		/// </param>
		[Version("2.28")]
		public static void ClearObject(GObject.Object objectPtr) 
		{
			// g_clear_object takes the address of the pointer and drops the reference that the
			// wrapper holds, so the handle is marked invalid first and never releases it again.
			var __objectPtr = objectPtr.Handle.DangerousGetHandle();
			objectPtr.Handle.SetHandleAsInvalid();
			GObject.Internal.Functions.ClearObject(ref __objectPtr);
		}

		/// <summary>
		/// See g_enum_get_value
		/// </summary>
		/// <param name="enumClass">
		/// A <see cref="GObject.EnumClass" />
		/// </param>
		/// <param name="value">
		/// A <see cref="System.Int32" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.EnumValue" />
		/// </returns>
		public static GObject.EnumValue EnumGetValue(GObject.EnumClass enumClass, int value) 
		{
			var enumValueUnownedHandle = GObject.Internal.Functions.EnumGetValue(enumClass.Handle, value);
			// GLib returns NULL when no member has this numeric value, and that case yields null
			// here. The members belong to the enum class, so enumClass must stay alive while the
			// result is used.
			if (!enumValueUnownedHandle.IsInvalid) {
				return new GObject.EnumValue(enumValueUnownedHandle.Copy());
			} else {
				return null;
			}
		}

		/// <summary>
		/// See g_enum_get_value_by_name
		/// </summary>
		/// <param name="enumClass">
		/// A <see cref="GObject.EnumClass" />
		/// </param>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.EnumValue" />
		/// </returns>
		public static GObject.EnumValue EnumGetValueByName(GObject.EnumClass enumClass, string name) 
		{
			// The UTF-8 buffer lives until the method returns, so it is released after the native
			// lookup has finished reading it.
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			var __result = GObject.Internal.Functions.EnumGetValueByName(enumClass.Handle, __name);
			// An invalid handle means no member has exactly this name, and the method returns
			// null. The name is the full value name, not the nick, and the comparison is exact.
			return __result.IsInvalid ? null : new GObject.EnumValue(__result.Copy());
		}

		/// <summary>
		/// See g_enum_get_value_by_nick
		/// </summary>
		/// <param name="enumClass">
		/// A <see cref="GObject.EnumClass" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.EnumValue" />
		/// </returns>
		public static GObject.EnumValue EnumGetValueByNick(GObject.EnumClass enumClass, string nick) 
		{
			using var __nick = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(nick);
			var __result = GObject.Internal.Functions.EnumGetValueByNick(enumClass.Handle, __nick);
			// The nick is the short member name. A miss returns null rather than throwing, so
			// callers must check the result.
			return __result.IsInvalid ? null : new GObject.EnumValue(__result.Copy());
		}

		/// <summary>
		/// See g_enum_to_string
		/// </summary>
		/// <param name="gEnumType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="value">
		/// A <see cref="System.Int32" />
		/// </param>
		/// <returns>
		/// A <see cref="System.String" />
		/// </returns>
		[Version("2.54")]
		public static string EnumToString(GObject.Type gEnumType, int value) 
		{
			var enumStringOwnedHandle = GObject.Internal.Functions.EnumToString(gEnumType, value);
			// g_enum_to_string always returns text, so the non-nullable handle is used. A value
			// that matches no member still produces its numeric value as text, for example 42
			// becomes "42".
			return enumStringOwnedHandle.ConvertToString();
		}

		/// <summary>
		/// See g_flags_get_first_value
		/// </summary>
		/// <param name="flagsClass">
		/// A <see cref="GObject.FlagsClass" />
		/// </param>
		/// <param name="value">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.FlagsValue" />
		/// </returns>
		public static GObject.FlagsValue FlagsGetFirstValue(GObject.FlagsClass flagsClass, uint value) 
		{
			// GLib returns the first member whose bits are all set in value. For value 0 it
			// returns a member defined as 0, if the type has one. Example: with members 0b0010 and
			// 0b0100 and value 0b0110, the one listed first is returned. With no match the result
			// is null.
			var flagsValueUnownedHandle = GObject.Internal.Functions.FlagsGetFirstValue(flagsClass.Handle, value);
			if (!flagsValueUnownedHandle.IsInvalid) {
				return new GObject.FlagsValue(flagsValueUnownedHandle.Copy());
			} else {
				return null;
			}
		}

		/// <summary>
		/// See g_flags_get_value_by_name
		/// </summary>
		/// <param name="flagsClass">
		/// A <see cref="GObject.FlagsClass" />
		/// </param>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.FlagsValue" />
		/// </returns>
		public static GObject.FlagsValue FlagsGetValueByName(GObject.FlagsClass flagsClass, string name) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			var __result = GObject.Internal.Functions.FlagsGetValueByName(flagsClass.Handle, __name);
			// This is an exact match on the full flag value name. A miss yields null.
			return __result.IsInvalid ? null : new GObject.FlagsValue(__result.Copy());
		}

		/// <summary>
		/// See g_flags_get_value_by_nick
		/// </summary>
		/// <param name="flagsClass">
		/// A <see cref="GObject.FlagsClass" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.FlagsValue" />
		/// </returns>
		public static GObject.FlagsValue FlagsGetValueByNick(GObject.FlagsClass flagsClass, string nick) 
		{
			using var __nick = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(nick);
			var __result = GObject.Internal.Functions.FlagsGetValueByNick(flagsClass.Handle, __nick);
			// This is an exact match on the flag nick. A miss yields null.
			return __result.IsInvalid ? null : new GObject.FlagsValue(__result.Copy());
		}

		/// <summary>
		/// See g_flags_to_string
		/// </summary>
		/// <param name="flagsType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="value">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <returns>
		/// A <see cref="System.String" />
		/// </returns>
		[Version("2.54")]
		public static string FlagsToString(GObject.Type flagsType, uint value) 
		{
			var flagsStringOwnedHandle = GObject.Internal.Functions.FlagsToString(flagsType, value);
			// g_flags_to_string always returns text. Several set members are joined with " | ",
			// and bits that match no member still show up in the result rather than being dropped.
			return flagsStringOwnedHandle.ConvertToString();
		}

		/// <summary>
		/// See g_gtype_get_type
		/// </summary>
		/// <returns>
		/// A <see cref="GObject.Type" />
		/// </returns>
		public static GObject.Type GtypeGetType() 
		{
			var result = GObject.Internal.Functions.GtypeGetType();
			return result;
		}

		/// <summary>
		/// See g_param_spec_boolean
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.Boolean" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecBoolean(string name, string nick, string blurb, bool defaultValue, GObject.ParamFlags flags) 
		{
			// Only name uses the non-nullable handle, while nick and blurb use the nullable one.
			// Keep that split when adding parameters. Property names must start with a letter and
			// continue with letters, digits, '-' or '_'.
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			var result = GObject.Internal.Functions.ParamSpecBoolean(__name, __nick, __blurb, defaultValue, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_boxed
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="boxedType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecBoxed(string name, string nick, string blurb, GObject.Type boxedType, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			var result = GObject.Internal.Functions.ParamSpecBoxed(__name, __nick, __blurb, boxedType, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_char
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="minimum">
		/// A <see cref="System.SByte" />
		/// </param>
		/// <param name="maximum">
		/// A <see cref="System.SByte" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.SByte" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecChar(string name, string nick, string blurb, sbyte minimum, sbyte maximum, sbyte defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// GLib requires minimum ≤ defaultValue ≤ maximum. With sbyte the whole range is
			// -128..127, so (-128, 127, 0) is the widest valid spec.
			var result = GObject.Internal.Functions.ParamSpecChar(__name, __nick, __blurb, minimum, maximum, defaultValue, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_double
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="minimum">
		/// A <see cref="System.Double" />
		/// </param>
		/// <param name="maximum">
		/// A <see cref="System.Double" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.Double" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecDouble(string name, string nick, string blurb, double minimum, double maximum, double defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// GLib requires minimum ≤ defaultValue ≤ maximum. Example: (0.0, 1.0, 0.5) is
			// accepted, while a default of 1.5 with those bounds is not.
			var result = GObject.Internal.Functions.ParamSpecDouble(__name, __nick, __blurb, minimum, maximum, defaultValue, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_enum
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="enumType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.Int32" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecEnum(string name, string nick, string blurb, GObject.Type enumType, int defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// enumType must be a registered enum type, and defaultValue must be one of its member
			// values. Otherwise GLib refuses to create the spec.
			var result = GObject.Internal.Functions.ParamSpecEnum(__name, __nick, __blurb, enumType, defaultValue, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_flags
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="flagsType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecFlags(string name, string nick, string blurb, GObject.Type flagsType, uint defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// defaultValue may contain only bits defined by flagsType. Example: with members 0b01
			// and 0b10, a default of 0b11 is valid and 0b100 is not.
			var result = GObject.Internal.Functions.ParamSpecFlags(__name, __nick, __blurb, flagsType, defaultValue, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_float
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="minimum">
		/// A <see cref="System.Single" />
		/// </param>
		/// <param name="maximum">
		/// A <see cref="System.Single" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.Single" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecFloat(string name, string nick, string blurb, float minimum, float maximum, float defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// GLib requires minimum ≤ defaultValue ≤ maximum in single precision.
			var result = GObject.Internal.Functions.ParamSpecFloat(__name, __nick, __blurb, minimum, maximum, defaultValue, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_gtype
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="isAType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		[Version("2.10")]
		public static GObject.ParamSpec ParamSpecGtype(string name, string nick, string blurb, GObject.Type isAType, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// Values of this property must be isAType or derive from it. Passing the none type
			// lifts that restriction.
			var result = GObject.Internal.Functions.ParamSpecGtype(__name, __nick, __blurb, isAType, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_int
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="minimum">
		/// A <see cref="System.Int32" />
		/// </param>
		/// <param name="maximum">
		/// A <see cref="System.Int32" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.Int32" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecInt(string name, string nick, string blurb, int minimum, int maximum, int defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// GLib requires minimum ≤ defaultValue ≤ maximum. Example: (0, 100, 50) is valid, (0,
			// 100, 150) is not.
			var result = GObject.Internal.Functions.ParamSpecInt(__name, __nick, __blurb, minimum, maximum, defaultValue, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_int64
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="minimum">
		/// A <see cref="System.Int64" />
		/// </param>
		/// <param name="maximum">
		/// A <see cref="System.Int64" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.Int64" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecInt64(string name, string nick, string blurb, long minimum, long maximum, long defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// These pass through as 64-bit integers with no narrowing, unlike ParamSpecLong.
			var result = GObject.Internal.Functions.ParamSpecInt64(__name, __nick, __blurb, minimum, maximum, defaultValue, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_long
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="minimum">
		/// A <see cref="System.Int64" />
		/// </param>
		/// <param name="maximum">
		/// A <see cref="System.Int64" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.Int64" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecLong(string name, string nick, string blurb, long minimum, long maximum, long defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// The three longs go through a checked cast to nint before they become a C long. In a
			// 32-bit process a value outside the int range throws OverflowException here, for
			// example 3_000_000_000, and no spec is created. A C long is 32 bits on some
			// platforms, so wherever that holds, minimum, maximum and defaultValue have a narrower
			// usable range than System.Int64. ParamSpecInt64 takes the full 64-bit range.
			var result = GObject.Internal.Functions.ParamSpecLong(__name, __nick, __blurb, new CLong(checked((nint) minimum)), new CLong(checked((nint) maximum)), new CLong(checked((nint) defaultValue)), flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_object
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="objectType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecObject(string name, string nick, string blurb, GObject.Type objectType, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// Values of this property must be instances of objectType or of a type derived from
			// it.
			var result = GObject.Internal.Functions.ParamSpecObject(__name, __nick, __blurb, objectType, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_override
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="overridden">
		/// A <see cref="GObject.ParamSpec" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		[Version("2.4")]
		public static GObject.ParamSpec ParamSpecOverride(string name, GObject.ParamSpec overridden) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			// The new spec takes only its name from here. Type, flags, default and range all come
			// from overridden, which must belong to a parent class or an interface.
			var result = GObject.Internal.Functions.ParamSpecOverride(__name, overridden.Handle);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_param
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="paramType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecParam(string name, string nick, string blurb, GObject.Type paramType, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// paramType restricts values to specs of that param type or its subtypes.
			var result = GObject.Internal.Functions.ParamSpecParam(__name, __nick, __blurb, paramType, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_pointer
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecPointer(string name, string nick, string blurb, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			var result = GObject.Internal.Functions.ParamSpecPointer(__name, __nick, __blurb, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_string
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecString(string name, string nick, string blurb, string defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// defaultValue uses the nullable handle, so a null default string is passed through as
			// NULL.
			using var __defaultValue = GLib.Internal.NullableUtf8StringOwnedHandle.Create(defaultValue);
			var result = GObject.Internal.Functions.ParamSpecString(__name, __nick, __blurb, __defaultValue, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_uchar
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="minimum">
		/// A <see cref="System.Byte" />
		/// </param>
		/// <param name="maximum">
		/// A <see cref="System.Byte" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.Byte" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecUchar(string name, string nick, string blurb, byte minimum, byte maximum, byte defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// GLib requires minimum ≤ defaultValue ≤ maximum within 0..255.
			var result = GObject.Internal.Functions.ParamSpecUchar(__name, __nick, __blurb, minimum, maximum, defaultValue, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_uint
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="minimum">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="maximum">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecUint(string name, string nick, string blurb, uint minimum, uint maximum, uint defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// GLib requires minimum ≤ defaultValue ≤ maximum over the full 32-bit unsigned range.
			var result = GObject.Internal.Functions.ParamSpecUint(__name, __nick, __blurb, minimum, maximum, defaultValue, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_uint64
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="minimum">
		/// A <see cref="System.UInt64" />
		/// </param>
		/// <param name="maximum">
		/// A <see cref="System.UInt64" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.UInt64" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecUint64(string name, string nick, string blurb, ulong minimum, ulong maximum, ulong defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// These pass through as 64-bit unsigned integers with no narrowing, unlike
			// ParamSpecUlong.
			var result = GObject.Internal.Functions.ParamSpecUint64(__name, __nick, __blurb, minimum, maximum, defaultValue, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_ulong
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="minimum">
		/// A <see cref="System.UInt64" />
		/// </param>
		/// <param name="maximum">
		/// A <see cref="System.UInt64" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.UInt64" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecUlong(string name, string nick, string blurb, ulong minimum, ulong maximum, ulong defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// Each ulong goes through a checked cast to nuint before it becomes a C unsigned long.
			// In a 32-bit process any value above 4_294_967_295 throws OverflowException instead
			// of being truncated into a different bound. ParamSpecUint64 has no such limit.
			var result = GObject.Internal.Functions.ParamSpecUlong(__name, __nick, __blurb, new CULong(checked((nuint) minimum)), new CULong(checked((nuint) maximum)), new CULong(checked((nuint) defaultValue)), flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_unichar
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecUnichar(string name, string nick, string blurb, uint defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// defaultValue is a Unicode code point, for example 0x41 for 'A', not a UTF-16 unit.
			var result = GObject.Internal.Functions.ParamSpecUnichar(__name, __nick, __blurb, defaultValue, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_value_array
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="elementSpec">
		/// A <see cref="GObject.ParamSpec" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		public static GObject.ParamSpec ParamSpecValueArray(string name, string nick, string blurb, GObject.ParamSpec elementSpec, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// elementSpec is dereferenced for its handle, so a null reference throws here. It
			// describes each element of the array.
			var result = GObject.Internal.Functions.ParamSpecValueArray(__name, __nick, __blurb, elementSpec.Handle, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_spec_variant
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="nick">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="blurb">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="type">
		/// A <see cref="GLib.VariantType" />
		/// </param>
		/// <param name="defaultValue">
		/// A <see cref="GLib.Variant" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.ParamFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.ParamSpec" />
		/// </returns>
		[Version("2.26")]
		public static GObject.ParamSpec ParamSpecVariant(string name, string nick, string blurb, GLib.VariantType type, GLib.Variant defaultValue, GObject.ParamFlags flags) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			using var __nick = GLib.Internal.NullableUtf8StringOwnedHandle.Create(nick);
			using var __blurb = GLib.Internal.NullableUtf8StringOwnedHandle.Create(blurb);
			// A null defaultValue becomes the null variant handle, which GLib accepts as "no
			// default". type has no such fallback and must be non-null. A non-null defaultValue
			// must be of that variant type.
			var result = GObject.Internal.Functions.ParamSpecVariant(__name, __nick, __blurb, type.Handle, defaultValue?.Handle.UnownedCopy() ?? GLib.Internal.VariantUnownedHandle.NullHandle, flags & ~StaticStrings);
			return new GObject.ParamSpec(result);
		}

		/// <summary>
		/// See g_param_type_register_static
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="pspecInfo">
		/// A <see cref="GObject.ParamSpecTypeInfo" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.Type" />
		/// </returns>
		public static GObject.Type ParamTypeRegisterStatic(string name, GObject.ParamSpecTypeInfo pspecInfo) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			// The name becomes a registered type name. Registering a name that already exists
			// fails, and the result is then 0.
			var result = GObject.Internal.Functions.ParamTypeRegisterStatic(__name, pspecInfo.Handle);
			return result;
		}

		/// <summary>
		/// See g_param_value_convert
		/// </summary>
		/// <param name="pspec">
		/// A <see cref="GObject.ParamSpec" />
		/// </param>
		/// <param name="srcValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="destValue">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="strictValidation">
		/// A <see cref="System.Boolean" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool ParamValueConvert(GObject.ParamSpec pspec, GObject.Value srcValue, GObject.Value destValue, bool strictValidation) 
		{
			// With strictValidation set, the converted value must already be valid for pspec.
			// Without it, the value is adjusted to fit instead. The result is false when no
			// conversion exists or strict validation fails.
			var result = GObject.Internal.Functions.ParamValueConvert(pspec.Handle, srcValue.Handle, destValue.Handle, strictValidation);
			return result;
		}

		/// <summary>
		/// See g_param_value_defaults
		/// </summary>
		/// <param name="pspec">
		/// A <see cref="GObject.ParamSpec" />
		/// </param>
		/// <param name="value">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool ParamValueDefaults(GObject.ParamSpec pspec, GObject.Value value) 
		{
			// true means value currently equals pspec's default.
			var result = GObject.Internal.Functions.ParamValueDefaults(pspec.Handle, value.Handle);
			return result;
		}

		/// <summary>
		/// See g_param_value_is_valid
		/// </summary>
		/// <param name="pspec">
		/// A <see cref="GObject.ParamSpec" />
		/// </param>
		/// <param name="value">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		[Version("2.74")]
		public static bool ParamValueIsValid(GObject.ParamSpec pspec, GObject.Value value) 
		{
			// This checks validity without changing value, unlike ParamValueValidate.
			var result = GObject.Internal.Functions.ParamValueIsValid(pspec.Handle, value.Handle);
			return result;
		}

		/// <summary>
		/// See g_param_value_set_default
		/// </summary>
		/// <param name="pspec">
		/// A <see cref="GObject.ParamSpec" />
		/// </param>
		/// <param name="value">
		/// A <see cref="GObject.Value" />
		/// </param>
		public static void ParamValueSetDefault(GObject.ParamSpec pspec, GObject.Value value) 
		{
			// value must already be initialised to pspec's value type before the default is
			// written into it.
			GObject.Internal.Functions.ParamValueSetDefault(pspec.Handle, value.Handle);
		}

		/// <summary>
		/// See g_param_value_validate
		/// </summary>
		/// <param name="pspec">
		/// A <see cref="GObject.ParamSpec" />
		/// </param>
		/// <param name="value">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool ParamValueValidate(GObject.ParamSpec pspec, GObject.Value value) 
		{
			// The result is true when value had to be changed to become valid, and false when it
			// was already valid. Example: an int spec over 0..10 with value 15 sets value to 10
			// and returns true.
			var result = GObject.Internal.Functions.ParamValueValidate(pspec.Handle, value.Handle);
			return result;
		}

		/// <summary>
		/// See g_param_values_cmp
		/// </summary>
		/// <param name="pspec">
		/// A <see cref="GObject.ParamSpec" />
		/// </param>
		/// <param name="value1">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="value2">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public static int ParamValuesCmp(GObject.ParamSpec pspec, GObject.Value value1, GObject.Value value2) 
		{
			// The result is below zero, zero or above zero for value1 <, == or > value2 under
			// pspec's ordering.
			var result = GObject.Internal.Functions.ParamValuesCmp(pspec.Handle, value1.Handle, value2.Handle);
			return result;
		}

		/// <summary>
		/// See g_pointer_type_register_static
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.Type" />
		/// </returns>
		public static GObject.Type PointerTypeRegisterStatic(string name) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			var result = GObject.Internal.Functions.PointerTypeRegisterStatic(__name);
			return result;
		}

		/// <summary>
		/// See g_signal_accumulator_first_wins
		/// </summary>
		/// <param name="ihint">
		/// A <see cref="GObject.SignalInvocationHint" />
		/// </param>
		/// <param name="returnAccu">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="handlerReturn">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="dummy">
		/// A <see cref="nint" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		[Version("2.28")]
		public static bool SignalAccumulatorFirstWins(GObject.SignalInvocationHint ihint, GObject.Value returnAccu, GObject.Value handlerReturn, nint dummy) 
		{
			// This accumulator copies the first handler's return value into returnAccu and returns
			// false, which stops later handlers from running.
			var result = GObject.Internal.Functions.SignalAccumulatorFirstWins(ihint.Handle, returnAccu.Handle, handlerReturn.Handle, dummy);
			return result;
		}

		/// <summary>
		/// See g_signal_accumulator_true_handled
		/// </summary>
		/// <param name="ihint">
		/// A <see cref="GObject.SignalInvocationHint" />
		/// </param>
		/// <param name="returnAccu">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="handlerReturn">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="dummy">
		/// A <see cref="nint" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		[Version("2.4")]
		public static bool SignalAccumulatorTrueHandled(GObject.SignalInvocationHint ihint, GObject.Value returnAccu, GObject.Value handlerReturn, nint dummy) 
		{
			// This accumulator copies each handler's boolean into returnAccu and returns its
			// negation. Emission therefore stops as soon as a handler returns true.
			var result = GObject.Internal.Functions.SignalAccumulatorTrueHandled(ihint.Handle, returnAccu.Handle, handlerReturn.Handle, dummy);
			return result;
		}

		/// <summary>
		/// See g_signal_add_emission_hook
		/// </summary>
		/// <param name="signalId">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="detail">
		/// A <see cref="GLib.Quark" />
		/// </param>
		/// <param name="hookFunc">
		/// A <see cref="GObject.SignalEmissionHook" />
		/// </param>
		/// <returns>
		/// A <see cref="System.UInt64" />
		/// </returns>
		public static ulong SignalAddEmissionHook(uint signalId, GLib.Quark detail, GObject.SignalEmissionHook hookFunc) 
		{
			var hookFuncWrapper = new GObject.Internal.SignalEmissionHookNotifiedHandler(hookFunc);

			// The user data argument is zero because the callback state is held by
			// hookFuncWrapper. GLib calls the destroy notify passed here when the hook is removed,
			// and after that the native callback is no longer invoked.
			var result = GObject.Internal.Functions.SignalAddEmissionHook(signalId, detail, hookFuncWrapper.NativeCallback, IntPtr.Zero, hookFuncWrapper.DestroyNotify);
			// The hook id is a C unsigned long widened to ulong. Pass it to
			// SignalRemoveEmissionHook together with the same signalId.
			return result.Value;
		}

		/// <summary>
		/// See g_signal_connect_closure
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <param name="detailedSignal">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="closure">
		/// A <see cref="Closure" />
		/// </param>
		/// <param name="after">
		/// A <see cref="System.Boolean" />
		/// </param>
		/// <returns>
		/// A <see cref="System.UInt64" />
		/// </returns>
		public static ulong SignalConnectClosure(GObject.Object instance, string detailedSignal, GObject.Closure closure, bool after) 
		{
			using var __detailedSignal = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(detailedSignal);
			// DangerousGetHandle takes no reference on the SafeHandle. The raw pointer is valid
			// only while instance's handle stays open, which must last through this call.
			// detailedSignal has the form "name" or "name::detail". The result is the new handler
			// id.
			var result = GObject.Internal.Functions.SignalConnectClosure(instance.Handle.DangerousGetHandle(), __detailedSignal, closure.Handle, after);
			return result.Value;
		}

		/// <summary>
		/// See g_signal_connect_closure_by_id
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <param name="signalId">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="detail">
		/// A <see cref="GLib.Quark" />
		/// </param>
		/// <param name="closure">
		/// A <see cref="Closure" />
		/// </param>
		/// <param name="after">
		/// A <see cref="System.Boolean" />
		/// </param>
		/// <returns>
		/// A <see cref="System.UInt64" />
		/// </returns>
		public static ulong SignalConnectClosureById(GObject.Object instance, uint signalId, GLib.Quark detail, GObject.Closure closure, bool after) 
		{
			// signalId and detail must already be resolved, for example by SignalLookup or
			// SignalParseName. The raw instance pointer is valid only while instance's handle
			// stays open.
			var result = GObject.Internal.Functions.SignalConnectClosureById(instance.Handle.DangerousGetHandle(), signalId, detail, closure.Handle, after);
			return result.Value;
		}

		/// <summary>
		/// See g_signal_emit_valist
		/// </summary>
		/// <param name="instance">
		/// A <see cref="GObject.TypeInstance" />
		/// </param>
		/// <param name="signalId">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="detail">
		/// A <see cref="GLib.Quark" />
		/// </param>
		/// <param name="varArgs">
		/// A <see cref="nint" />
		/// </param>
		public static void SignalEmitValist(GObject.TypeInstance instance, uint signalId, GLib.Quark detail, nint varArgs) 
		{
			// varArgs is passed through as a raw platform va_list. It is only meaningful when it
			// comes from native code that built it for this signal's parameter types.
			GObject.Internal.Functions.SignalEmitValist(instance.Handle, signalId, detail, varArgs);
		}

		/// <summary>
		/// See g_signal_get_invocation_hint
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.SignalInvocationHint" />
		/// </returns>
		public static GObject.SignalInvocationHint SignalGetInvocationHint(GObject.Object instance) 
		{
			// There is an invocation hint only while a signal is being emitted on instance.
			// Outside an emission the handle is invalid and the result is null.
			var signalInvocationHintUnownedHandle = GObject.Internal.Functions.SignalGetInvocationHint(instance.Handle.DangerousGetHandle());
			if (!signalInvocationHintUnownedHandle.IsInvalid) {
				return new GObject.SignalInvocationHint(signalInvocationHintUnownedHandle.Copy());
			} else {
				return null;
			}
		}

		/// <summary>
		/// See g_signal_handler_block
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <param name="handlerId">
		/// A <see cref="System.UInt64" />
		/// </param>
		public static void SignalHandlerBlock(GObject.Object instance, ulong handlerId) 
		{
			// handlerId is a ulong, but the native parameter is a C unsigned long. In a 32-bit
			// process the checked cast throws OverflowException for ids above 4_294_967_295 rather
			// than passing a truncated id that could name another handler. Ids that came back from
			// the connect methods fit, because they started out as the same C type.
			GObject.Internal.Functions.SignalHandlerBlock(instance.Handle.DangerousGetHandle(), new CULong(checked((nuint) handlerId)));
		}

		/// <summary>
		/// See g_signal_handler_disconnect
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <param name="handlerId">
		/// A <see cref="System.UInt64" />
		/// </param>
		public static void SignalHandlerDisconnect(GObject.Object instance, ulong handlerId) 
		{
			// The checked cast follows the same rule as in SignalHandlerBlock. An id too wide for
			// a native unsigned long throws instead of disconnecting a different handler.
			GObject.Internal.Functions.SignalHandlerDisconnect(instance.Handle.DangerousGetHandle(), new CULong(checked((nuint) handlerId)));
		}

		/// <summary>
		/// See g_signal_handler_find
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <param name="mask">
		/// A <see cref="GObject.SignalMatchType" />
		/// </param>
		/// <param name="signalId">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="detail">
		/// A <see cref="GLib.Quark" />
		/// </param>
		/// <param name="closure">
		/// A <see cref="Closure" />
		/// </param>
		/// <param name="func">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="data">
		/// A <see cref="nint" />
		/// </param>
		/// <returns>
		/// A <see cref="System.UInt64" />
		/// </returns>
		public static ulong SignalHandlerFind(GObject.Object instance, GObject.SignalMatchType mask, uint signalId, GLib.Quark detail, GObject.Closure closure, nint func, nint data) 
		{
			// A null closure becomes the null closure handle. GLib compares only the fields whose
			// flags are set in mask, so closure, func and data are ignored unless their match flag
			// is present. The result is 0 when no handler matches.
			var result = GObject.Internal.Functions.SignalHandlerFind(instance.Handle.DangerousGetHandle(), mask, signalId, detail, closure?.Handle ?? GObject.Internal.ClosureUnownedHandle.NullHandle, func, data);
			return result.Value;
		}

		/// <summary>
		/// See g_signal_handler_is_connected
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <param name="handlerId">
		/// A <see cref="System.UInt64" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool SignalHandlerIsConnected(GObject.Object instance, ulong handlerId) 
		{
			// The checked cast throws for ids wider than a native unsigned long, so an
			// out-of-range id raises an exception rather than returning false.
			var result = GObject.Internal.Functions.SignalHandlerIsConnected(instance.Handle.DangerousGetHandle(), new CULong(checked((nuint) handlerId)));
			return result;
		}

		/// <summary>
		/// See g_signal_handler_unblock
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <param name="handlerId">
		/// A <see cref="System.UInt64" />
		/// </param>
		public static void SignalHandlerUnblock(GObject.Object instance, ulong handlerId) 
		{
			// Blocking nests, so each SignalHandlerBlock needs one matching unblock before the
			// handler runs again. The checked cast behaves as in SignalHandlerBlock.
			GObject.Internal.Functions.SignalHandlerUnblock(instance.Handle.DangerousGetHandle(), new CULong(checked((nuint) handlerId)));
		}

		/// <summary>
		/// See g_signal_handlers_block_matched
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <param name="mask">
		/// A <see cref="GObject.SignalMatchType" />
		/// </param>
		/// <param name="signalId">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="detail">
		/// A <see cref="GLib.Quark" />
		/// </param>
		/// <param name="closure">
		/// A <see cref="Closure" />
		/// </param>
		/// <param name="func">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="data">
		/// A <see cref="nint" />
		/// </param>
		/// <returns>
		/// A <see cref="System.UInt32" />
		/// </returns>
		public static uint SignalHandlersBlockMatched(GObject.Object instance, GObject.SignalMatchType mask, uint signalId, GLib.Quark detail, GObject.Closure closure, nint func, nint data) 
		{
			// The result is the number of handlers blocked. Each of them needs its own unblock,
			// because blocking nests. A mask of 0 matches nothing.
			var result = GObject.Internal.Functions.SignalHandlersBlockMatched(instance.Handle.DangerousGetHandle(), mask, signalId, detail, closure?.Handle ?? GObject.Internal.ClosureUnownedHandle.NullHandle, func, data);
			return result;
		}

		/// <summary>
		/// See g_signal_handlers_destroy
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		public static void SignalHandlersDestroy(GObject.Object instance) 
		{
			GObject.Internal.Functions.SignalHandlersDestroy(instance.Handle.DangerousGetHandle());
		}

		/// <summary>
		/// See g_signal_handlers_disconnect_matched
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <param name="mask">
		/// A <see cref="GObject.SignalMatchType" />
		/// </param>
		/// <param name="signalId">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="detail">
		/// A <see cref="GLib.Quark" />
		/// </param>
		/// <param name="closure">
		/// A <see cref="Closure" />
		/// </param>
		/// <param name="func">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="data">
		/// A <see cref="nint" />
		/// </param>
		/// <returns>
		/// A <see cref="System.UInt32" />
		/// </returns>
		public static uint SignalHandlersDisconnectMatched(GObject.Object instance, GObject.SignalMatchType mask, uint signalId, GLib.Quark detail, GObject.Closure closure, nint func, nint data) 
		{
			// The result is the number of handlers disconnected. Their ids are invalid afterwards.
			// A null closure is ignored unless the closure flag is set in mask.
			var result = GObject.Internal.Functions.SignalHandlersDisconnectMatched(instance.Handle.DangerousGetHandle(), mask, signalId, detail, closure?.Handle ?? GObject.Internal.ClosureUnownedHandle.NullHandle, func, data);
			return result;
		}

		/// <summary>
		/// See g_signal_handlers_unblock_matched
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <param name="mask">
		/// A <see cref="GObject.SignalMatchType" />
		/// </param>
		/// <param name="signalId">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="detail">
		/// A <see cref="GLib.Quark" />
		/// </param>
		/// <param name="closure">
		/// A <see cref="Closure" />
		/// </param>
		/// <param name="func">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="data">
		/// A <see cref="nint" />
		/// </param>
		/// <returns>
		/// A <see cref="System.UInt32" />
		/// </returns>
		public static uint SignalHandlersUnblockMatched(GObject.Object instance, GObject.SignalMatchType mask, uint signalId, GLib.Quark detail, GObject.Closure closure, nint func, nint data) 
		{
			// The result is the number of handlers unblocked. Handlers that were blocked more than
			// once stay blocked until their count reaches zero.
			var result = GObject.Internal.Functions.SignalHandlersUnblockMatched(instance.Handle.DangerousGetHandle(), mask, signalId, detail, closure?.Handle ?? GObject.Internal.ClosureUnownedHandle.NullHandle, func, data);
			return result;
		}

		/// <summary>
		/// See g_signal_has_handler_pending
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <param name="signalId">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="detail">
		/// A <see cref="GLib.Quark" />
		/// </param>
		/// <param name="mayBeBlocked">
		/// A <see cref="System.Boolean" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool SignalHasHandlerPending(GObject.Object instance, uint signalId, GLib.Quark detail, bool mayBeBlocked) 
		{
			// With mayBeBlocked false, blocked handlers are not counted as pending.
			var result = GObject.Internal.Functions.SignalHasHandlerPending(instance.Handle.DangerousGetHandle(), signalId, detail, mayBeBlocked);
			return result;
		}

		/// <summary>
		/// See g_signal_is_valid_name
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		[Version("2.66")]
		public static bool SignalIsValidName(string name) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			// Valid names start with a letter and continue with letters, digits, '-' or '_'.
			var result = GObject.Internal.Functions.SignalIsValidName(__name);
			return result;
		}

		/// <summary>
		/// See g_signal_lookup
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="itype">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="System.UInt32" />
		/// </returns>
		public static uint SignalLookup(string name, GObject.Type itype) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			// GLib also searches the ancestors of itype. The result is 0 when no signal of that
			// name is found.
			var result = GObject.Internal.Functions.SignalLookup(__name, itype);
			return result;
		}

		/// <summary>
		/// See g_signal_name
		/// </summary>
		/// <param name="signalId">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <returns>
		/// A <see cref="System.String" />
		/// </returns>
		public static string SignalName(uint signalId) 
		{
			var signalNameUnownedHandle = GObject.Internal.Functions.SignalName(signalId);
			// The nullable string handle is used because GLib returns NULL for a signal id that
			// names no signal. This method can therefore return null, unlike TypeNameFromClass.
			return signalNameUnownedHandle.ConvertToString();
		}

		/// <summary>
		/// See g_signal_override_class_closure
		/// </summary>
		/// <param name="signalId">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="instanceType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="classClosure">
		/// A <see cref="Closure" />
		/// </param>
		public static void SignalOverrideClassClosure(uint signalId, GObject.Type instanceType, GObject.Closure classClosure) 
		{
			// The closure replaces the class handler for instanceType and its subtypes only, not
			// for the type that defined the signal.
			GObject.Internal.Functions.SignalOverrideClassClosure(signalId, instanceType, classClosure.Handle);
		}

		/// <summary>
		/// See g_signal_parse_name
		/// </summary>
		/// <param name="detailedSignal">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="itype">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="signalIdP">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="detailP">
		/// A <see cref="GLib.Quark" />
		/// </param>
		/// <param name="forceDetailQuark">
		/// A <see cref="System.Boolean" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool SignalParseName(string detailedSignal, GObject.Type itype, out uint signalIdP, out GLib.Quark detailP, bool forceDetailQuark) 
		{
			using var __detailedSignal = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(detailedSignal);
			// When this returns false, signalIdP and detailP hold no usable id. With
			// forceDetailQuark set, GLib creates a quark for the detail part if one does not exist
			// yet. Otherwise a detail without a quark parses as detail 0.
			var result = GObject.Internal.Functions.SignalParseName(__detailedSignal, itype, out signalIdP, out detailP, forceDetailQuark);
			return result;
		}

		/// <summary>
		/// See g_signal_query
		/// </summary>
		/// <param name="signalId">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="query">
		/// A <see cref="SignalQuery" />
		/// </param>
		public static void SignalQuery(uint signalId, out GObject.SignalQuery query) 
		{
			// The owned buffer is created empty and handed to the out wrapper before the native
			// call fills it. Both refer to the same handle, so the caller sees the fields written
			// by the next line. There is no using here because the returned SignalQuery holds the
			// handle after the method returns.
			var __query = GObject.Internal.SignalQueryOwnedHandle.Create();
			query = new GObject.SignalQuery(__query);
			// GLib writes into the buffer created above. For a signalId that names no signal, the
			// query's signal_id field is 0, which is how a caller tells a miss from a hit.
			GObject.Internal.Functions.SignalQuery(signalId, __query);
		}

		/// <summary>
		/// See g_signal_remove_emission_hook
		/// </summary>
		/// <param name="signalId">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="hookId">
		/// A <see cref="System.UInt64" />
		/// </param>
		public static void SignalRemoveEmissionHook(uint signalId, ulong hookId) 
		{
			// hookId is narrowed with a checked cast. An id returned by SignalAddEmissionHook
			// always fits, because it came back as a native unsigned long.
			GObject.Internal.Functions.SignalRemoveEmissionHook(signalId, new CULong(checked((nuint) hookId)));
		}

		/// <summary>
		/// See g_signal_stop_emission
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <param name="signalId">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <param name="detail">
		/// A <see cref="GLib.Quark" />
		/// </param>
		public static void SignalStopEmission(GObject.Object instance, uint signalId, GLib.Quark detail) 
		{
			// This only has an effect while the given signal is being emitted on instance.
			GObject.Internal.Functions.SignalStopEmission(instance.Handle.DangerousGetHandle(), signalId, detail);
		}

		/// <summary>
		/// See g_signal_stop_emission_by_name
		/// </summary>
		/// <param name="instance">
		/// A <see cref="Object" />
		/// </param>
		/// <param name="detailedSignal">
		/// A <see cref="System.String" />
		/// </param>
		public static void SignalStopEmissionByName(GObject.Object instance, string detailedSignal) 
		{
			using var __detailedSignal = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(detailedSignal);
			// detailedSignal must name the signal currently being emitted on instance, including
			// its detail if it has one.
			GObject.Internal.Functions.SignalStopEmissionByName(instance.Handle.DangerousGetHandle(), __detailedSignal);
		}

		/// <summary>
		/// See g_signal_type_cclosure_new
		/// </summary>
		/// <param name="itype">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="structOffset">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <returns>
		/// A <see cref="Closure" />
		/// </returns>
		public static GObject.Closure SignalTypeCclosureNew(GObject.Type itype, uint structOffset) 
		{
			// structOffset is the byte offset of a function-pointer field in the class struct. The
			// closure reads the function from that field of the instance's class at each emission.
			var result = new GObject.Closure(GObject.Internal.Functions.SignalTypeCclosureNew(itype, structOffset).OwnedCopy());
			return result;
		}

		/// <summary>
		/// See g_source_set_closure
		/// </summary>
		/// <param name="source">
		/// A <see cref="GLib.Source" />
		/// </param>
		/// <param name="closure">
		/// A <see cref="Closure" />
		/// </param>
		public static void SourceSetClosure(GLib.Source source, GObject.Closure closure) 
		{
			// The closure replaces the source's callback and is invoked each time the source
			// dispatches.
			GObject.Internal.Functions.SourceSetClosure(source.Handle, closure.Handle);
		}

		/// <summary>
		/// See g_source_set_dummy_callback
		/// </summary>
		/// <param name="source">
		/// A <see cref="GLib.Source" />
		/// </param>
		public static void SourceSetDummyCallback(GLib.Source source) 
		{
			// A dummy callback lets source run without a real callback, for example while it is
			// only used for its closure setup.
			GObject.Internal.Functions.SourceSetDummyCallback(source.Handle);
		}

		/// <summary>
		/// See g_strdup_value_contents
		/// </summary>
		/// <param name="value">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <returns>
		/// A <see cref="System.String" />
		/// </returns>
		public static string StrdupValueContents(GObject.Value value) 
		{
			var valueContentsOwnedHandle = GObject.Internal.Functions.StrdupValueContents(value.Handle);
			return valueContentsOwnedHandle.ConvertToString();
		}

		/// <summary>
		/// See g_type_add_class_private
		/// </summary>
		/// <param name="classType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="privateSize">
		/// A <see cref="nuint" />
		/// </param>
		[Version("2.24")]
		public static void TypeAddClassPrivate(GObject.Type classType, nuint privateSize) 
		{
			// The private size must be added before the class is initialised for the first time.
			GObject.Internal.Functions.TypeAddClassPrivate(classType, privateSize);
		}

		/// <summary>
		/// See g_type_add_instance_private
		/// </summary>
		/// <param name="classType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="privateSize">
		/// A <see cref="nuint" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		public static int TypeAddInstancePrivate(GObject.Type classType, nuint privateSize) 
		{
			// The result is the offset of the instance-private area and must be kept and used for
			// every later access to that area.
			var result = GObject.Internal.Functions.TypeAddInstancePrivate(classType, privateSize);
			return result;
		}

		/// <summary>
		/// See g_type_add_interface_dynamic
		/// </summary>
		/// <param name="instanceType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="interfaceType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="plugin">
		/// A <see cref="TypePlugin" />
		/// </param>
		public static void TypeAddInterfaceDynamic(GObject.Type instanceType, GObject.Type interfaceType, GObject.TypePlugin plugin) 
		{
			// plugin is cast to GObject.Object. An implementation that does not derive from it
			// throws InvalidCastException before the native call.
			GObject.Internal.Functions.TypeAddInterfaceDynamic(instanceType, interfaceType, ((GObject.Object) plugin).Handle.DangerousGetHandle());
		}

		/// <summary>
		/// See g_type_add_interface_static
		/// </summary>
		/// <param name="instanceType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="interfaceType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="info">
		/// A <see cref="InterfaceInfo" />
		/// </param>
		public static void TypeAddInterfaceStatic(GObject.Type instanceType, GObject.Type interfaceType, GObject.InterfaceInfo info) 
		{
			// info supplies the interface's init and finalize functions for this pair of types.
			// Each pair can be registered only once.
			GObject.Internal.Functions.TypeAddInterfaceStatic(instanceType, interfaceType, info.Handle);
		}

		/// <summary>
		/// See g_type_check_class_cast
		/// </summary>
		/// <param name="gClass">
		/// A <see cref="GObject.TypeClass" />
		/// </param>
		/// <param name="isAType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.TypeClass" />
		/// </returns>
		public static GObject.TypeClass TypeCheckClassCast(GObject.TypeClass gClass, GObject.Type isAType) 
		{
			// gClass must be a class of isAType or of a type derived from it, and the wrapper is
			// built over the returned pointer.
			var result = new GObject.TypeClass(GObject.Internal.Functions.TypeCheckClassCast(gClass.Handle, isAType).Copy());
			return result;
		}

		/// <summary>
		/// See g_type_check_class_is_a
		/// </summary>
		/// <param name="gClass">
		/// A <see cref="GObject.TypeClass" />
		/// </param>
		/// <param name="isAType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool TypeCheckClassIsA(GObject.TypeClass gClass, GObject.Type isAType) 
		{
			var result = GObject.Internal.Functions.TypeCheckClassIsA(gClass.Handle, isAType);
			return result;
		}

		/// <summary>
		/// See g_type_check_instance
		/// </summary>
		/// <param name="instance">
		/// A <see cref="GObject.TypeInstance" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool TypeCheckInstance(GObject.TypeInstance instance) 
		{
			var result = GObject.Internal.Functions.TypeCheckInstance(instance.Handle);
			return result;
		}

		/// <summary>
		/// See g_type_check_instance_cast
		/// </summary>
		/// <param name="instance">
		/// A <see cref="GObject.TypeInstance" />
		/// </param>
		/// <param name="ifaceType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.TypeInstance" />
		/// </returns>
		public static GObject.TypeInstance TypeCheckInstanceCast(GObject.TypeInstance instance, GObject.Type ifaceType) 
		{
			// instance must be of ifaceType or implement it, and the wrapper is built over the
			// returned pointer.
			var result = new GObject.TypeInstance(GObject.Internal.Functions.TypeCheckInstanceCast(instance.Handle, ifaceType).Copy());
			return result;
		}

		/// <summary>
		/// See g_type_check_instance_is_a
		/// </summary>
		/// <param name="instance">
		/// A <see cref="GObject.TypeInstance" />
		/// </param>
		/// <param name="ifaceType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool TypeCheckInstanceIsA(GObject.TypeInstance instance, GObject.Type ifaceType) 
		{
			var result = GObject.Internal.Functions.TypeCheckInstanceIsA(instance.Handle, ifaceType);
			return result;
		}

		/// <summary>
		/// See g_type_check_instance_is_fundamentally_a
		/// </summary>
		/// <param name="instance">
		/// A <see cref="GObject.TypeInstance" />
		/// </param>
		/// <param name="fundamentalType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool TypeCheckInstanceIsFundamentallyA(GObject.TypeInstance instance, GObject.Type fundamentalType) 
		{
			var result = GObject.Internal.Functions.TypeCheckInstanceIsFundamentallyA(instance.Handle, fundamentalType);
			return result;
		}

		/// <summary>
		/// See g_type_check_is_value_type
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool TypeCheckIsValueType(GObject.Type type) 
		{
			var result = GObject.Internal.Functions.TypeCheckIsValueType(type);
			return result;
		}

		/// <summary>
		/// See g_type_check_value
		/// </summary>
		/// <param name="value">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool TypeCheckValue(GObject.Value value) 
		{
			var result = GObject.Internal.Functions.TypeCheckValue(value.Handle);
			return result;
		}

		/// <summary>
		/// See g_type_check_value_holds
		/// </summary>
		/// <param name="value">
		/// A <see cref="GObject.Value" />
		/// </param>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool TypeCheckValueHolds(GObject.Value value, GObject.Type type) 
		{
			var result = GObject.Internal.Functions.TypeCheckValueHolds(value.Handle, type);
			return result;
		}

		/// <summary>
		/// See g_type_children
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.Type[]" />
		/// </returns>
		public static GObject.Type[] TypeChildren(GObject.Type type) 
		{
			var children = GObject.Internal.Functions.TypeChildren(type, out uint nChildren);
			// The native array is copied into managed memory first, and only then freed on the
			// next line. Swapping the two lines would read freed memory. nChildren is the element
			// count, 0 for a type with no children.
			var children_ = GLib.Internal.StructArray.Copy<GObject.Type>(children, nChildren);
			// The native array belongs to the caller and is released with g_free. After this line
			// only the managed copy may be used.
			GLib.Functions.Free(children);
			return children_;
		}

		/// <summary>
		/// See g_type_class_adjust_private_offset
		/// </summary>
		/// <param name="gClass">
		/// A <see cref="nint" />
		/// </param>
		/// <param name="privateSizeOrOffset">
		/// A <see cref="System.Int32" />
		/// </param>
		public static void TypeClassAdjustPrivateOffset(nint gClass, ref int privateSizeOrOffset) 
		{
			// privateSizeOrOffset is read and overwritten in place, so pass the variable that
			// later code reads the offset from.
			GObject.Internal.Functions.TypeClassAdjustPrivateOffset(gClass, ref privateSizeOrOffset);
		}

		/// <summary>
		/// See g_type_class_get
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.TypeClass" />
		/// </returns>
		[Version("2.84")]
		public static GObject.TypeClass TypeClassGet(GObject.Type type) 
		{
			var result = new GObject.TypeClass(GObject.Internal.Functions.TypeClassGet(type).Copy());
			return result;
		}

		/// <summary>
		/// See g_type_class_peek
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.TypeClass" />
		/// </returns>
		public static GObject.TypeClass TypeClassPeek(GObject.Type type) 
		{
			var typeClassUnownedHandle = GObject.Internal.Functions.TypeClassPeek(type);
			if (!typeClassUnownedHandle.IsInvalid) {
				// GLib returns NULL when the class has not been created yet, so this yields null
				// rather than forcing the class into existence. No reference is added.
				return new GObject.TypeClass(typeClassUnownedHandle.Copy());
			} else {
				return null;
			}
		}

		/// <summary>
		/// See g_type_class_peek_static
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.TypeClass" />
		/// </returns>
		[Version("2.4")]
		public static GObject.TypeClass TypeClassPeekStatic(GObject.Type type) 
		{
			var typeClassUnownedHandle = GObject.Internal.Functions.TypeClassPeekStatic(type);
			if (!typeClassUnownedHandle.IsInvalid) {
				// This returns null when the class is not created yet or belongs to a dynamic
				// type.
				return new GObject.TypeClass(typeClassUnownedHandle.Copy());
			} else {
				return null;
			}
		}

		/// <summary>
		/// See g_type_class_ref
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.TypeClass" />
		/// </returns>
		public static GObject.TypeClass TypeClassRef(GObject.Type type) 
		{
			// The native call adds a reference to the class, so the class stays initialised after
			// this returns.
			var result = new GObject.TypeClass(GObject.Internal.Functions.TypeClassRef(type).Copy());
			return result;
		}

		/// <summary>
		/// See g_type_create_instance
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.TypeInstance" />
		/// </returns>
		public static GObject.TypeInstance TypeCreateInstance(GObject.Type type) 
		{
			// Pair each instance created here with TypeFreeInstance, and use this only for
			// instantiatable fundamental types. The wrapper holds the instance itself, unowned, so
			// that TypeFreeInstance frees that instance once.
			var result = new GObject.TypeInstance(GObject.Internal.Functions.TypeCreateInstance(type));
			return result;
		}

		/// <summary>
		/// See g_type_default_interface_get
		/// </summary>
		/// <param name="gType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.TypeInterface" />
		/// </returns>
		[Version("2.84")]
		public static GObject.TypeInterface TypeDefaultInterfaceGet(GObject.Type gType) 
		{
			var result = new GObject.TypeInterface(GObject.Internal.Functions.TypeDefaultInterfaceGet(gType).Copy());
			return result;
		}

		/// <summary>
		/// See g_type_default_interface_peek
		/// </summary>
		/// <param name="gType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.TypeInterface" />
		/// </returns>
		[Version("2.4")]
		public static GObject.TypeInterface TypeDefaultInterfacePeek(GObject.Type gType) 
		{
			// gType must be an interface type. This peeks without adding a reference.
			var result = new GObject.TypeInterface(GObject.Internal.Functions.TypeDefaultInterfacePeek(gType).Copy());
			return result;
		}

		/// <summary>
		/// See g_type_default_interface_ref
		/// </summary>
		/// <param name="gType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.TypeInterface" />
		/// </returns>
		[Version("2.4")]
		public static GObject.TypeInterface TypeDefaultInterfaceRef(GObject.Type gType) 
		{
			// Pair each ref with a TypeDefaultInterfaceUnref on the returned interface.
			var result = new GObject.TypeInterface(GObject.Internal.Functions.TypeDefaultInterfaceRef(gType).Copy());
			return result;
		}

		/// <summary>
		/// See g_type_default_interface_unref
		/// </summary>
		/// <param name="gIface">
		/// A <see cref="GObject.TypeInterface" />
		/// </param>
		[Version("2.4")]
		public static void TypeDefaultInterfaceUnref(GObject.TypeInterface gIface) 
		{
			// gIface must be a default interface obtained through TypeDefaultInterfaceRef.
			GObject.Internal.Functions.TypeDefaultInterfaceUnref(gIface.Handle);
		}

		/// <summary>
		/// See g_type_depth
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="System.UInt32" />
		/// </returns>
		public static uint TypeDepth(GObject.Type type) 
		{
			// A fundamental type has depth 1, and each step of derivation adds 1. Example: a type
			// derived directly from a fundamental type has depth 2.
			var result = GObject.Internal.Functions.TypeDepth(type);
			return result;
		}

		/// <summary>
		/// See g_type_ensure
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		[Version("2.34")]
		public static void TypeEnsure(GObject.Type type) 
		{
			// This forces registration of type, including any class setup it triggers, without
			// creating an instance.
			GObject.Internal.Functions.TypeEnsure(type);
		}

		/// <summary>
		/// See g_type_free_instance
		/// </summary>
		/// <param name="instance">
		/// A <see cref="GObject.TypeInstance" />
		/// </param>
		public static void TypeFreeInstance(GObject.TypeInstance instance) 
		{
			GObject.Internal.Functions.TypeFreeInstance(instance.Handle);
		}

		/// <summary>
		/// See g_type_from_name
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.Type" />
		/// </returns>
		public static GObject.Type TypeFromName(string name) 
		{
			using var __name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			// The result is 0 when no type of that name is registered.
			var result = GObject.Internal.Functions.TypeFromName(__name);
			return result;
		}

		/// <summary>
		/// See g_type_fundamental
		/// </summary>
		/// <param name="typeId">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.Type" />
		/// </returns>
		public static GObject.Type TypeFundamental(GObject.Type typeId) 
		{
			// The result is the root of typeId's hierarchy, or typeId itself when it is already
			// fundamental.
			var result = GObject.Internal.Functions.TypeFundamental(typeId);
			return result;
		}

		/// <summary>
		/// See g_type_fundamental_next
		/// </summary>
		/// <returns>
		/// A <see cref="GObject.Type" />
		/// </returns>
		public static GObject.Type TypeFundamentalNext() 
		{
			// The result is 0 once no fundamental ids are left.
			var result = GObject.Internal.Functions.TypeFundamentalNext();
			return result;
		}

		/// <summary>
		/// See g_type_get_instance_count
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Int32" />
		/// </returns>
		[Version("2.44")]
		public static int TypeGetInstanceCount(GObject.Type type) 
		{
			// The result stays 0 unless instance counting is enabled through GObject's debug
			// settings.
			var result = GObject.Internal.Functions.TypeGetInstanceCount(type);
			return result;
		}

		/// <summary>
		/// See g_type_get_plugin
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="TypePlugin" />
		/// </returns>
		public static GObject.TypePlugin TypeGetPlugin(GObject.Type type) 
		{
			var result = GObject.Internal.Functions.TypeGetPlugin(type);
			return GObject.Internal.InstanceWrapper.WrapHandle<TypePluginHelper>(result, false);
		}

		/// <summary>
		/// See g_type_get_qdata
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="quark">
		/// A <see cref="GLib.Quark" />
		/// </param>
		/// <returns>
		/// A <see cref="nint" />
		/// </returns>
		public static nint TypeGetQdata(GObject.Type type, GLib.Quark quark) 
		{
			// The result is zero when nothing has been stored under quark for this type.
			var result = GObject.Internal.Functions.TypeGetQdata(type, quark);
			return result;
		}

		/// <summary>
		/// See g_type_get_type_registration_serial
		/// </summary>
		/// <returns>
		/// A <see cref="System.UInt32" />
		/// </returns>
		[Version("2.36")]
		public static uint TypeGetTypeRegistrationSerial() 
		{
			// The serial changes whenever a type is registered. Comparing two readings shows
			// whether new types appeared in between.
			var result = GObject.Internal.Functions.TypeGetTypeRegistrationSerial();
			return result;
		}

		/// <summary>
		/// See g_type_init
		/// </summary>
		public static void TypeInit() 
		{
			GObject.Internal.Functions.TypeInit();
		}

		/// <summary>
		/// See g_type_init_with_debug_flags
		/// </summary>
		/// <param name="debugFlags">
		/// A <see cref="GObject.TypeDebugFlags" />
		/// </param>
		public static void TypeInitWithDebugFlags(GObject.TypeDebugFlags debugFlags) 
		{
			GObject.Internal.Functions.TypeInitWithDebugFlags(debugFlags);
		}

		/// <summary>
		/// See g_type_interface_add_prerequisite
		/// </summary>
		/// <param name="interfaceType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="prerequisiteType">
		/// A <see cref="GObject.Type" />
		/// </param>
		public static void TypeInterfaceAddPrerequisite(GObject.Type interfaceType, GObject.Type prerequisiteType) 
		{
			// Adding a prerequisite must happen before any type implements the interface.
			GObject.Internal.Functions.TypeInterfaceAddPrerequisite(interfaceType, prerequisiteType);
		}

		/// <summary>
		/// See g_type_interface_get_plugin
		/// </summary>
		/// <param name="instanceType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="interfaceType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="TypePlugin" />
		/// </returns>
		public static GObject.TypePlugin TypeInterfaceGetPlugin(GObject.Type instanceType, GObject.Type interfaceType) 
		{
			var result = GObject.Internal.Functions.TypeInterfaceGetPlugin(instanceType, interfaceType);
			return GObject.Internal.InstanceWrapper.WrapHandle<TypePluginHelper>(result, false);
		}

		/// <summary>
		/// See g_type_interface_instantiatable_prerequisite
		/// </summary>
		/// <param name="interfaceType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.Type" />
		/// </returns>
		[Version("2.68")]
		public static GObject.Type TypeInterfaceInstantiatablePrerequisite(GObject.Type interfaceType) 
		{
			// The result is 0 when the interface has no instantiatable prerequisite.
			var result = GObject.Internal.Functions.TypeInterfaceInstantiatablePrerequisite(interfaceType);
			return result;
		}

		/// <summary>
		/// See g_type_interface_peek
		/// </summary>
		/// <param name="instanceClass">
		/// A <see cref="GObject.TypeClass" />
		/// </param>
		/// <param name="ifaceType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.TypeInterface" />
		/// </returns>
		public static GObject.TypeInterface TypeInterfacePeek(GObject.TypeClass instanceClass, GObject.Type ifaceType) 
		{
			var typeInterfaceUnownedHandle = GObject.Internal.Functions.TypeInterfacePeek(instanceClass.Handle, ifaceType);
			// GLib returns NULL when instanceClass does not implement ifaceType, and that yields
			// null here.
			if (!typeInterfaceUnownedHandle.IsInvalid) {
				return new GObject.TypeInterface(typeInterfaceUnownedHandle.Copy());
			} else {
				return null;
			}
		}

		/// <summary>
		/// See g_type_interface_prerequisites
		/// </summary>
		/// <param name="interfaceType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.Type[]" />
		/// </returns>
		[Version("2.2")]
		public static GObject.Type[] TypeInterfacePrerequisites(GObject.Type interfaceType) 
		{
			var prerequisites = GObject.Internal.Functions.TypeInterfacePrerequisites(interfaceType, out uint nPrerequisites);
			// The copy must finish before the free below. nPrerequisites is the element count and
			// is 0 for an interface with no prerequisites.
			var prerequisites_ = GLib.Internal.StructArray.Copy<GObject.Type>(prerequisites, nPrerequisites);
			// The caller owns the native array, and it is released exactly once, here, after the
			// copy.
			GLib.Functions.Free(prerequisites);
			return prerequisites_;
		}

		/// <summary>
		/// See g_type_interfaces
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.Type[]" />
		/// </returns>
		public static GObject.Type[] TypeInterfaces(GObject.Type type) 
		{
			var interfaces = GObject.Internal.Functions.TypeInterfaces(type, out uint nInterfaces);
			// The copy must finish before the free below. nInterfaces is the element count and is
			// 0 for a type that implements none.
			var interfaces_ = GLib.Internal.StructArray.Copy<GObject.Type>(interfaces, nInterfaces);
			// The caller owns the native array, and it is released exactly once, here, after the
			// copy.
			GLib.Functions.Free(interfaces);
			return interfaces_;
		}

		/// <summary>
		/// See g_type_is_a
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="isAType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool TypeIsA(GObject.Type type, GObject.Type isAType) 
		{
			var result = GObject.Internal.Functions.TypeIsA(type, isAType);
			return result;
		}

		/// <summary>
		/// See g_type_name
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="System.String" />
		/// </returns>
		public static string TypeName(GObject.Type type) 
		{
			var typeNameUnownedHandle = GObject.Internal.Functions.TypeName(type);
			// The nullable handle is used because GLib returns NULL for a type that is not
			// registered, so a null result means "no such type".
			return typeNameUnownedHandle.ConvertToString();
		}

		/// <summary>
		/// See g_type_name_from_class
		/// </summary>
		/// <param name="gClass">
		/// A <see cref="GObject.TypeClass" />
		/// </param>
		/// <returns>
		/// A <see cref="System.String" />
		/// </returns>
		public static string TypeNameFromClass(GObject.TypeClass gClass) 
		{
			var typeNameUnownedHandle = GObject.Internal.Functions.TypeNameFromClass(gClass.Handle);
			// A class always has a type name, so the non-nullable string handle is used and the
			// result is never treated as missing.
			return typeNameUnownedHandle.ConvertToString();
		}

		/// <summary>
		/// See g_type_name_from_instance
		/// </summary>
		/// <param name="instance">
		/// A <see cref="GObject.TypeInstance" />
		/// </param>
		/// <returns>
		/// A <see cref="System.String" />
		/// </returns>
		public static string TypeNameFromInstance(GObject.TypeInstance instance) 
		{
			var typeNameUnownedHandle = GObject.Internal.Functions.TypeNameFromInstance(instance.Handle);
			// instance must be a live type instance. Its class always has a name, so the
			// non-nullable handle is used.
			return typeNameUnownedHandle.ConvertToString();
		}

		/// <summary>
		/// See g_type_next_base
		/// </summary>
		/// <param name="leafType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="rootType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.Type" />
		/// </returns>
		public static GObject.Type TypeNextBase(GObject.Type leafType, GObject.Type rootType) 
		{
			// The result is the type one step below rootType on the path to leafType, or 0 when
			// rootType is not an ancestor. Example: with A → B → C, TypeNextBase(C, A) is B.
			var result = GObject.Internal.Functions.TypeNextBase(leafType, rootType);
			return result;
		}

		/// <summary>
		/// See g_type_parent
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.Type" />
		/// </returns>
		public static GObject.Type TypeParent(GObject.Type type) 
		{
			// The result is 0 for a fundamental type, which has no parent.
			var result = GObject.Internal.Functions.TypeParent(type);
			return result;
		}

		/// <summary>
		/// See g_type_qname
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="GLib.Quark" />
		/// </returns>
		public static GLib.Quark TypeQname(GObject.Type type) 
		{
			var result = GObject.Internal.Functions.TypeQname(type);
			return result;
		}

		/// <summary>
		/// See g_type_query
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="query">
		/// A <see cref="TypeQuery" />
		/// </param>
		public static void TypeQuery(GObject.Type type, out GObject.TypeQuery query) 
		{
			// The owned buffer is wrapped before the native call writes into it, and both share
			// one handle. The order of these two lines may swap, but the handle must not be
			// disposed here, because the returned TypeQuery holds it.
			var __query = GObject.Internal.TypeQueryOwnedHandle.Create();
			query = new GObject.TypeQuery(__query);
			// For a type that is not registered, GLib sets the query's type field to 0, so check
			// that field before reading the name or sizes.
			GObject.Internal.Functions.TypeQuery(type, __query);
		}

		/// <summary>
		/// See g_type_register_dynamic
		/// </summary>
		/// <param name="parentType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="typeName">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="plugin">
		/// A <see cref="TypePlugin" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.TypeFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.Type" />
		/// </returns>
		public static GObject.Type TypeRegisterDynamic(GObject.Type parentType, string typeName, GObject.TypePlugin plugin, GObject.TypeFlags flags) 
		{
			using var __typeName = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(typeName);
			// plugin is cast to GObject.Object. An implementation that does not derive from it
			// throws InvalidCastException. The result is 0 when registration fails.
			var result = GObject.Internal.Functions.TypeRegisterDynamic(parentType, __typeName, ((GObject.Object) plugin).Handle.DangerousGetHandle(), flags);
			return result;
		}

		/// <summary>
		/// See g_type_register_fundamental
		/// </summary>
		/// <param name="typeId">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="typeName">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="info">
		/// A <see cref="TypeInfo" />
		/// </param>
		/// <param name="finfo">
		/// A <see cref="TypeFundamentalInfo" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.TypeFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.Type" />
		/// </returns>
		public static GObject.Type TypeRegisterFundamental(GObject.Type typeId, string typeName, GObject.TypeInfo info, GObject.TypeFundamentalInfo finfo, GObject.TypeFlags flags) 
		{
			using var __typeName = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(typeName);
			// typeId must be a free fundamental id, such as the one returned by
			// TypeFundamentalNext.
			var result = GObject.Internal.Functions.TypeRegisterFundamental(typeId, __typeName, info.Handle, finfo.Handle, flags);
			return result;
		}

		/// <summary>
		/// See g_type_register_static
		/// </summary>
		/// <param name="parentType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="typeName">
		/// A <see cref="System.String" />
		/// </param>
		/// <param name="info">
		/// A <see cref="TypeInfo" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="GObject.TypeFlags" />
		/// </param>
		/// <returns>
		/// A <see cref="GObject.Type" />
		/// </returns>
		public static GObject.Type TypeRegisterStatic(GObject.Type parentType, string typeName, GObject.TypeInfo info, GObject.TypeFlags flags) 
		{
			using var __typeName = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(typeName);
			// The result is 0 when registration fails, for example when typeName is already
			// registered.
			var result = GObject.Internal.Functions.TypeRegisterStatic(parentType, __typeName, info.Handle, flags);
			return result;
		}

		/// <summary>
		/// See g_type_set_qdata
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="quark">
		/// A <see cref="GLib.Quark" />
		/// </param>
		/// <param name="data">
		/// A <see cref="nint" />
		/// </param>
		public static void TypeSetQdata(GObject.Type type, GLib.Quark quark, nint data) 
		{
			// data is stored as a raw pointer. Whatever it points to must stay valid for as long
			// as TypeGetQdata may read it.
			GObject.Internal.Functions.TypeSetQdata(type, quark, data);
		}

		/// <summary>
		/// See g_type_test_flags
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="flags">
		/// A <see cref="System.UInt32" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool TypeTestFlags(GObject.Type type, uint flags) 
		{
			// flags is a uint rather than TypeFlags so that fundamental-type flags can be tested
			// with the same call.
			var result = GObject.Internal.Functions.TypeTestFlags(type, flags);
			return result;
		}

		/// <summary>
		/// See g_type_value_table_peek
		/// </summary>
		/// <param name="type">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="TypeValueTable" />
		/// </returns>
		public static GObject.TypeValueTable TypeValueTablePeek(GObject.Type type) 
		{
			var typeValueTableUnownedHandle = GObject.Internal.Functions.TypeValueTablePeek(type);
			// GLib returns NULL for types without a value table, and that case yields null here.
			if (!typeValueTableUnownedHandle.IsInvalid) {
				return new GObject.TypeValueTable(typeValueTableUnownedHandle.Copy());
			} else {
				return null;
			}
		}

		/// <summary>
		/// See g_value_type_compatible
		/// </summary>
		/// <param name="srcType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="destType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool ValueTypeCompatible(GObject.Type srcType, GObject.Type destType) 
		{
			// Compatible means a plain copy works without any transformation function.
			var result = GObject.Internal.Functions.ValueTypeCompatible(srcType, destType);
			return result;
		}

		/// <summary>
		/// See g_value_type_transformable
		/// </summary>
		/// <param name="srcType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <param name="destType">
		/// A <see cref="GObject.Type" />
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean" />
		/// </returns>
		public static bool ValueTypeTransformable(GObject.Type srcType, GObject.Type destType) 
		{
			// Transformable includes compatible pairs, plus pairs that have a registered
			// transformation function.
			var result = GObject.Internal.Functions.ValueTypeTransformable(srcType, destType);
			return result;
		}

		/// <summary>
		/// See g_variant_get_gtype
		/// </summary>
		/// <returns>
		/// A <see cref="GObject.Type" />
		/// </returns>
		public static GObject.Type VariantGetGtype() 
		{
			var result = GObject.Internal.Functions.VariantGetGtype();
			return result;
		}

	}

}
