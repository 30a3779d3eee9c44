namespace GObject {

	using System;

	/// <summary>
	/// A GObject instance. The wrapper holds one reference and drops it when its handle is
	/// released; InstanceWrapper.WrapHandle builds it over a native pointer.
	/// </summary>
	public class Object {

		public Internal.ObjectHandle Handle { get; }

		public Object(Internal.ObjectHandle handle)
		{
			Handle = handle;
		}
	}

	/// <summary>
	/// A GParamSpec. The wrapper sinks the floating reference of a new spec, holds that one
	/// reference and drops it when its handle is released.
	/// </summary>
	public class ParamSpec {

		public Internal.ParamSpecHandle Handle { get; }

		public ParamSpec(IntPtr ptr)
		{
			Handle = new Internal.ParamSpecHandle(ptr);
		}
	}

	/// <summary>
	/// The managed face of GTypePlugin, the interface through which dynamic types are loaded.
	/// </summary>
	public interface TypePlugin {
	}

	/// <summary>
	/// The GObject that implements GTypePlugin, such as a GTypeModule, as a TypePlugin.
	/// </summary>
	public class TypePluginHelper : Object, TypePlugin {

		public TypePluginHelper(Internal.ObjectHandle handle) : base(handle)
		{ }
	}

	/// <summary>
	/// See GSignalEmissionHook. Called on each emission of the signal with the invocation hint
	/// and copies of the parameter values, the instance first; returning false removes the hook.
	/// </summary>
	public delegate bool SignalEmissionHook(GObject.SignalInvocationHint ihint, GObject.Value[] paramValues);
}
