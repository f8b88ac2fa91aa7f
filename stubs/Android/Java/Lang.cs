// Stand-in for Mono.Android: Java.Lang (Object, Throwable, Runnable, Thread, JavaSystem, Math, Boolean, ICharSequence).
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public Object() { }
        public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

        public IntPtr Handle { get; }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Releases nothing here, unlike Mono.Android, where disposing frees the object's Java
        /// reference.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }

        public static implicit operator Object(string value) => value == null ? null : new String(value);

        public static implicit operator Object(bool value) => new Boolean(value);
    }

    public class Throwable : Exception
    {
        public Throwable(string message, Exception innerException) : base(message, innerException) { }

        public static Throwable FromException(Exception e) => new Throwable(e?.Message, e);
    }

    public interface IRunnable
    {
        void Run();
    }

    public class Runnable : Object, IRunnable
    {
        private readonly Action _action;

        public Runnable(Action action)
        {
            _action = action;
        }

        public void Run() => _action?.Invoke();
    }

    public class Thread : Object
    {
        public interface IUncaughtExceptionHandler
        {
            void UncaughtException(Thread t, Throwable e);
        }

        public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }
    }

    public static class JavaSystem
    {
        public static long CurrentTimeMillis() => DateTimeOffset.Now.ToUnixTimeMilliseconds();

        public static void Exit(int status) => StandIn.Phone.Exit(status);
    }

    /// <summary>
    /// Empty here, while Mono.Android's Java.Lang.Math carries the java.lang.Math functions.
    /// </summary>
    public static class Math
    {
    }

    public sealed class Boolean : Object
    {
        public Boolean(bool value)
        {
            Value = value;
        }

        public bool Value { get; }

        public override string ToString() => Value ? "true" : "false";
    }

    public interface ICharSequence
    {
        int Length() => ToString().Length;
    }

    public sealed class String : Object, ICharSequence
    {
        private readonly string _value;

        public String(string value)
        {
            _value = value ?? "";
        }

        public override string ToString() => _value;
    }
}
