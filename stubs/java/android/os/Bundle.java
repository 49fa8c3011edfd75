// Stand-in for android.os.Bundle on the stand-in Android device: an Activity is never restored there.
package android.os;

public final class Bundle {
}
