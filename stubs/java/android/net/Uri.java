// Stand-in for android.net.Uri on the stand-in Android device.
package android.net;

import java.net.URLDecoder;
import java.nio.charset.StandardCharsets;

public final class Uri {
    private final String text;

    private Uri(String text) {
        this.text = text;
    }

    public static Uri parse(String uriString) {
        return new Uri(uriString);
    }

    public String getScheme() {
        int colon = text.indexOf(':');
        return colon < 0 ? null : text.substring(0, colon);
    }

    /** The decoded value of the first query parameter of that name, or null. */
    public String getQueryParameter(String key) {
        int query = text.indexOf('?');
        if (query >= 0)
            for (String pair : text.substring(query + 1).split("&")) {
                String[] keyValue = pair.split("=", 2);
                if (URLDecoder.decode(keyValue[0], StandardCharsets.UTF_8).equals(key))
                    return keyValue.length < 2 ? "" : URLDecoder.decode(keyValue[1], StandardCharsets.UTF_8);
            }
        return null;
    }

    @Override
    public String toString() {
        return text;
    }
}
