// Stand-in for the Android runtime (Mono.Android), which cannot run here: Java.IO.File, a java.io.File
// made from a path and read back as one.
using System;
using Android.Runtime;

namespace Java.IO {
	public class File : Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_getPath;

		static IntPtr class_ref => JNIEnv.FindClass ("java/io/File", ref java_class_handle);

		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public File (string pathname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				// Always creates a java.io.File, even for a subclass; Mono.Android's constructor
				// instead creates the subclass's own Java type when GetType() differs.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (native_pathname));
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		public string Path {
			get {
				if (id_getPath == IntPtr.Zero)
					id_getPath = JNIEnv.GetMethodID (class_ref, "getPath", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPath), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
