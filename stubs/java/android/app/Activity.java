// Stand-in for android.app.Activity on the stand-in Android device: it starts activities at once, on the caller's thread.
package android.app;

import android.content.ActivityNotFoundException;
import android.content.Intent;
import android.os.Bundle;
import device.UpiApp;

public class Activity {
    public static final int RESULT_CANCELED = 0, RESULT_OK = -1;
    private Intent intent;

    public Intent getIntent() {
        return intent;
    }

    protected void onCreate(Bundle savedInstanceState) {
    }

    protected void onActivityResult(int requestCode, int resultCode, Intent data) {
    }

    /** The device shows nothing, so a finished Activity has nothing to close. */
    public void finish() {
    }

    /** Creates the Activity class that an explicit Intent names, handing it the Intent. */
    public void startActivity(Intent intent) {
        Activity activity;
        try {
            activity = intent.getComponentClass().asSubclass(Activity.class).getConstructor().newInstance();
        } catch (ReflectiveOperationException e) {
            throw new ActivityNotFoundException(e.toString());
        }
        activity.intent = intent;
        activity.onCreate(null);
    }

    /** Hands an implicit Intent to the installed app that takes it, whose answer comes back to onActivityResult. */
    public void startActivityForResult(Intent intent, int requestCode) {
        String target = intent.getPackage();
        if (!"upi".equals(intent.getData().getScheme()) || target != null && !target.equals(UpiApp.PACKAGE))
            throw new ActivityNotFoundException("No Activity found to handle " + intent.getData() + (target == null ? "" : " in " + target));
        Intent answer = UpiApp.answer(intent.getData());
        onActivityResult(requestCode, answer == null ? RESULT_CANCELED : RESULT_OK, answer);
    }
}
