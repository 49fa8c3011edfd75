// Stand-in for the .NET for Android runtime (Mono.Android, Java.Interop), which needs the Android workload:
// it runs the binding against this machine's JVM through JNI, as the real runtime runs it against a phone's.
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime {
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;
		public RegisterAttribute (string name, string signature, string connector) : this (name) { }
		public string Name { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public class XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : JniPeerMembers (jniPeerTypeName, managedPeerType);

	// The JNI functions are called through the JNIEnv's function table, at their indexes in jni.h.
	public static unsafe class JNIEnv {
		static readonly IntPtr vm;
		[ThreadStatic] static IntPtr env;

		// Starts the JDK's JVM (JAVA_HOME's, else that of the java on PATH) once, with the jars beside the program as its class path.
		static JNIEnv ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				var java = Environment.GetEnvironmentVariable ("PATH")!.Split (':').Select (d => Path.Combine (d, "java")).First (File.Exists);
				home = Path.GetDirectoryName (Path.GetDirectoryName (File.ResolveLinkTarget (java, true)?.FullName ?? java));
			}
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, long*, int>) NativeLibrary.GetExport (NativeLibrary.Load (home + "/lib/server/libjvm.so"), "JNI_CreateJavaVM");
			var option = stackalloc IntPtr [] { Marshal.StringToHGlobalAnsi ("-Djava.class.path=" + string.Join (':', Directory.GetFiles (AppContext.BaseDirectory, "*.jar"))), 0 };
			// JavaVMInitArgs: version 1.8 and one option in the first eight bytes, then the options, then ignoreUnrecognized = false
			var args = stackalloc long [] { 0x00010008 | 1L << 32, (long) option, 0 };
			IntPtr created, attached;
			if (create (&created, &attached, args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed in " + home);
			vm = created;
			env = attached;
			fixed (byte* name = "invoke\0"u8, signature = "(JLjava/lang/String;[Ljava/lang/Object;)V\0"u8) {
				var method = stackalloc IntPtr [] { (IntPtr) name, (IntPtr) signature, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, void>) &Java.Lang.Object.Invoke };
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) F [215]) (env, FindClass ("mono/android/Peer"), method, 1);
			}
		}

		// This thread's JNIEnv, attaching the thread on its first call.
		static IntPtr Env {
			get {
				if (env == IntPtr.Zero) {
					IntPtr attached;
					((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [4]) (vm, &attached, 0);
					env = attached;
				}
				return env;
			}
		}

		static IntPtr* F => *(IntPtr**) Env;

		public static IntPtr NewString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) F [163]) (Env, chars, text.Length);
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var chars = new char [((delegate* unmanaged<IntPtr, IntPtr, int>) F [164]) (Env, value)];
			fixed (char* buffer = chars)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) F [220]) (Env, value, 0, chars.Length, buffer);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return new string (chars);
		}

		public static void DeleteLocalRef (IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, void>) F [23]) (Env, value);

		internal static IntPtr NewGlobalRef (IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F [21]) (Env, value);

		internal static void DeleteGlobalRef (IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, void>) F [22]) (Env, value);

		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F [24]) (Env, a, b) != 0;

		internal static void ThrowNew (string message)
		{
			var type = FindClass ("java/lang/RuntimeException");
			fixed (byte* text = Encoding.UTF8.GetBytes (message + "\0"))
				((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) F [14]) (Env, type, text);
			DeleteGlobalRef (type);
		}

		// A global reference to the class.
		internal static IntPtr FindClass (string name)
		{
			fixed (byte* utf8 = Encoding.UTF8.GetBytes (name + "\0")) {
				var local = Checked (((delegate* unmanaged<IntPtr, byte*, IntPtr>) F [6]) (Env, utf8));
				var type = NewGlobalRef (local);
				DeleteLocalRef (local);
				return type;
			}
		}

		// The id of a "name.signature" member, looked up with GetMethodID (33), GetStaticMethodID (113) or GetStaticFieldID (144).
		internal static IntPtr GetMemberId (int function, IntPtr type, string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			fixed (byte* name = Encoding.UTF8.GetBytes (encodedMember [..dot] + "\0"), signature = Encoding.UTF8.GetBytes (encodedMember [(dot + 1)..] + "\0"))
				return Call (function, type, (IntPtr) name, signature);
		}

		// Calls a JNI function that may run Java code; an exception that it leaves pending is thrown as a managed one.
		internal static IntPtr Call (int function, IntPtr a, IntPtr b) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) F [function]) (Env, a, b));

		internal static IntPtr Call (int function, IntPtr a, IntPtr b, void* c) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, IntPtr>) F [function]) (Env, a, b, c));

		internal static IntPtr Call (int function, IntPtr a, IntPtr b, IntPtr c, void* d) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, IntPtr>) F [function]) (Env, a, b, c, d));

		static IntPtr Checked (IntPtr result)
		{
			var thrown = ((delegate* unmanaged<IntPtr, IntPtr>) F [15]) (Env);
			if (thrown == IntPtr.Zero)
				return result;
			((delegate* unmanaged<IntPtr, void>) F [17]) (Env);
			throw Java.Lang.Throwable.FromJava (thrown);
		}
	}
}
