/*
 * Exposes the Java payment-status callback to .NET in two ways. Apps may implement
 * IPaymentStatusListener themselves, or use the implementor, a Java-side listener that turns each
 * callback into a call on a .NET event handler. The implementor is made through the parameterless
 * Java.Lang.Object constructor. Java then calls onTransactionCancelled or onTransactionCompleted
 * on its proxy, and Object.Invoke finds the interface method that carries that Register name.
 */
using Android.Runtime;
using System;

namespace Dev.Soldalor.Easyupipayment.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='dev.soldalor.easyupipayment.listener']/interface[@name='PaymentStatusListener']"
	[Register ("dev/soldalor/easyupipayment/listener/PaymentStatusListener", "", "")]
	public partial interface IPaymentStatusListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment.listener']/interface[@name='PaymentStatusListener']/method[@name='onTransactionCancelled' and count(parameter)=0]"
		[Register ("onTransactionCancelled", "()V", "")]
		void OnTransactionCancelled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment.listener']/interface[@name='PaymentStatusListener']/method[@name='onTransactionCompleted' and count(parameter)=1 and parameter[1][@type='dev.soldalor.easyupipayment.model.TransactionDetails']]"
		[Register ("onTransactionCompleted", "(Ldev/soldalor/easyupipayment/model/TransactionDetails;)V", "")]
		void OnTransactionCompleted (global::Dev.Soldalor.Easyupipayment.Model.TransactionDetails? transactionDetails);
	}

	public partial class TransactionCompletedEventArgs : global::System.EventArgs {
		public TransactionCompletedEventArgs (global::Dev.Soldalor.Easyupipayment.Model.TransactionDetails? transactionDetails)
		{
			this.transactionDetails = transactionDetails;
		}

		global::Dev.Soldalor.Easyupipayment.Model.TransactionDetails? transactionDetails;

		public global::Dev.Soldalor.Easyupipayment.Model.TransactionDetails? TransactionDetails {
			get { return transactionDetails; }
		}
	}

	internal sealed partial class IPaymentStatusListenerImplementor : global::Java.Lang.Object, IPaymentStatusListener {

		/// <summary>
		/// Passed as the sender of every event raised here; PaymentTests expects it to be the
		/// payment whose event fires.
		/// </summary>
		object sender;

		public IPaymentStatusListenerImplementor (object sender)
		{
			this.sender = sender;
		}

		public EventHandler? OnTransactionCancelledHandler;

		public void OnTransactionCancelled ()
		{
			// Copied to a local so that a handler removed on another thread between the null check
			// and the call cannot become a null invocation.
			var __h = OnTransactionCancelledHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<TransactionCompletedEventArgs>? OnTransactionCompletedHandler;

		public void OnTransactionCompleted (global::Dev.Soldalor.Easyupipayment.Model.TransactionDetails? transactionDetails)
		{
			var __h = OnTransactionCompletedHandler;
			if (__h != null)
				__h (sender, new TransactionCompletedEventArgs (transactionDetails));
		}

		/// <summary>
		/// True once both handlers are null, meaning the implementor serves no one.
		/// EventHelper.RemoveEventHandler takes such a predicate to decide when to unset the
		/// listener and drop the implementor.
		/// </summary>
		internal static bool __IsEmpty (IPaymentStatusListenerImplementor value)
		{
			return value.OnTransactionCancelledHandler == null && value.OnTransactionCompletedHandler == null;
		}
	}
}
