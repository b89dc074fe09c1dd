using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using Java.IO;

namespace Com.Github.Renrorio.Filepicker.Model
{
	[global::Android.Runtime.Register ("com/github/renrorio/filepicker/model/DialogProperties", DoNotGenerateAcw=true)]
	public class DialogProperties : global::Java.Lang.Object {
#pragma warning disable 0649
		static IntPtr error_dir_jfieldId;

		[Register ("error_dir")]
		public global::Java.IO.File ErrorDir {
			get {
				if (error_dir_jfieldId == IntPtr.Zero)
					error_dir_jfieldId = JNIEnv.GetFieldID (class_ref, "error_dir", "Ljava/io/File;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, error_dir_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (error_dir_jfieldId == IntPtr.Zero)
					error_dir_jfieldId = JNIEnv.GetFieldID (class_ref, "error_dir", "Ljava/io/File;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, error_dir_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0649

#pragma warning disable 0649
		static IntPtr extensions_jfieldId;

		[Register ("extensions")]
		public global::System.Collections.Generic.IList<string> Extensions {
			get {
				if (extensions_jfieldId == IntPtr.Zero)
					extensions_jfieldId = JNIEnv.GetFieldID (class_ref, "extensions", "[Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, extensions_jfieldId);
				return JavaArray<string>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (extensions_jfieldId == IntPtr.Zero)
					extensions_jfieldId = JNIEnv.GetFieldID (class_ref, "extensions", "[Ljava/lang/String;");
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, extensions_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0649

#pragma warning disable 0649
		static IntPtr offset_jfieldId;

		[Register ("offset")]
		public global::Java.IO.File Offset {
			get {
				if (offset_jfieldId == IntPtr.Zero)
					offset_jfieldId = JNIEnv.GetFieldID (class_ref, "offset", "Ljava/io/File;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, offset_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (offset_jfieldId == IntPtr.Zero)
					offset_jfieldId = JNIEnv.GetFieldID (class_ref, "offset", "Ljava/io/File;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, offset_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0649

#pragma warning disable 0649
		static IntPtr root_jfieldId;

		[Register ("root")]
		public global::Java.IO.File Root {
			get {
				if (root_jfieldId == IntPtr.Zero)
					root_jfieldId = JNIEnv.GetFieldID (class_ref, "root", "Ljava/io/File;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, root_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (root_jfieldId == IntPtr.Zero)
					root_jfieldId = JNIEnv.GetFieldID (class_ref, "root", "Ljava/io/File;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, root_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0649

#pragma warning disable 0649
		static IntPtr selection_mode_jfieldId;

		[Register ("selection_mode")]
		public int SelectionMode {
			get {
				if (selection_mode_jfieldId == IntPtr.Zero)
					selection_mode_jfieldId = JNIEnv.GetFieldID (class_ref, "selection_mode", "I");
				return JNIEnv.GetIntField (Handle, selection_mode_jfieldId);
			}
			set {
				if (selection_mode_jfieldId == IntPtr.Zero)
					selection_mode_jfieldId = JNIEnv.GetFieldID (class_ref, "selection_mode", "I");
				JNIEnv.SetField (Handle, selection_mode_jfieldId, value);
			}
		}
#pragma warning restore 0649

#pragma warning disable 0649
		static IntPtr selection_type_jfieldId;

		[Register ("selection_type")]
		public int SelectionType {
			get {
				if (selection_type_jfieldId == IntPtr.Zero)
					selection_type_jfieldId = JNIEnv.GetFieldID (class_ref, "selection_type", "I");
				return JNIEnv.GetIntField (Handle, selection_type_jfieldId);
			}
			set {
				if (selection_type_jfieldId == IntPtr.Zero)
					selection_type_jfieldId = JNIEnv.GetFieldID (class_ref, "selection_type", "I");
				JNIEnv.SetField (Handle, selection_type_jfieldId, value);
			}
		}
#pragma warning restore 0649

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/github/renrorio/filepicker/model/DialogProperties", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DialogProperties); }
		}

		protected DialogProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public DialogProperties () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (DialogProperties)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
