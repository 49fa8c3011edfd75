/*
 * Binds the Java PaymentApp class's four static fields ALL, BHIM_UPI, GOOGLE_PAY and PHONE_PE as
 * static properties. Each read fetches the field anew through GetStaticObjectField and maps the
 * returned reference to a .NET wrapper. A live wrapper of the same Java object is reused when one
 * exists.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Dev.Soldalor.Easyupipayment.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='dev.soldalor.easyupipayment.model']/class[@name='PaymentApp']"
	[global::Android.Runtime.Register ("dev/soldalor/easyupipayment/model/PaymentApp", DoNotGenerateAcw=true)]
	public sealed class PaymentApp : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("dev/soldalor/easyupipayment/model/PaymentApp", typeof (PaymentApp));

		/// <summary>
		/// Reached through Object.GetObject, which creates it reflectively with non-public binding
		/// flags when no live wrapper holds the Java object yet. The handle is a local reference
		/// that SetHandle swaps for a global one.
		/// </summary>
		internal PaymentApp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='dev.soldalor.easyupipayment.model']/class[@name='PaymentApp']/field[@name='ALL']"
		[Register ("ALL")]
		public static global::Dev.Soldalor.Easyupipayment.Model.PaymentApp All {
			get {
				// Encoded as field name, a dot, then the JNI type. The id is looked up by
				// splitting at the first dot and is cached per string.
				const string __id = "ALL.Ldev/soldalor/easyupipayment/model/PaymentApp;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject compares the handle with IsSameObject against each live peer. While an
				// earlier wrapper is still reachable, the same instance comes back, which
				// Assert.Same in WithChoosesTheApp needs. The local reference is deleted either
				// way.
				return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.Model.PaymentApp> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='dev.soldalor.easyupipayment.model']/class[@name='PaymentApp']/field[@name='BHIM_UPI']"
		[Register ("BHIM_UPI")]
		public static global::Dev.Soldalor.Easyupipayment.Model.PaymentApp BhimUpi {
			get {
				const string __id = "BHIM_UPI.Ldev/soldalor/easyupipayment/model/PaymentApp;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.Model.PaymentApp> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='dev.soldalor.easyupipayment.model']/class[@name='PaymentApp']/field[@name='GOOGLE_PAY']"
		[Register ("GOOGLE_PAY")]
		public static global::Dev.Soldalor.Easyupipayment.Model.PaymentApp GooglePay {
			get {
				const string __id = "GOOGLE_PAY.Ldev/soldalor/easyupipayment/model/PaymentApp;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.Model.PaymentApp> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='dev.soldalor.easyupipayment.model']/class[@name='PaymentApp']/field[@name='PHONE_PE']"
		[Register ("PHONE_PE")]
		public static global::Dev.Soldalor.Easyupipayment.Model.PaymentApp PhonePe {
			get {
				const string __id = "PHONE_PE.Ldev/soldalor/easyupipayment/model/PaymentApp;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.Model.PaymentApp> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
