// Stand-in: binds the stand-in device's android.app.Activity (stubs/java).
using Android.Runtime;
using Java.Interop;

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Activity", typeof (Activity));

		// Android makes an app's Activity; here the host does, as the example and the tests show.
		public unsafe Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
