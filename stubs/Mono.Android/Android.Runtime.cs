// Stand-in for the Android runtime (Mono.Android), which cannot run here: the Android.Runtime types
// that the binding uses, with only the members that it calls.
using System;
using System.Collections.Generic;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.All)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
		}

		public string Name { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	// JNI's jvalue: 8 bytes, read by the callee as the type that the method's signature names (little-endian).
	public struct JValue {
		readonly long value;

		public JValue (bool value) : this (value ? 1L : 0L) {}
		public JValue (IntPtr value) : this ((long) value) {}
		public JValue (IJavaObject value) : this (value == null ? IntPtr.Zero : value.Handle) {}
		public JValue (long value)
		{
			this.value = value;
		}
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	// Java arrays of strings, the only kind that the binding passes.
	public static class JavaArray<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			(IList<T>) JNIEnv.GetArray (handle, transfer, typeof (T));

		public static IntPtr ToLocalJniHandle (IList<T> value) => JNIEnv.NewArray ((IList<string>) value);
	}
}
