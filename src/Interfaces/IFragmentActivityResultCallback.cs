/*
 * Lets a fragment receive an activity's result intent, result code and request code.
 */
using Android.App;
using Android.Content;

namespace GenshinAssistant.Interfaces
{
    internal interface IFragmentActivityResultCallback
    {
        bool OnActivityResult(Intent intent, Result resultCode, int requestCode);
    }
}
