/*
 * Wraps the Java class com/github/renrorio/filepicker/model/FileListItem so C# can use its
 * directory flag, filename, location, marked flag, time value and two compareTo overloads. Each
 * member forwards over JNI to the Java object behind Handle, looking up its JNI method ID once and
 * caching it in a static field. A call is virtual when the instance is exactly FileListItem and
 * nonvirtual on the Java class otherwise. For managed subclasses, the Register attributes name
 * handler getters that build static n_* delegates, which Java invokes to reach the managed
 * override.
 */
using System;

using Android.Runtime;

namespace Com.Github.Renrorio.Filepicker.Model {
	[Register ("com/github/renrorio/filepicker/model/FileListItem", DoNotGenerateAcw=true)]
	public class FileListItem : Java.Lang.Object, Java.Lang.IComparable
	{
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; every method ID lookup in
		/// this class goes through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass fill it on the first call and reuse it
				// afterwards, instead of searching for the class each time.
				return JNIEnv.FindClass ("com/github/renrorio/filepicker/model/FileListItem", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide dispatch: a member calls Java virtually
		/// only when GetType() equals ThresholdType, and otherwise calls nonvirtually on
		/// ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (FileListItem); }
		}

		/// <summary>
		/// Used when a Java object already exists and a managed peer is needed for it; transfer
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected FileListItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor; it is only used when the runtime type
		/// is exactly FileListItem.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public FileListItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached to this object, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own Java type
			// rather than from class_ref, so that Java calls on it can reach the managed
			// overrides.
			if (GetType () != typeof (FileListItem)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The constructor ID is looked up on first use only, then reused by later
			// constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the Java object and SetHandle takes ownership of the
			// returned local reference; FinishCreateInstance then runs the constructor on that
			// handle.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		/// <summary>
		/// Caches the delegate that Java uses to call a managed override of isDirectory; it is
		/// built once, on the first request.
		/// </summary>
		static Delegate cb_isDirectory;
		static Delegate GetIsDirectoryHandler ()
		{
			if (cb_isDirectory == null)
				cb_isDirectory = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsDirectory));
			return cb_isDirectory;
		}

		/// <summary>
		/// Entry point from Java: resolves the managed peer of native__this without taking over the
		/// reference, then reads its Directory, which may be a managed override.
		/// </summary>
		static bool n_IsDirectory (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<FileListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Directory;
		}

		static Delegate cb_setDirectory_Z;
		static Delegate GetSetDirectory_ZHandler ()
		{
			if (cb_setDirectory_Z == null)
				cb_setDirectory_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetDirectory_Z));
			return cb_setDirectory_Z;
		}

		static void n_SetDirectory_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Java.Lang.Object.GetObject<FileListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Directory = p0;
		}

		static IntPtr id_isDirectory;
		static IntPtr id_setDirectory_Z;
		/// <summary>
		/// Reads and writes the Java boolean through isDirectory and setDirectory.
		/// </summary>
		public virtual unsafe bool Directory {
			[Register ("isDirectory", "()Z", "GetIsDirectoryHandler")]
			get {
				if (id_isDirectory == IntPtr.Zero)
					id_isDirectory = JNIEnv.GetMethodID (class_ref, "isDirectory", "()Z");

				// For a plain FileListItem, the cached ID is used with an ordinary virtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDirectory);
				// In a subclass, a nonvirtual call runs the Java implementation itself, so a
				// managed override calling base does not loop back into the override; this ID is
				// looked up on every call.
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDirectory", "()Z"));
			}
			[Register ("setDirectory", "(Z)V", "GetSetDirectory_ZHandler")]
			set {
				if (id_setDirectory_Z == IntPtr.Zero)
					id_setDirectory_Z = JNIEnv.GetMethodID (class_ref, "setDirectory", "(Z)V");

				// The single argument is built on the stack because JValue arrays only need to
				// live for the duration of the JNI call.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setDirectory_Z, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDirectory", "(Z)V"), args);
			}
		}

		static Delegate cb_getFilename;
		static Delegate GetGetFilenameHandler ()
		{
			if (cb_getFilename == null)
				cb_getFilename = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetFilename));
			return cb_getFilename;
		}

		static IntPtr n_GetFilename (IntPtr jnienv, IntPtr native__this)
		{
			// The managed string goes back to Java as a new local reference created by NewString.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<FileListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Filename);
		}

		static Delegate cb_setFilename_Ljava_lang_String_;
		static Delegate GetSetFilename_Ljava_lang_String_Handler ()
		{
			if (cb_setFilename_Ljava_lang_String_ == null)
				cb_setFilename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetFilename_Ljava_lang_String_));
			return cb_setFilename_Ljava_lang_String_;
		}

		static void n_SetFilename_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FileListItem self = Java.Lang.Object.GetObject<FileListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument's reference with the JNI caller, which still owns
			// it after this callback returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			self.Filename = p0;
		}

		static IntPtr id_getFilename;
		static IntPtr id_setFilename_Ljava_lang_String_;
		/// <summary>
		/// Reads and writes the Java String through getFilename and setFilename; the getter
		/// converts the result to a managed string.
		/// </summary>
		public virtual unsafe string Filename {
			[Register ("getFilename", "()Ljava/lang/String;", "GetGetFilenameHandler")]
			get {
				if (id_getFilename == IntPtr.Zero)
					id_getFilename = JNIEnv.GetMethodID (class_ref, "getFilename", "()Ljava/lang/String;");

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFilename), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilename", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFilename", "(Ljava/lang/String;)V", "GetSetFilename_Ljava_lang_String_Handler")]
			set {
				if (id_setFilename_Ljava_lang_String_ == IntPtr.Zero)
					id_setFilename_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFilename", "(Ljava/lang/String;)V");

				// NewString creates a Java string as a local reference that this setter owns and
				// must free.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* args = stackalloc JValue [1];
					args [0] = new JValue (native_value);
					if (GetType () == ThresholdType) {
						JNIEnv.CallVoidMethod (Handle, id_setFilename_Ljava_lang_String_, args);
						return;
					}
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFilename", "(Ljava/lang/String;)V"), args);
				} finally {
					// Runs on both the early return and the nonvirtual path, and also if the call
					// throws, so the local string reference is always deleted.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getLocation;
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetLocation));
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			// Same shape as n_GetFilename, but for the managed Location value.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<FileListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Location);
		}

		static Delegate cb_setLocation_Ljava_lang_String_;
		static Delegate GetSetLocation_Ljava_lang_String_Handler ()
		{
			if (cb_setLocation_Ljava_lang_String_ == null)
				cb_setLocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetLocation_Ljava_lang_String_));
			return cb_setLocation_Ljava_lang_String_;
		}

		static void n_SetLocation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FileListItem self = Java.Lang.Object.GetObject<FileListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			self.Location = p0;
		}

		static IntPtr id_getLocation;
		static IntPtr id_setLocation_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as Filename, using getLocation and setLocation.
		/// </summary>
		public virtual unsafe string Location {
			[Register ("getLocation", "()Ljava/lang/String;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Ljava/lang/String;");

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocation", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLocation", "(Ljava/lang/String;)V", "GetSetLocation_Ljava_lang_String_Handler")]
			set {
				if (id_setLocation_Ljava_lang_String_ == IntPtr.Zero)
					id_setLocation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLocation", "(Ljava/lang/String;)V");

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* args = stackalloc JValue [1];
					args [0] = new JValue (native_value);
					if (GetType () == ThresholdType) {
						JNIEnv.CallVoidMethod (Handle, id_setLocation_Ljava_lang_String_, args);
						return;
					}
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocation", "(Ljava/lang/String;)V"), args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_isMarked;
		static Delegate GetIsMarkedHandler ()
		{
			if (cb_isMarked == null)
				cb_isMarked = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsMarked));
			return cb_isMarked;
		}

		static bool n_IsMarked (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<FileListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Marked;
		}

		static Delegate cb_setMarked_Z;
		static Delegate GetSetMarked_ZHandler ()
		{
			if (cb_setMarked_Z == null)
				cb_setMarked_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetMarked_Z));
			return cb_setMarked_Z;
		}

		static void n_SetMarked_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Java.Lang.Object.GetObject<FileListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Marked = p0;
		}

		static IntPtr id_isMarked;
		static IntPtr id_setMarked_Z;
		/// <summary>
		/// Same pattern as Directory, using isMarked and setMarked.
		/// </summary>
		public virtual unsafe bool Marked {
			[Register ("isMarked", "()Z", "GetIsMarkedHandler")]
			get {
				if (id_isMarked == IntPtr.Zero)
					id_isMarked = JNIEnv.GetMethodID (class_ref, "isMarked", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isMarked);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMarked", "()Z"));
			}
			[Register ("setMarked", "(Z)V", "GetSetMarked_ZHandler")]
			set {
				if (id_setMarked_Z == IntPtr.Zero)
					id_setMarked_Z = JNIEnv.GetMethodID (class_ref, "setMarked", "(Z)V");

				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setMarked_Z, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarked", "(Z)V"), args);
			}
		}

		static Delegate cb_getTime;
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long> (n_GetTime));
			return cb_getTime;
		}

		static long n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<FileListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Time;
		}

		static Delegate cb_setTime_J;
		static Delegate GetSetTime_JHandler ()
		{
			if (cb_setTime_J == null)
				cb_setTime_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long> (n_SetTime_J));
			return cb_setTime_J;
		}

		static void n_SetTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Java.Lang.Object.GetObject<FileListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Time = p0;
		}

		static IntPtr id_getTime;
		static IntPtr id_setTime_J;
		/// <summary>
		/// Carries a Java long, signature J, which maps directly to a C# long with no conversion.
		/// </summary>
		public virtual unsafe long Time {
			[Register ("getTime", "()J", "GetGetTimeHandler")]
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()J");

				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getTime);
				return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTime", "()J"));
			}
			[Register ("setTime", "(J)V", "GetSetTime_JHandler")]
			set {
				if (id_setTime_J == IntPtr.Zero)
					id_setTime_J = JNIEnv.GetMethodID (class_ref, "setTime", "(J)V");

				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setTime_J, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTime", "(J)V"), args);
			}
		}

		static Delegate cb_compareTo_Lcom_github_renrorio_filepicker_model_FileListItem_;
		static Delegate GetCompareTo_Lcom_github_renrorio_filepicker_model_FileListItem_Handler ()
		{
			if (cb_compareTo_Lcom_github_renrorio_filepicker_model_FileListItem_ == null)
				cb_compareTo_Lcom_github_renrorio_filepicker_model_FileListItem_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int> (n_CompareTo_Lcom_github_renrorio_filepicker_model_FileListItem_));
			return cb_compareTo_Lcom_github_renrorio_filepicker_model_FileListItem_;
		}

		static int n_CompareTo_Lcom_github_renrorio_filepicker_model_FileListItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FileListItem self = Java.Lang.Object.GetObject<FileListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the other item without taking over its reference, so the Java caller keeps
			// ownership of the argument.
			FileListItem p0 = Java.Lang.Object.GetObject<FileListItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			return self.CompareTo (p0);
		}

		static IntPtr id_compareTo_Lcom_github_renrorio_filepicker_model_FileListItem_;
		/// <summary>
		/// Typed overload calling the Java compareTo that takes a FileListItem; the argument is
		/// passed by its Java handle through JValue.
		/// </summary>
		[Register ("compareTo", "(Lcom/github/renrorio/filepicker/model/FileListItem;)I", "GetCompareTo_Lcom_github_renrorio_filepicker_model_FileListItem_Handler")]
		public virtual unsafe int CompareTo (FileListItem p0)
		{
			if (id_compareTo_Lcom_github_renrorio_filepicker_model_FileListItem_ == IntPtr.Zero)
				id_compareTo_Lcom_github_renrorio_filepicker_model_FileListItem_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Lcom/github/renrorio/filepicker/model/FileListItem;)I");

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_compareTo_Lcom_github_renrorio_filepicker_model_FileListItem_, args);
			return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Lcom/github/renrorio/filepicker/model/FileListItem;)I"), args);
		}

		static Delegate cb_compareTo_Ljava_lang_Object_;
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int> (n_CompareTo_Ljava_lang_Object_));
			return cb_compareTo_Ljava_lang_Object_;
		}

		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FileListItem self = Java.Lang.Object.GetObject<FileListItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return self.CompareTo (p0);
		}

		static IntPtr id_compareTo_Ljava_lang_Object_;
		/// <summary>
		/// Overload taking any Java object, matching the compareTo(Object) signature that
		/// Java.Lang.IComparable requires.
		/// </summary>
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public virtual unsafe int CompareTo (Java.Lang.Object p0)
		{
			if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
				id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_compareTo_Ljava_lang_Object_, args);
			return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Ljava/lang/Object;)I"), args);
		}
	}
}
