// Stand-in for the Android runtime (Mono.Android), which cannot run here: it holds the JVM that the
// binding's JNI calls run on, Debian's OpenJDK loaded in-process instead of Android's runtime.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Java.Interop {
	public static unsafe class JniRuntime {
		struct JavaVMOption { public IntPtr optionString, extraInfo; }
		struct JavaVMInitArgs { public int version, nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }

		static readonly object gate = new object ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		// The calling thread's JNIEnv*: the JVM is created on the first call in the process, and each thread is attached once.
		public static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				lock (gate) {
					if (vm == IntPtr.Zero)
						vm = CreateJavaVM ();
				}
				IntPtr e;
				if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [7]) (vm, &e, IntPtr.Zero) != 0)
					throw new InvalidOperationException ("AttachCurrentThreadAsDaemon failed");
				return env = e;
			}
		}

		static IntPtr CreateJavaVM ()
		{
			string lib = Path.Combine (JavaHome (), "lib", "server", "libjvm.so");
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (lib), "JNI_CreateJavaVM");
			string[] options = { "-Xrs", "-Djava.class.path=" + string.Join (":", Directory.GetFiles (AppContext.BaseDirectory, "*.jar")) };
			JavaVMOption* opts = stackalloc JavaVMOption [options.Length];
			for (int i = 0; i < options.Length; i++)
				opts [i] = new JavaVMOption { optionString = Marshal.StringToCoTaskMemUTF8 (options [i]), extraInfo = IntPtr.Zero };
			var args = new JavaVMInitArgs { version = 0x00010008, nOptions = options.Length, options = opts };
			IntPtr created, e;
			int rc = create (&created, &e, &args);
			for (int i = 0; i < options.Length; i++)
				Marshal.FreeCoTaskMem (opts [i].optionString);
			if (rc != 0)
				throw new InvalidOperationException ($"JNI_CreateJavaVM of {lib} failed: {rc}");
			return created;
		}

		// $JAVA_HOME, else the JDK that `java` on PATH resolves to.
		static string JavaHome ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (home))
				return home;
			foreach (string dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
				var java = new FileInfo (Path.Combine (dir, "java"));
				if (java.Exists)
					return Path.GetDirectoryName (Path.GetDirectoryName ((java.ResolveLinkTarget (true) ?? java).FullName));
			}
			throw new InvalidOperationException ("No JDK found: set JAVA_HOME or put java on PATH");
		}
	}
}
