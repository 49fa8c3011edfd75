// Pays a payee through whichever UPI app the phone offers and prints how it ended.
// Arguments: payee VPA, payee name, amount. The program does the host's part: it makes the Activity, as Android would.
using Android.App;
using Dev.Soldalor.Easyupipayment;

var refId = "REF" + DateTime.UtcNow.Ticks;
try {
	var payment = new EasyUpiPayment.Builder (new Activity ())
		.With ()
		.SetPayeeVpa (args [0])
		.SetPayeeName (args [1])
		.SetAmount (args [2])
		.SetTransactionId ("TID" + refId)
		.SetTransactionRefId (refId)
		.SetDescription ("Example payment")
		.Build ();
	payment.TransactionCompleted += (sender, e) => Console.WriteLine ($"{e.TransactionDetails!.Status}: ref id {e.TransactionDetails.TransactionRefId}, transaction id {e.TransactionDetails.TransactionId}");
	payment.TransactionCancelled += (sender, e) => Console.WriteLine ("Cancelled");
	Console.WriteLine ($"Paying {args [2]} to {args [0]}, ref id {refId}");
	payment.StartPayment ();
	return 0;
} catch (Java.Lang.Throwable e) {
	Console.WriteLine (e.Message);
	return 1;
}
