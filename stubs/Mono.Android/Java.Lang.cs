// Stand-in for the Android runtime (Mono.Android), which cannot run here: Java.Lang.Object, the .NET
// wrapper of a Java object that holds a global reference to it, and Java.Lang.IComparable.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {
	public class Object : IJavaObject {
		static IntPtr java_class_handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		~Object ()
		{
			if (Handle != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (Handle);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		// A new T around the handle, made by T's (IntPtr, JniHandleOwnership) constructor; 0 gives null.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			handle == IntPtr.Zero ? null : (T) Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new object [] { handle, transfer }, null);
	}

	public interface IComparable : IJavaObject {
		int CompareTo (Object o);
	}
}
