package dev.soldalor.easyupipayment;

import android.app.Activity;
import android.content.Intent;
import android.os.Bundle;

/** The library's own Activity: it launches a payment's request in the UPI app for a result and hands back the answer. */
public final class PaymentActivity extends Activity {
    private static final int PAYMENT_REQUEST = 4400;
    /** The payment that startPayment starts this Activity for. */
    static EasyUpiPayment starting;
    private EasyUpiPayment payment;

    @Override
    protected void onCreate(Bundle savedInstanceState) {
        super.onCreate(savedInstanceState);
        payment = starting;
        startActivityForResult(payment.request(), PAYMENT_REQUEST);
    }

    @Override
    protected void onActivityResult(int requestCode, int resultCode, Intent data) {
        payment.onAnswer(resultCode == RESULT_OK && data != null ? data.getStringExtra("response") : null);
        finish();
    }
}
