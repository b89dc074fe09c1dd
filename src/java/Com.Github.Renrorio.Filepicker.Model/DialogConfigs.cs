/*
 * Mirrors a Java class's constant fields as C# constants and supplies the JNI plumbing that binds
 * a managed object to a Java instance of that class. The Java class reference is resolved once and
 * cached. The constructor creates the Java peer from the runtime type's own Java class when a
 * subclass is being built.
 */
using System;
using Android.Runtime;

namespace Com.Github.Renrorio.Filepicker.Model
{
	[global::Android.Runtime.Register ("com/github/renrorio/filepicker/model/DialogConfigs", DoNotGenerateAcw=true)]
	public abstract class DialogConfigs : global::Java.Lang.Object {
		[Register ("DEFAULT_DIR")]
		public const string DefaultDir = "/sdcard";
		[Register ("DIRECTORY_SEPERATOR")]
		public const string DirectorySeperator = "/";
		[Register ("DIR_SELECT")]
		public const int DirSelect = 1;
		[Register ("FILE_AND_DIR_SELECT")]
		public const int FileAndDirSelect = 2;
		[Register ("FILE_SELECT")]
		public const int FileSelect = 0;
		/// <summary>
		/// The selection-type constants use 0 to 2 and the mode constants reuse 0 and 1, so a bare
		/// int doesn't say which group it came from.
		/// </summary>
		[Register ("MULTI_MODE")]
		public const int MultiMode = 1;
		[Register ("SINGLE_MODE")]
		public const int SingleMode = 0;
		[Register ("STORAGE_DIR")]
		public const string StorageDir = "sdcard";

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns the cached handle
				// after that.
				return JNIEnv.FindClass ("com/github/renrorio/filepicker/model/DialogConfigs", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DialogConfigs); }
		}

		protected DialogConfigs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public DialogConfigs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object is already attached, for example when the
			// Java side built this object first.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own registered class, found through
			// GetType, not one of this base class.
			if (GetType () != typeof (DialogConfigs)) {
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
