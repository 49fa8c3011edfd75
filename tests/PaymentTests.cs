/*
 * Runs payments end to end against the device's UPI app, which answers unpaid unless a test sets
 * its next answer. Each test builds a payment, may set that answer, starts the payment, and checks
 * what reached the .NET events or its own listener.
 */
using Android.App;
using Android.Runtime;
using Dev.Soldalor.Easyupipayment;
using Dev.Soldalor.Easyupipayment.Listener;
using Dev.Soldalor.Easyupipayment.Model;
using Java.Interop;
using Xunit;

// One class, so that these tests, which share the device's UPI app, run one at a time.
public class PaymentTests {
	// Binds the stand-in device's UPI app (stubs/java/device/UpiApp.java), whose next answer a test sets.
	static class UpiApp {
		/// <summary>
		/// Its static methods are called with CallStaticVoidMethodA. Each setting applies to the
		/// next payment only, after which answers are unpaid again, as RemovedHandlersHearNoMore
		/// shows.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("device/UpiApp", typeof (UpiApp));
		public static unsafe void PayNext () => _members.StaticMethods.InvokeVoidMethod ("payNext.()V", null);
		public static unsafe void BackOutNext () => _members.StaticMethods.InvokeVoidMethod ("backOutNext.()V", null);
	}

	/// <summary>
	/// Made through Object(), so its Java proxy implements PaymentStatusListener and forwards
	/// Java's calls to these methods.
	/// </summary>
	class Listener : Java.Lang.Object, IPaymentStatusListener {
		public readonly List<string> Heard = [];
		public void OnTransactionCompleted (TransactionDetails? details) => Heard.Add (details!.Status);
		public void OnTransactionCancelled () => Heard.Add ("cancelled");
	}

	static EasyUpiPayment Payment (string refId, PaymentApp app) => new EasyUpiPayment.Builder (new Activity ())
		.With (app).SetPayeeVpa ("shop@upi").SetPayeeName ("Corner Shop").SetTransactionId ("T" + refId)
		.SetTransactionRefId (refId).SetDescription ("Groceries & more").SetAmount ("10.00").Build ();

	// Starts the payment and tells what reached each event: its sender and details, or "cancelled".
	static List<(object?, object?)> Outcomes (EasyUpiPayment payment)
	{
		var heard = new List<(object?, object?)> ();
		payment.TransactionCompleted += (sender, e) => heard.Add ((sender, e.TransactionDetails));
		payment.TransactionCancelled += (sender, e) => heard.Add ((sender, "cancelled"));
		// The list is read as soon as this returns, so the tests rely on the outcome arriving
		// during StartPayment.
		payment.StartPayment ();
		return heard;
	}

	[Fact]
	public void AnUnpaidAnswerCompletesWithFailure ()
	{
		var payment = Payment ("REF-U", PaymentApp.All);
		var (sender, details) = Assert.Single (Outcomes (payment));
		var d = Assert.IsType<TransactionDetails> (details);
		// An unpaid answer still completes, with status FAILURE, response code ZD and no approval
		// reference; the sender is the payment itself.
		Assert.Equal ((payment, "FAILURE", "REF-U", "ZD", null), (sender, d.Status, d.TransactionRefId, d.ResponseCode, d.ApprovalReferenceNo));
		Assert.StartsWith ("UPI", d.TransactionId);
	}

	[Fact]
	public void APaidAnswerCompletesWithSuccess ()
	{
		UpiApp.PayNext ();
		var d = Assert.IsType<TransactionDetails> (Assert.Single (Outcomes (Payment ("REF-P", PaymentApp.BhimUpi))).Item2);
		// A paid answer's approval reference is AR followed by its transaction id.
		Assert.Equal (("SUCCESS", "REF-P", "00", "AR" + d.TransactionId), (d.Status, d.TransactionRefId, d.ResponseCode, d.ApprovalReferenceNo));
	}

	[Fact]
	public void BackingOutCancels ()
	{
		var payment = Payment ("REF-B", PaymentApp.BhimUpi);
		// Set after building but before starting, which is enough because the answer applies at
		// StartPayment.
		UpiApp.BackOutNext ();
		Assert.Equal ([(payment, "cancelled")], Outcomes (payment));
	}

	[Fact]
	public void RemovedHandlersHearNoMore ()
	{
		var payment = Payment ("REF-R", PaymentApp.All);
		int completed = 0, cancelled = 0;
		EventHandler<TransactionCompletedEventArgs> onCompleted = (sender, e) => completed++;
		EventHandler onCancelled = (sender, e) => cancelled++;
		payment.TransactionCompleted += onCompleted;
		payment.TransactionCancelled += onCancelled;
		payment.TransactionCancelled -= onCancelled;
		UpiApp.BackOutNext ();
		// This start backs out, but no cancel handler remains, so nothing is counted. The next
		// start is unpaid, so completed becomes 1. After the removal, the third start adds
		// nothing, giving (1, 0). Re-adding the handler makes the fourth start bring completed to
		// 2.
		payment.StartPayment ();
		payment.StartPayment ();
		payment.TransactionCompleted -= onCompleted;
		payment.StartPayment ();
		Assert.Equal ((1, 0), (completed, cancelled));
		payment.TransactionCompleted += onCompleted;
		payment.StartPayment ();
		Assert.Equal (2, completed);
	}

	[Fact]
	public void AnOwnListenerHearsUntilRemoved ()
	{
		var payment = Payment ("REF-L", PaymentApp.BhimUpi);
		var listener = new Listener ();
		payment.SetPaymentStatusListener (listener);
		UpiApp.BackOutNext ();
		payment.StartPayment ();
		payment.StartPayment ();
		payment.RemovePaymentStatusListener ();
		payment.StartPayment ();
		// The first start backs out and the second is unpaid; after RemovePaymentStatusListener
		// the third start reaches the listener no more.
		Assert.Equal (["cancelled", "FAILURE"], listener.Heard);
	}

	[Fact]
	public void AnAppNotOnTheDeviceFails ()
	{
		var e = Assert.ThrowsAny<Java.Lang.Throwable> (Payment ("REF-N", PaymentApp.GooglePay).StartPayment);
		// The device offers no activity for GooglePay, so StartPayment fails with
		// ActivityNotFoundException, rethrown in managed code as Java.Lang.Throwable.
		Assert.Contains ("ActivityNotFoundException", e.Message);
	}
}
