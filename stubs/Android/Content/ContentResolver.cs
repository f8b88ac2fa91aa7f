// Stand-in for Mono.Android: Android.Content.ContentResolver; file Uris (as the phone hands out for created
// documents) open as files.
namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
        public Stream OpenOutputStream(Android.Net.Uri uri) => File.Create(uri.Path);
    }
}
