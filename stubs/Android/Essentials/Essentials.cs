// Stand-in for Xamarin.Essentials: FileSystem (the app's data folder, settable), MainThread (the phone's UI thread),
// Platform, TextToSpeech.
using StandIn;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        private static string _appDataDirectory;

        public static string AppDataDirectory
        {
            get
            {
                // Defaults to a folder under the system temp path, created on every read, unlike
                // Xamarin.Essentials, which gives the app's private files folder.
                var folder = _appDataDirectory ??= Path.Combine(Path.GetTempPath(), Manifest.PackageName);
                Directory.CreateDirectory(folder);
                return folder;
            }
            set => _appDataDirectory = value;
        }
    }

    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action)
        {
            if (Phone.IsUiThread)
            {
                action();
            }
            else
            {
                Phone.Post(action);
            }
        }

        public static Task InvokeOnMainThreadAsync(Action action)
        {
            if (Phone.IsUiThread)
            {
                action();
                return Task.CompletedTask;
            }
            var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            Phone.Post(() =>
            {
                try
                {
                    action();
                    done.SetResult(true);
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            });
            return done.Task;
        }
    }

    public static class Platform
    {
        /// <summary>
        /// Does nothing here, whereas Xamarin.Essentials keeps the activity for its later calls.
        /// </summary>
        public static void Init(Android.App.Activity activity, Android.OS.Bundle bundle) { }
    }

    public static class TextToSpeech
    {
        // The phone has no voice: what would be spoken is shown as a line.
        public static Task SpeakAsync(string text, CancellationToken cancelToken = default)
        {
            Phone.Show("speech", text);
            return Task.CompletedTask;
        }
    }
}
