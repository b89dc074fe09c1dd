// Stand-in for the Android runtime (Mono.Android), which cannot run here: Android.Runtime.JNIEnv with the
// calls that the binding makes, each run through JNI's function table on the JVM of Java.Interop.JniRuntime.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Java.Interop;

namespace Android.Runtime {
	public static unsafe class JNIEnv {
		static IntPtr string_class;

		static IntPtr Env => JniRuntime.Env;

		// Entry `index` of the calling thread's JNI function table (numbered as in jni.h).
		static IntPtr Fn (int index) => (*(IntPtr**) Env) [index];

		// A Java exception left pending is cleared and thrown here, with the exception's toString() as message.
		static T Check<T> (T result)
		{
			if (((delegate* unmanaged<IntPtr, byte>) Fn (228)) (Env) == 0)
				return result;
			// Mono.Android raises a pending Java exception as a managed Java.Lang.Throwable
			// subclass; this stub throws a plain System.Exception instead.
			IntPtr throwable = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (Env);
			((delegate* unmanaged<IntPtr, void>) Fn (17)) (Env);
			IntPtr cls = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Env, throwable);
			string message = GetString (CallObjectMethod (throwable, GetMethodID (cls, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (cls);
			DeleteLocalRef (throwable);
			throw new Exception (message);
		}

		static void Check () => Check (0);

		static IntPtr FindClass (string classname)
		{
			fixed (byte* name = Encoding.UTF8.GetBytes (classname + "\0"))
				return Check (((delegate* unmanaged<IntPtr, byte*, IntPtr>) Fn (6)) (Env, name));
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero) {
				IntPtr local = FindClass (classname);
				cachedJniClassHandle = NewGlobalRef (local);
				DeleteLocalRef (local);
			}
			return cachedJniClassHandle;
		}

		static IntPtr GetMemberID (int index, IntPtr jclass, string name, string signature)
		{
			fixed (byte* n = Encoding.UTF8.GetBytes (name + "\0"), s = Encoding.UTF8.GetBytes (signature + "\0"))
				return Check (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn (index)) (Env, jclass, n, s));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetMemberID (33, kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature) => GetMemberID (113, jclass, name, signature);
		public static IntPtr GetFieldID (IntPtr jclass, string name, string signature) => GetMemberID (94, jclass, name, signature);

		// Allocates the object; FinishCreateInstance then runs the constructor on it.
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (27)) (Env, jclass));

		// The Java class is the one that the [Register] of the type, or of its nearest registered base, names.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			IntPtr jclass = FindClass (type.GetCustomAttribute<RegisterAttribute> (true).Name);
			try {
				return StartCreateInstance (jclass, IntPtr.Zero);
			} finally {
				DeleteLocalRef (jclass);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* args = constructorParameters)
				CallNonvirtualVoidMethod (instance, jclass, constructorId, args);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			IntPtr jclass = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Env, instance);
			try {
				FinishCreateInstance (instance, jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (jclass);
			}
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (39)) (Env, jobject, jmethod, null)) != 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (51)) (Env, jobject, jmethod, parms));
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) Fn (54)) (Env, jobject, jmethod, null));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (36)) (Env, jobject, jmethod, null));
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (63)) (Env, jobject, jmethod, parms);
			Check ();
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (69)) (Env, jobject, jclass, jmethod, null)) != 0;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (81)) (Env, jobject, jclass, jmethod, parms));
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, long>) Fn (84)) (Env, jobject, jclass, jmethod, null));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (66)) (Env, jobject, jclass, jmethod, null));
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (93)) (Env, jobject, jclass, jmethod, parms);
			Check ();
		}

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (119)) (Env, jclass, jmethod, parms)) != 0;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (131)) (Env, jclass, jmethod, null));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (116)) (Env, jclass, jmethod, null));
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => CallStaticVoidMethod (jclass, jmethod, null);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (143)) (Env, jclass, jmethod, parms);
			Check ();
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (164)) (Env, value);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Fn (165)) (Env, value, null);
			string result = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn (166)) (Env, value, chars);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return result;
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return Check (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (163)) (Env, chars, text.Length));
		}

		// Java string arrays only, the kind that the binding reads.
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var items = new string [((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (171)) (Env, array_ptr)];
			for (int i = 0; i < items.Length; i++)
				items [i] = GetString (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (173)) (Env, array_ptr, i), JniHandleOwnership.TransferLocalRef);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return items;
		}

		internal static IntPtr NewArray (IList<string> items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr array = Check (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn (172)) (Env, items.Count, FindClass ("java/lang/String", ref string_class), IntPtr.Zero));
			for (int i = 0; i < items.Count; i++) {
				IntPtr item = NewString (items [i]);
				((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn (174)) (Env, array, i, item);
				DeleteLocalRef (item);
			}
			return array;
		}

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) =>
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (95)) (Env, jobject, jfieldID);
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) =>
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn (100)) (Env, jobject, jfieldID);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) =>
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn (104)) (Env, jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) =>
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) Fn (109)) (Env, jobject, jfieldID, val);

		public static IntPtr ToLocalJniHandle (IJavaObject value) =>
			value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (25)) (Env, value.Handle);

		internal static IntPtr NewGlobalRef (IntPtr jobject) =>
			jobject == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Env, jobject);

		internal static void DeleteGlobalRef (IntPtr jobject) =>
			((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (22)) (Env, jobject);

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Env, jobject);
		}
	}
}
