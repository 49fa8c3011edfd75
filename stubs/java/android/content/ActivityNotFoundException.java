// Stand-in for android.content.ActivityNotFoundException on the stand-in Android device.
package android.content;

public class ActivityNotFoundException extends RuntimeException {
    public ActivityNotFoundException(String message) {
        super(message);
    }
}
