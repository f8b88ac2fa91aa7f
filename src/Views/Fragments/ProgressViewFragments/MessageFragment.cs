/*
 * Displays one line of text, taken from the Title argument that CreateInstance stores.
 */
using Android.OS;
using Android.Views;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Extensions;

namespace GenshinAssistant.Views.Fragments.ProgressViewFragments
{
    internal class MessageFragment : BaseFragment
    {
        public static MessageFragment CreateInstance(string title)
        {
            var arguments = new Bundle();
            arguments.PutString("Title", title);

            return new MessageFragment
            {
                Arguments = arguments
            };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.progress_view_fragment_message, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // When Title is absent or null, the maximum-level message is shown instead.
            var message = Arguments.GetString("Title", "You have reached the maximum level.");

            view.FindViewById<Android.Widget.TextView>(Resource.Id.textview_message).SetText(message).ToFont();
        }
    }
}
