/*
 * Wraps the constructor of the Java Payment model so .NET code can build one from seven strings
 * and a PaymentApp. Each string becomes a JNI local reference, and the eight arguments go to the
 * Java constructor in signature order. The resulting object is kept as a global reference in
 * Handle. The local string references are freed afterwards, whether or not Java threw.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Dev.Soldalor.Easyupipayment.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='dev.soldalor.easyupipayment.model']/class[@name='Payment']"
	[global::Android.Runtime.Register ("dev/soldalor/easyupipayment/model/Payment", DoNotGenerateAcw=true)]
	public sealed class Payment : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("dev/soldalor/easyupipayment/model/Payment", typeof (Payment));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='dev.soldalor.easyupipayment.model']/class[@name='Payment']/constructor[@name='Payment' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='dev.soldalor.easyupipayment.model.PaymentApp']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ldev/soldalor/easyupipayment/model/PaymentApp;)V", "")]
		public unsafe Payment (string payeeVpa, string payeeName, string? payeeMerchantCode, string transactionId, string transactionRefId, string description, string amount, global::Dev.Soldalor.Easyupipayment.Model.PaymentApp paymentApp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor got IntPtr.Zero, which SetHandle ignores, so Handle is still
			// zero here and the Java object is made below.
			if (Handle != global::System.IntPtr.Zero)
				return;

			IntPtr native_payeeVpa = JNIEnv.NewString (payeeVpa);
			IntPtr native_payeeName = JNIEnv.NewString (payeeName);
			// A null merchant code gives IntPtr.Zero, so Java receives null;
			// APaymentIsWrappedDirectly passes null here.
			IntPtr native_payeeMerchantCode = JNIEnv.NewString (payeeMerchantCode);
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			IntPtr native_transactionRefId = JNIEnv.NewString (transactionRefId);
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_amount = JNIEnv.NewString (amount);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_payeeVpa);
				__args [1] = new JniArgumentValue (native_payeeName);
				__args [2] = new JniArgumentValue (native_payeeMerchantCode);
				__args [3] = new JniArgumentValue (native_transactionId);
				__args [4] = new JniArgumentValue (native_transactionRefId);
				__args [5] = new JniArgumentValue (native_description);
				__args [6] = new JniArgumentValue (native_amount);
				__args [7] = new JniArgumentValue ((paymentApp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentApp).Handle);
				// Runs NewObjectA with the cached id of <init> for this signature. A Java
				// exception left pending is rethrown as Java.Lang.Throwable before any handle is
				// set.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ldev/soldalor/easyupipayment/model/PaymentApp;)V", ((object) this).GetType (), __args);
				// Turns the returned local reference into a global one, deletes the local, and
				// records this wrapper among the live peers.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ldev/soldalor/easyupipayment/model/PaymentApp;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_payeeVpa);
				JNIEnv.DeleteLocalRef (native_payeeName);
				JNIEnv.DeleteLocalRef (native_payeeMerchantCode);
				JNIEnv.DeleteLocalRef (native_transactionId);
				JNIEnv.DeleteLocalRef (native_transactionRefId);
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_amount);
				// Keeps the PaymentApp wrapper reachable until the Java call is over. Otherwise
				// its finalizer could delete the global reference passed in args[7] while Java
				// still reads it.
				global::System.GC.KeepAlive (paymentApp);
			}
		}
	}
}
