package dev.soldalor.easyupipayment.model;

/** How a payment ended, as the UPI app answered. */
public final class TransactionDetails {
    private final String status, transactionId, transactionRefId, responseCode, approvalReferenceNo;

    public TransactionDetails(String status, String transactionId, String transactionRefId, String responseCode, String approvalReferenceNo) {
        this.status = status;
        this.transactionId = transactionId;
        this.transactionRefId = transactionRefId;
        this.responseCode = responseCode;
        this.approvalReferenceNo = approvalReferenceNo;
    }

    public String getStatus() { return status; }
    public String getTransactionId() { return transactionId; }
    public String getTransactionRefId() { return transactionRefId; }
    public String getResponseCode() { return responseCode; }
    public String getApprovalReferenceNo() { return approvalReferenceNo; }
}
