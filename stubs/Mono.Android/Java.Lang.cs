// Stand-in for Java.Lang.Object and Java.Lang.Throwable of the .NET for Android runtime (see Android.Runtime.cs).
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		// The managed peers of Java objects, so that a Java object is always wrapped by the same one while it lives.
		static readonly List<WeakReference<Object>> peers = new ();
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static readonly JniPeerMembers peer_members = new XAPeerMembers ("mono/android/Peer", typeof (Object));

		// A managed object of the app's own: its Java peer is a proxy that implements each bound Java interface
		// that it implements and hands Java's calls on them to it, which that peer keeps alive.
		public unsafe Object ()
		{
			var interfaces = string.Join (",", GetType ().GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name).OfType<string> ());
			IntPtr native_interfaces = JNIEnv.NewString (interfaces);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (GCHandle.ToIntPtr (GCHandle.Alloc (this)));
				__args [1] = new JniArgumentValue (native_interfaces);
				SetHandle (peer_members.StaticMethods.InvokeObjectMethod ("create.(JLjava/lang/String;)Ljava/lang/Object;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_interfaces);
			}
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		~Object ()
		{
			if (Handle != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (Handle);
		}

		// A global reference to the Java object.
		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			Handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			lock (peers)
				peers.Add (new WeakReference<Object> (this));
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) GetObject (handle, transfer, typeof (T));

		// The managed peer that the Java object has, else a new one made through the type's (IntPtr, JniHandleOwnership) constructor.
		static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			Object? peer;
			lock (peers) {
				peers.RemoveAll (p => !p.TryGetTarget (out _));
				peer = peers.Select (p => p.TryGetTarget (out var o) ? o : null).FirstOrDefault (o => type.IsInstanceOfType (o) && JNIEnv.IsSameObject (o!.Handle, handle));
			}
			if (peer == null)
				return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [handle, transfer], null);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return peer;
		}

		// mono.android.Peer's native invoke: Java called the interface method by that name on the peer of the object that id holds.
		[UnmanagedCallersOnly]
		internal static void Invoke (IntPtr env, IntPtr type, IntPtr id, IntPtr name, IntPtr args)
		{
			try {
				var target = GCHandle.FromIntPtr (id).Target!;
				var method = JNIEnv.GetString (name, JniHandleOwnership.DoNotTransfer);
				var m = target.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ()).First (m => m.GetCustomAttribute<RegisterAttribute> ()?.Name == method);
				var parameters = m.GetParameters ();
				var values = new object? [parameters.Length];
				for (int i = 0; i < values.Length; i++)
					values [i] = GetObject (JNIEnv.Call (173, args, i), JniHandleOwnership.TransferLocalRef, parameters [i].ParameterType);
				m.Invoke (target, values);
			} catch (Exception e) {
				JNIEnv.ThrowNew ((e is TargetInvocationException ? e.InnerException! : e).ToString ());
			}
		}
	}

	// A Java exception that reached managed code; its message is the Java exception's class and message.
	public class Throwable (string message) : Exception (message) {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		internal static unsafe Throwable FromJava (IntPtr thrown)
			=> new (JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("toString.()Ljava/lang/String;", new Object (thrown, JniHandleOwnership.TransferLocalRef), null).Handle, JniHandleOwnership.TransferLocalRef)!);
	}
}
