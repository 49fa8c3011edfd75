/*
 * Exposes the read-only accessors of the Java TransactionDetails result as .NET string properties.
 * None of them caches: every read calls the Java getter non-virtually through JNI and copies the
 * returned Java string into a new .NET string.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Dev.Soldalor.Easyupipayment.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='dev.soldalor.easyupipayment.model']/class[@name='TransactionDetails']"
	[global::Android.Runtime.Register ("dev/soldalor/easyupipayment/model/TransactionDetails", DoNotGenerateAcw=true)]
	public sealed class TransactionDetails : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("dev/soldalor/easyupipayment/model/TransactionDetails", typeof (TransactionDetails));

		/// <summary>
		/// Object.Invoke uses this constructor, through GetObject, to wrap the argument Java passes
		/// to onTransactionCompleted; that is how listeners receive a TransactionDetails.
		/// </summary>
		internal TransactionDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment.model']/class[@name='TransactionDetails']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()Ljava/lang/String;", "")]
			get {
				try {
					// CallNonvirtualObjectMethodA with the getStatus id, which is looked up once
					// per class through GetMethodID. There are no arguments, so the parameter
					// pointer is null, and a pending Java exception is rethrown here as
					// Java.Lang.Throwable.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStatus.()Ljava/lang/String;", this, null);
					// GetString reads the length, copies the chars with GetStringRegion and
					// deletes the local reference. It returns null for a Java null despite the
					// property's non-nullable type.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string TransactionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment.model']/class[@name='TransactionDetails']/method[@name='getTransactionId' and count(parameter)=0]"
			[Register ("getTransactionId", "()Ljava/lang/String;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTransactionId.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string TransactionRefId {
			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment.model']/class[@name='TransactionDetails']/method[@name='getTransactionRefId' and count(parameter)=0]"
			[Register ("getTransactionRefId", "()Ljava/lang/String;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTransactionRefId.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string ResponseCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment.model']/class[@name='TransactionDetails']/method[@name='getResponseCode' and count(parameter)=0]"
			[Register ("getResponseCode", "()Ljava/lang/String;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getResponseCode.()Ljava/lang/String;", this, null);
					// PaymentTests expects "00" for a paid answer and "ZD" for an unpaid one.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string ApprovalReferenceNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment.model']/class[@name='TransactionDetails']/method[@name='getApprovalReferenceNo' and count(parameter)=0]"
			[Register ("getApprovalReferenceNo", "()Ljava/lang/String;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getApprovalReferenceNo.()Ljava/lang/String;", this, null);
					// Returns null when Java returns null, as in
					// AnUnpaidAnswerCompletesWithFailure, where the unpaid answer carries no
					// approval reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
