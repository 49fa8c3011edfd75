// Stand-in for the Java.Interop types that the binding uses (see Android.Runtime.cs).
using Android.Runtime;

namespace Java.Interop {
	public readonly record struct JniObjectReference (IntPtr Handle);

	public readonly record struct JniArgumentValue (IntPtr Value);

	// The real runtime splits these members among JniType, JniInstanceMethods, JniStaticMethods and JniStaticFields;
	// here one class serves them all. Members are named "name.signature" and their ids looked up once.
	public class JniPeerMembers {
		readonly System.Collections.Concurrent.ConcurrentDictionary<string, IntPtr> ids = new ();

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			PeerReference = new JniObjectReference (JNIEnv.FindClass (jniPeerTypeName));
			ManagedPeerType = managedPeerType;
		}

		public Type ManagedPeerType { get; }
		public JniObjectReference PeerReference { get; }
		public JniPeerMembers JniPeerType => this;
		public JniPeerMembers InstanceMethods => this;
		public JniPeerMembers StaticMethods => this;
		public JniPeerMembers StaticFields => this;

		IntPtr Id (int lookup, string encodedMember) => ids.GetOrAdd (encodedMember, m => JNIEnv.GetMemberId (lookup, PeerReference.Handle, m));

		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			=> new (JNIEnv.Call (30, PeerReference.Handle, Id (33, "<init>." + constructorSignature), parameters));

		// The Java constructor has run in StartCreateInstance: there is no Java callable wrapper to finish.
		public unsafe void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
		{
		}

		public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> JNIEnv.Call (93, self.Handle, PeerReference.Handle, Id (33, encodedMember), parameters);

		public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> new (JNIEnv.Call (66, self.Handle, PeerReference.Handle, Id (33, encodedMember), parameters));

		public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
			=> JNIEnv.Call (143, PeerReference.Handle, Id (113, encodedMember), parameters);

		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			=> new (JNIEnv.Call (116, PeerReference.Handle, Id (113, encodedMember), parameters));

		public JniObjectReference GetObjectValue (string encodedField)
			=> new (JNIEnv.Call (145, PeerReference.Handle, Id (144, encodedField)));
	}

	// The one implementor that serves a class's events is held weakly and registered through the listener setter.
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (!empty (impl))
				return;
			unsetListener (impl);
			implementor = null;
		}
	}
}
