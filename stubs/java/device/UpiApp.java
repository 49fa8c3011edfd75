// Stand-in: the one UPI app installed on the stand-in Android device, a payment service that answers
// every request unpaid unless a test's own call has set its next answer.
package device;

import android.content.Intent;
import android.net.Uri;

public final class UpiApp {
    /** The package it is installed under: PaymentApp.BHIM_UPI's. */
    public static final String PACKAGE = "in.org.npci.upiapp";
    private static String next = "FAILURE";
    private static int transactions;

    /** For a test: the next request is paid. */
    public static synchronized void payNext() {
        next = "SUCCESS";
    }

    /** For a test: the user backs out of the next request, and the app gives no answer. */
    public static synchronized void backOutNext() {
        next = null;
    }

    /** Its answer to a upi://pay request, as its Activity returns it: the response extra, or null when backed out. */
    public static synchronized Intent answer(Uri request) {
        String status = next;
        next = "FAILURE";
        if (status == null)
            return null;
        String id = "UPI" + ++transactions;
        boolean paid = status.equals("SUCCESS");
        return new Intent().putExtra("response", "txnId=" + id + "&responseCode=" + (paid ? "00" : "ZD") + "&Status=" + status
                + "&txnRef=" + request.getQueryParameter("tr") + (paid ? "&ApprovalRefNo=AR" + id : ""));
    }
}
