// Stand-in for Mono.Android: Java.Interop (JavaObjectExtensions.JavaCast).
namespace Java.Interop
{
    public static class JavaObjectExtensions
    {
        public static T JavaCast<T>(this Java.Lang.Object instance) where T : class => instance as T;
    }
}
