namespace GObject {

	using System;

	/// <summary>
	/// The native libraries that the [DllImport] attributes of this assembly name: Debian's
	/// libglib2.0-0 package provides both.
	/// </summary>
	public static class Module {

		public const string GObjectLibrary = "libgobject-2.0.so.0";

		public const string GLibLibrary = "libglib-2.0.so.0";
	}

	/// <summary>
	/// Marks a call with the GLib version that first provides its native entry point.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class VersionAttribute : Attribute {

		public VersionAttribute(string version)
		{ }
	}
}
