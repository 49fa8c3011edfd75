/*
 * Checks the payment builder: values read back, app choice, a successful build, and which values
 * Build rejects. Java exceptions arrive here as Java.Lang.Throwable.
 */
using Android.App;
using Dev.Soldalor.Easyupipayment;
using Dev.Soldalor.Easyupipayment.Model;
using Xunit;

public class BuilderTests {
	/// <summary>
	/// A fully filled builder; each test overrides one value to aim at a single check.
	/// </summary>
	static EasyUpiPayment.Builder Described (string vpa = "shop@upi", string amount = "10.00") => new EasyUpiPayment.Builder (new Activity ())
		.SetPayeeVpa (vpa)
		.SetPayeeName ("Corner Shop")
		.SetPayeeMerchantCode ("5411")
		.SetTransactionId ("TID1")
		.SetTransactionRefId ("REF1")
		.SetDescription ("Groceries")
		.SetAmount (amount);

	[Fact]
	public void EachValueReadsBack ()
	{
		var builder = Described ();
		Assert.Equal (("shop@upi", "Corner Shop", "5411", "TID1", "REF1", "Groceries", "10.00"),
			(builder.PayeeVpa, builder.PayeeName, builder.PayeeMerchantCode, builder.TransactionId, builder.TransactionRefId, builder.Description, builder.Amount));
	}

	[Fact]
	public void WithChoosesTheApp ()
	{
		var builder = Described ();
		Assert.Same (PaymentApp.PhonePe, builder.With (PaymentApp.PhonePe).PaymentApp);
		// With() with no argument picks PaymentApp.All.
		Assert.Same (PaymentApp.All, builder.With ().PaymentApp);
	}

	[Fact]
	public void BuildReturnsThePayment () => Assert.NotNull (Described ().Build ());

	[Theory]
	[InlineData ("", "10.00", "Payee VPA")]
	[InlineData ("shop@upi", "ten", "Amount")]
	[InlineData ("shop@upi", "0.00", "Amount")]
	public void BuildRejectsAMalformedValue (string vpa, string amount, string named)
	{
		var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => Described (vpa, amount).Build ());
		// The message is the Java toString, the class name then a colon and the message. So this
		// matches the exception's simple name followed by the start of its message.
		Assert.Contains ("IllegalStateException: " + named, e.Message);
	}

	[Fact]
	public void BuildRejectsAMissingValue ()
	{
		var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => Described ().SetPayeeName ("").Build ());
		Assert.Contains ("Payee name is missing", e.Message);
		// A null merchant code is accepted, unlike an empty payee name.
		Assert.NotNull (Described ().SetPayeeMerchantCode (null).Build ());
	}

	[Fact]
	public void APaymentIsWrappedDirectly ()
	{
		var payment = new Payment ("shop@upi", "Corner Shop", null, "TID2", "REF2", "Groceries", "1.50", PaymentApp.BhimUpi);
		Assert.NotEqual (IntPtr.Zero, new EasyUpiPayment (new Activity (), payment).Handle);
	}
}
