package dev.soldalor.easyupipayment.listener;

import dev.soldalor.easyupipayment.model.TransactionDetails;

/** Hears how a payment ended: with the UPI app's answer, or cancelled when it gave none. */
public interface PaymentStatusListener {
    void onTransactionCompleted(TransactionDetails transactionDetails);

    void onTransactionCancelled();
}
