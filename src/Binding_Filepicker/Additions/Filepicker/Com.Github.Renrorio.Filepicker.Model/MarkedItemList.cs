/*
 * Gives C# access to static methods of the Java class
 * com/github/renrorio/filepicker/model/MarkedItemList. Through them, callers add FileListItem
 * objects, check and remove entries by string, clear the list, count files and read the selected
 * paths back as a managed string array. Because every member is static, any list these calls share
 * lives in the Java class rather than in a MarkedItemList instance. Each method looks up its
 * static method ID on first use, caches it, and calls through class_ref.
 */
using System;

using Android.Runtime;

namespace Com.Github.Renrorio.Filepicker.Model {
	[Register ("com/github/renrorio/filepicker/model/MarkedItemList", DoNotGenerateAcw=true)]
	public class MarkedItemList : Java.Lang.Object
	{
		/// <summary>
		/// Caches the resolved Java class reference; class_ref passes it by ref so FindClass
		/// searches for the class only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/github/renrorio/filepicker/model/MarkedItemList", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (MarkedItemList); }
		}

		/// <summary>
		/// The only constructor here wraps an existing Java reference, so C# code cannot create a
		/// new MarkedItemList and works only through the static members.
		/// </summary>
		protected MarkedItemList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getFileCount;
		/// <summary>
		/// Read-only static count returned by Java's getFileCount; there is no setter.
		/// </summary>
		public static int FileCount {
			[Register ("getFileCount", "()I", "GetGetFileCountHandler")]
			get {
				if (id_getFileCount == IntPtr.Zero)
					id_getFileCount = JNIEnv.GetStaticMethodID (class_ref, "getFileCount", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getFileCount);
			}
		}

		static IntPtr id_addSelectedItem_Lcom_github_renrorio_filepicker_model_FileListItem_;
		[Register ("addSelectedItem", "(Lcom/github/renrorio/filepicker/model/FileListItem;)V", "")]
		public static unsafe void AddSelectedItem (FileListItem p0)
		{
			if (id_addSelectedItem_Lcom_github_renrorio_filepicker_model_FileListItem_ == IntPtr.Zero)
				id_addSelectedItem_Lcom_github_renrorio_filepicker_model_FileListItem_ = JNIEnv.GetStaticMethodID (class_ref, "addSelectedItem", "(Lcom/github/renrorio/filepicker/model/FileListItem;)V");

			JValue* args = stackalloc JValue [1];
			// The item is passed by its Java handle, so the Java side receives the same object
			// that the FileListItem wrapper refers to.
			args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_addSelectedItem_Lcom_github_renrorio_filepicker_model_FileListItem_, args);
		}

		static IntPtr id_addSingleFile_Lcom_github_renrorio_filepicker_model_FileListItem_;
		[Register ("addSingleFile", "(Lcom/github/renrorio/filepicker/model/FileListItem;)V", "")]
		public static unsafe void AddSingleFile (FileListItem p0)
		{
			if (id_addSingleFile_Lcom_github_renrorio_filepicker_model_FileListItem_ == IntPtr.Zero)
				id_addSingleFile_Lcom_github_renrorio_filepicker_model_FileListItem_ = JNIEnv.GetStaticMethodID (class_ref, "addSingleFile", "(Lcom/github/renrorio/filepicker/model/FileListItem;)V");

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_addSingleFile_Lcom_github_renrorio_filepicker_model_FileListItem_, args);
		}

		static IntPtr id_clearSelectionList;
		[Register ("clearSelectionList", "()V", "")]
		public static void ClearSelectionList ()
		{
			if (id_clearSelectionList == IntPtr.Zero)
				id_clearSelectionList = JNIEnv.GetStaticMethodID (class_ref, "clearSelectionList", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_clearSelectionList);
		}

		static IntPtr id_getSelectedPaths;
		[Register ("getSelectedPaths", "()[Ljava/lang/String;", "")]
		public static string[] GetSelectedPaths ()
		{
			if (id_getSelectedPaths == IntPtr.Zero)
				id_getSelectedPaths = JNIEnv.GetStaticMethodID (class_ref, "getSelectedPaths", "()[Ljava/lang/String;");
			// GetArray converts the returned Java String[] into a managed string[] and, through
			// TransferLocalRef, releases the local array reference.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_getSelectedPaths), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static IntPtr id_hasItem_Ljava_lang_String_;
		[Register ("hasItem", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HasItem (string p0)
		{
			if (id_hasItem_Ljava_lang_String_ == IntPtr.Zero)
				id_hasItem_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hasItem", "(Ljava/lang/String;)Z");

			// The argument becomes a Java string local reference that must live until the static
			// call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_hasItem_Ljava_lang_String_, args);
			} finally {
				// The finally block runs after the boolean result is read, so the local reference
				// is deleted without losing the return value.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_removeSelectedItem_Ljava_lang_String_;
		[Register ("removeSelectedItem", "(Ljava/lang/String;)V", "")]
		public static unsafe void RemoveSelectedItem (string p0)
		{
			if (id_removeSelectedItem_Ljava_lang_String_ == IntPtr.Zero)
				id_removeSelectedItem_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "removeSelectedItem", "(Ljava/lang/String;)V");

			// Same conversion and cleanup as HasItem, but the Java method returns nothing.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_removeSelectedItem_Ljava_lang_String_, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
