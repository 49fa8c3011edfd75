package dev.soldalor.easyupipayment;

import android.app.Activity;
import android.content.Intent;
import android.net.Uri;
import dev.soldalor.easyupipayment.listener.PaymentStatusListener;
import dev.soldalor.easyupipayment.model.Payment;
import dev.soldalor.easyupipayment.model.PaymentApp;
import dev.soldalor.easyupipayment.model.TransactionDetails;
import java.math.BigDecimal;
import java.net.URLEncoder;
import java.nio.charset.StandardCharsets;
import java.util.HashMap;
import java.util.Locale;
import java.util.Map;
import java.util.StringJoiner;

/** Has a UPI app on the phone make a payment, and tells its listener how it ended. */
public final class EasyUpiPayment {
    private final Activity activity;
    private final Payment payment;
    private PaymentStatusListener listener;

    public EasyUpiPayment(Activity activity, Payment payment) {
        this.activity = activity;
        this.payment = payment;
    }

    public void setPaymentStatusListener(PaymentStatusListener listener) {
        this.listener = listener;
    }

    public void removePaymentStatusListener() {
        listener = null;
    }

    /** Sends the payment to the UPI app, through the library's own Activity. */
    public void startPayment() {
        PaymentActivity.starting = this;
        activity.startActivity(new Intent(activity, PaymentActivity.class));
    }

    /** The upi://pay request, its values URL-encoded, for the chosen app (any, for ALL). */
    Intent request() {
        String[][] values = {{"pa", payment.payeeVpa}, {"pn", payment.payeeName}, {"mc", payment.payeeMerchantCode},
                {"tid", payment.transactionId}, {"tr", payment.transactionRefId}, {"tn", payment.description},
                {"am", payment.amount}, {"cu", "INR"}};
        StringJoiner uri = new StringJoiner("&", "upi://pay?", "");
        for (String[] value : values)
            if (value[1] != null && !value[1].isEmpty())
                uri.add(value[0] + "=" + URLEncoder.encode(value[1], StandardCharsets.UTF_8));
        return new Intent(Intent.ACTION_VIEW, Uri.parse(uri.toString())).setPackage(payment.paymentApp.packageName);
    }

    /** Tells the listener set at this moment how the payment ended: the UPI app's key=value&... response, or null for none. */
    void onAnswer(String response) {
        PaymentStatusListener listener = this.listener;
        if (listener == null)
            return;
        if (response == null) {
            listener.onTransactionCancelled();
            return;
        }
        Map<String, String> values = new HashMap<>();
        for (String pair : response.split("&")) {
            String[] keyValue = pair.split("=", 2);
            if (keyValue.length == 2)
                values.put(keyValue[0].toLowerCase(Locale.ROOT), keyValue[1]);
        }
        listener.onTransactionCompleted(new TransactionDetails(values.getOrDefault("status", "FAILURE"), values.get("txnid"),
                values.get("txnref"), values.get("responsecode"), values.get("approvalrefno")));
    }

    /** Describes a payment, checks it and makes its EasyUpiPayment. */
    public static final class Builder {
        private final Activity activity;
        private PaymentApp paymentApp = PaymentApp.ALL;
        private String payeeVpa, payeeName, payeeMerchantCode, transactionId, transactionRefId, description, amount;

        public Builder(Activity activity) {
            this.activity = activity;
        }

        /** The payment goes to whichever UPI app the phone offers. */
        public Builder with() {
            return with(PaymentApp.ALL);
        }

        /** The payment goes to that UPI app only. */
        public Builder with(PaymentApp paymentApp) {
            this.paymentApp = paymentApp;
            return this;
        }

        public Builder setPayeeVpa(String vpa) { payeeVpa = vpa; return this; }
        public Builder setPayeeName(String name) { payeeName = name; return this; }
        public Builder setPayeeMerchantCode(String merchantCode) { payeeMerchantCode = merchantCode; return this; }
        public Builder setTransactionId(String id) { transactionId = id; return this; }
        public Builder setTransactionRefId(String refId) { transactionRefId = refId; return this; }
        public Builder setDescription(String description) { this.description = description; return this; }
        public Builder setAmount(String amount) { this.amount = amount; return this; }

        public PaymentApp getPaymentApp() { return paymentApp; }
        public String getPayeeVpa() { return payeeVpa; }
        public String getPayeeName() { return payeeName; }
        public String getPayeeMerchantCode() { return payeeMerchantCode; }
        public String getTransactionId() { return transactionId; }
        public String getTransactionRefId() { return transactionRefId; }
        public String getDescription() { return description; }
        public String getAmount() { return amount; }

        /** @throws IllegalStateException naming what a UPI request lacks or has malformed */
        public EasyUpiPayment build() {
            if (payeeVpa == null || !payeeVpa.matches("[\\w.-]+@\\w+"))
                throw new IllegalStateException("Payee VPA must be of the form name@handle: '" + payeeVpa + "'");
            require(payeeName, "Payee name");
            require(transactionId, "Transaction id");
            require(transactionRefId, "Transaction ref id");
            require(description, "Description");
            if (amount == null || !amount.matches("\\d+(\\.\\d{1,2})?") || new BigDecimal(amount).signum() <= 0)
                throw new IllegalStateException("Amount must be a positive decimal such as 10.00: '" + amount + "'");
            if (paymentApp == null)
                throw new IllegalStateException("Payment app is missing");
            return new EasyUpiPayment(activity, new Payment(payeeVpa, payeeName, payeeMerchantCode, transactionId,
                    transactionRefId, description, amount, paymentApp));
        }

        private static void require(String value, String name) {
            if (value == null || value.trim().isEmpty())
                throw new IllegalStateException(name + " is missing");
        }
    }
}
