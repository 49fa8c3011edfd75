package dev.soldalor.easyupipayment;

import android.app.Activity;
import dev.soldalor.easyupipayment.listener.PaymentStatusListener;
import dev.soldalor.easyupipayment.model.Payment;
import dev.soldalor.easyupipayment.model.PaymentApp;
import java.math.BigDecimal;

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

        public Builder setPayeeVpa(String vpa) {
            payeeVpa = vpa;
            return this;
        }

        public Builder setPayeeName(String name) {
            payeeName = name;
            return this;
        }

        public Builder setPayeeMerchantCode(String merchantCode) {
            payeeMerchantCode = merchantCode;
            return this;
        }

        public Builder setTransactionId(String id) {
            transactionId = id;
            return this;
        }

        public Builder setTransactionRefId(String refId) {
            transactionRefId = refId;
            return this;
        }

        public Builder setDescription(String description) {
            this.description = description;
            return this;
        }

        public Builder setAmount(String amount) {
            this.amount = amount;
            return this;
        }

        public PaymentApp getPaymentApp() {
            return paymentApp;
        }

        public String getPayeeVpa() {
            return payeeVpa;
        }

        public String getPayeeName() {
            return payeeName;
        }

        public String getPayeeMerchantCode() {
            return payeeMerchantCode;
        }

        public String getTransactionId() {
            return transactionId;
        }

        public String getTransactionRefId() {
            return transactionRefId;
        }

        public String getDescription() {
            return description;
        }

        public String getAmount() {
            return amount;
        }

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
