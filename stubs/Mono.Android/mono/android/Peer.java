// Stand-in for the Java side of the .NET for Android runtime's managed peers (see ../../Android.Runtime.cs).
package mono.android;

import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;
import java.util.ArrayList;
import java.util.List;

/** Hands Java's calls on the bound interfaces that a managed object implements to that object. */
public final class Peer implements InvocationHandler {
    private final long id;

    private Peer(long id) {
        this.id = id;
    }

    /** A proxy for the managed object that id holds, implementing the interfaces named (JNI names, comma-separated). */
    public static Object create(long id, String interfaces) throws ClassNotFoundException {
        ClassLoader loader = ClassLoader.getSystemClassLoader();
        List<Class<?>> types = new ArrayList<>();
        for (String name : interfaces.split(","))
            if (!name.isEmpty())
                types.add(Class.forName(name.replace('/', '.'), false, loader));
        return Proxy.newProxyInstance(loader, types.toArray(new Class<?>[0]), new Peer(id));
    }

    @Override
    public Object invoke(Object proxy, Method method, Object[] args) throws Throwable {
        if (method.getDeclaringClass() == Object.class)
            return method.invoke(this, args);
        invoke(id, method.getName(), args);
        return null;
    }

    private static native void invoke(long id, String method, Object[] args);
}
