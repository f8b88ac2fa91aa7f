// Stand-in for AndroidX.AsyncLayoutInflater: AndroidX.AsyncLayoutInflater.View.AsyncLayoutInflater; the layout is
// inflated and handed to the callback on the UI thread's next turn.
using Android.Content;
using Android.Views;

namespace AndroidX.AsyncLayoutInflater.View
{
    public sealed class AsyncLayoutInflater : Java.Lang.Object
    {
        private readonly LayoutInflater _inflater;

        public AsyncLayoutInflater(Context context)
        {
            _inflater = LayoutInflater.From(context);
        }

        public void Inflate(int resid, ViewGroup parent, IOnInflateFinishedListener callback)
        {
            StandIn.Phone.Post(() => callback.OnInflateFinished(_inflater.Inflate(resid, parent, false), resid, parent));
        }

        public interface IOnInflateFinishedListener
        {
            void OnInflateFinished(Android.Views.View view, int resid, ViewGroup parent);
        }
    }
}
