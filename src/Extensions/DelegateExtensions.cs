/*
 * Extension helpers for delegates and cancellation token sources. The main-thread helpers post
 * actions to the UI thread through Xamarin.Essentials, and Apply runs an action on a value and
 * then hands the value back for chaining. TryCancel and TryDispose stop or release a
 * CancellationTokenSource without letting exceptions escape: they log each failure, and send
 * unexpected ones to ExceptionManager. Both take the same static lock, so cancel and dispose calls
 * from different threads run one at a time, whatever source they target.
 */
using System;
using System.Threading;
using GenshinAssistant.Logger;
using GenshinAssistant.Singletons;

#nullable enable

namespace GenshinAssistant.Extensions
{
    internal static class DelegateExtensions
    {
        /// <summary>
        /// One lock object shared by every call, so all TryCancel and TryDispose calls in the
        /// process queue behind each other, even for unrelated sources.
        /// </summary>
        private static readonly object _locker = new object();

        /// <summary>
        /// BeginInvokeOnMainThread queues the action and returns at once, so the caller cannot
        /// assume the action has run when this returns.
        /// </summary>
        public static void InvokeOnMainThread(this Action action)
            => Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(action);

        /// <summary>
        /// The lambda captures arg at call time, and the action later receives that captured value
        /// on the main thread.
        /// </summary>
        public static void InvokeOnMainThread<T>(this Action<T> action, T arg)
            => Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() => action(arg));

        /// <summary>
        /// For reference types the action changes the object that is returned; for structs it gets
        /// a copy, so the returned value is the unmodified original.
        /// </summary>
        public static T Apply<T>(this T item, Action<T> action)
        {
            action(item);
            return item;
        }

        public static void TryCancel(this CancellationTokenSource source)
        {
            lock (_locker)
            {
                if (source == null)
                    return;

                try
                {
                    // Skips sources that are already cancelled or whose token cannot be cancelled;
                    // reading Token on a disposed source throws ObjectDisposedException, which
                    // lands in the first catch.
                    if (!source.IsCancellationRequested && source.Token.CanBeCanceled)
                    {
                        source?.Cancel();
                    }
                }
                catch (ObjectDisposedException)
                {
                    EventLogger.Log("DelegateExtensions", $"Tried to Cancel a Cancellation Token that was already Disposed).", ConsoleColor.White);
                }
                catch (Exception e)
                {
                    EventLogger.Log("DelegateExtensions", $"Threw Exception when trying to Cancel a Cancellation Token).", ConsoleColor.White);
                    // Any failure other than disposal is both logged and forwarded to the
                    // exception manager, but it is never rethrown.
                    Singleton<ExceptionManager>.Instance.HandleException("DelegateExtensions", nameof(TryCancel), e);
                }
            }
        }

        public static void TryDispose(this CancellationTokenSource source)
        {
            lock (_locker)
            {
                if (source == null)
                    return;

                try
                {
                    source.Dispose();
                    EventLogger.Log("DelegateExtensions", $"Cancellation token was Disposed ({source?.GetHashCode() ?? 0}).", ConsoleColor.White);
                }
                catch (ObjectDisposedException)
                {
                    EventLogger.Log("DelegateExtensions", $"Tried to Dispose a Cancellation Token that was already Disposed ({source?.GetHashCode() ?? 0}).", ConsoleColor.White);
                }
                catch (Exception e)
                {
                    EventLogger.Log("DelegateExtensions", $"Threw Exception when trying to Dispose a Cancellation Token ({source?.GetHashCode() ?? 0}).", ConsoleColor.White);
                    Singleton<ExceptionManager>.Instance.HandleException("DelegateExtensions", nameof(TryDispose), e);
                }
            }
        }
    }
}
