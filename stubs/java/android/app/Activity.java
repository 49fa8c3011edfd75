// Stand-in for android.app.Activity on the stand-in Android device.
package android.app;

public class Activity {
}
