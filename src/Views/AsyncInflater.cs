/*
 * Wraps the callback-based AsyncLayoutInflater in a Task so callers can await a layout inflated
 * off the UI thread. InflateAsync creates a TaskCompletionSource, hands it to a private listener
 * and returns its task; the listener completes that task when inflation finishes.
 */
namespace GenshinAssistant.Views;

using Android.Content;
using Android.Views;
using AndroidX.AsyncLayoutInflater.View;
using System.Threading.Tasks;

internal class AsyncInflater
{
    private AsyncLayoutInflater _inflater;

    public AsyncInflater(Context context)
    {
        _inflater = new AsyncLayoutInflater(context);
    }

    public Task<T> InflateAsync<T>(int layout, ViewGroup container)
        where T : View
    {
        var taskCompletionSource = new TaskCompletionSource<T>();

        // A synchronous throw from Inflate faults the returned task instead of escaping to the
        // caller.
        try
        {
            _inflater.Inflate(layout, container, new AsyncLayoutInflaterOnInflateFinishedListener<T>(taskCompletionSource));
        }
        catch (Exception e)
        {
            taskCompletionSource.SetException(e);
        }

        return taskCompletionSource.Task;
    }

    private class AsyncLayoutInflaterOnInflateFinishedListener<T> : Java.Lang.Object, AsyncLayoutInflater.IOnInflateFinishedListener
        where T : View
    {
        private readonly TaskCompletionSource<T> _taskCompletionSource;

        public AsyncLayoutInflaterOnInflateFinishedListener(TaskCompletionSource<T> taskCompletionSource)
        {
            _taskCompletionSource = taskCompletionSource;
        }

        public void OnInflateFinished(View view, int resid, ViewGroup parent)
        {
            if (view is null)
            {
                _taskCompletionSource.SetException(new NullReferenceException("view was null."));
            }

            // The view is converted with as, so a root that isn't a T completes the task with null
            // rather than throwing.
            _taskCompletionSource.SetResult(view as T);
        }

    }
}
