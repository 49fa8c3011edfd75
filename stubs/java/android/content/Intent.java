// Stand-in for android.content.Intent on the stand-in Android device.
package android.content;

import android.app.Activity;
import android.net.Uri;
import java.util.HashMap;
import java.util.Map;

public class Intent {
    public static final String ACTION_VIEW = "android.intent.action.VIEW";
    private final Map<String, String> extras = new HashMap<>();
    private Class<?> component;
    private Uri data;
    private String packageName;

    public Intent() {
    }

    public Intent(Activity packageContext, Class<?> cls) {
        component = cls;
    }

    public Intent(String action, Uri uri) {
        data = uri;
    }

    /** The Activity class that an explicit Intent names. */
    public Class<?> getComponentClass() {
        return component;
    }

    public Uri getData() {
        return data;
    }

    public String getPackage() {
        return packageName;
    }

    public Intent setPackage(String packageName) {
        this.packageName = packageName;
        return this;
    }

    public Intent putExtra(String name, String value) {
        extras.put(name, value);
        return this;
    }

    public String getStringExtra(String name) {
        return extras.get(name);
    }
}
