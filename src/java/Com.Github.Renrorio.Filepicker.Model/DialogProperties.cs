/*
 * Exposes a Java object's fields as C# properties that read and write those fields directly
 * through JNI, so the managed side keeps no copy of the values. Each property looks up its field
 * ID on first access and keeps it in a static that all instances share. Reference-typed setters
 * make a temporary local reference and release it in a finally block. The constructor creates the
 * Java peer the same way DialogConfigs does.
 */
using System;
using Android.Runtime;

namespace Com.Github.Renrorio.Filepicker.Model
{
	[global::Android.Runtime.Register ("com/github/renrorio/filepicker/model/DialogProperties", DoNotGenerateAcw=true)]
	public class DialogProperties : global::Java.Lang.Object {
		/// <summary>
		/// Zero means the ID has not been looked up yet. Both the getter and the setter check it,
		/// so whichever runs first does the lookup.
		/// </summary>
		static IntPtr error_dir_jfieldId;

		[Register ("error_dir")]
		public global::Java.IO.File ErrorDir {
			get {
				if (error_dir_jfieldId == IntPtr.Zero)
					error_dir_jfieldId = JNIEnv.GetFieldID (class_ref, "error_dir", "Ljava/io/File;");
				// The wrapper takes ownership of the returned local reference through
				// TransferLocalRef, so no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.GetObjectField (Handle, error_dir_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (error_dir_jfieldId == IntPtr.Zero)
					error_dir_jfieldId = JNIEnv.GetFieldID (class_ref, "error_dir", "Ljava/io/File;");
				// The local reference is needed only for the SetField call. The finally block
				// deletes it even if SetField throws, so repeated sets don't pile up local
				// references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, error_dir_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr extensions_jfieldId;

		[Register ("extensions")]
		public global::System.Collections.Generic.IList<string> Extensions {
			get {
				if (extensions_jfieldId == IntPtr.Zero)
					extensions_jfieldId = JNIEnv.GetFieldID (class_ref, "extensions", "[Ljava/lang/String;");
				// Converts the Java String[] held in the field into an IList<string> and takes
				// ownership of the local reference.
				return JavaArray<string>.FromJniHandle (JNIEnv.GetObjectField (Handle, extensions_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (extensions_jfieldId == IntPtr.Zero)
					extensions_jfieldId = JNIEnv.GetFieldID (class_ref, "extensions", "[Ljava/lang/String;");
				// The whole list becomes one Java String[] that replaces the field's array. The
				// local reference can be deleted afterwards because the field now holds the array.
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, extensions_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr offset_jfieldId;

		[Register ("offset")]
		public global::Java.IO.File Offset {
			get {
				if (offset_jfieldId == IntPtr.Zero)
					offset_jfieldId = JNIEnv.GetFieldID (class_ref, "offset", "Ljava/io/File;");
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.GetObjectField (Handle, offset_jfieldId), JniHandleOwnership.TransferLocalRef);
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

		static IntPtr root_jfieldId;

		[Register ("root")]
		public global::Java.IO.File Root {
			get {
				if (root_jfieldId == IntPtr.Zero)
					root_jfieldId = JNIEnv.GetFieldID (class_ref, "root", "Ljava/io/File;");
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.GetObjectField (Handle, root_jfieldId), JniHandleOwnership.TransferLocalRef);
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

		static IntPtr selection_mode_jfieldId;

		[Register ("selection_mode")]
		public int SelectionMode {
			get {
				if (selection_mode_jfieldId == IntPtr.Zero)
					selection_mode_jfieldId = JNIEnv.GetFieldID (class_ref, "selection_mode", "I");
				// An int field comes back by value, so unlike the File and array properties there
				// is no local reference to manage.
				return JNIEnv.GetIntField (Handle, selection_mode_jfieldId);
			}
			set {
				if (selection_mode_jfieldId == IntPtr.Zero)
					selection_mode_jfieldId = JNIEnv.GetFieldID (class_ref, "selection_mode", "I");
				JNIEnv.SetField (Handle, selection_mode_jfieldId, value);
			}
		}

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
				// The int is stored exactly as given; nothing here checks it against the
				// DialogConfigs constants.
				JNIEnv.SetField (Handle, selection_type_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The cached class handle is shared by every field lookup and constructor lookup
				// in this type.
				return JNIEnv.FindClass ("com/github/renrorio/filepicker/model/DialogProperties", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DialogProperties); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		protected DialogProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public DialogProperties () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nothing is created when a Java object is already bound, as when the Java side made
			// this object.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance comes from the subclass's own registered
			// class through its no-argument constructor.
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
		}
	}
}
