package dev.soldalor.easyupipayment.model;

/** The UPI app that a payment goes to: ALL for whichever the phone offers, else one app, by its Android package. */
public enum PaymentApp {
    ALL(null),
    BHIM_UPI("in.org.npci.upiapp"),
    GOOGLE_PAY("com.google.android.apps.nbu.paisa.user"),
    PHONE_PE("com.phonepe.app");

    public final String packageName;

    PaymentApp(String packageName) {
        this.packageName = packageName;
    }
}
