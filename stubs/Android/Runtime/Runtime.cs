// Stand-in for Mono.Android: Android.Runtime (JniHandleOwnership, GeneratedEnum attribute, AndroidEnvironment).
namespace Android.Runtime
{
    /// <summary>
    /// Only DoNotTransfer here; Xamarin's enum also has TransferLocalRef and TransferGlobalRef.
    /// </summary>
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public sealed class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        // The phone raises this when code run on the UI thread throws.
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        // Tells the handlers of an exception the UI thread did not catch; whether there were any, and whether one
        // handled it.
        internal static bool Raise(Exception exception, out bool handled)
        {
            handled = false;
            var handler = UnhandledExceptionRaiser;
            if (handler == null)
            {
                return false;
            }
            var args = new RaiseThrowableEventArgs(exception);
            handler(null, args);
            handled = args.Handled;
            return true;
        }
    }
}
