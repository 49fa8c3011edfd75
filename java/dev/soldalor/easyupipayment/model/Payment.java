package dev.soldalor.easyupipayment.model;

/** A payment to request from a UPI app; payeeMerchantCode may be null. */
public final class Payment {
    public final String payeeVpa, payeeName, payeeMerchantCode, transactionId, transactionRefId, description, amount;
    public final PaymentApp paymentApp;

    public Payment(String payeeVpa, String payeeName, String payeeMerchantCode, String transactionId,
                   String transactionRefId, String description, String amount, PaymentApp paymentApp) {
        this.payeeVpa = payeeVpa;
        this.payeeName = payeeName;
        this.payeeMerchantCode = payeeMerchantCode;
        this.transactionId = transactionId;
        this.transactionRefId = transactionRefId;
        this.description = description;
        this.amount = amount;
        this.paymentApp = paymentApp;
    }
}
