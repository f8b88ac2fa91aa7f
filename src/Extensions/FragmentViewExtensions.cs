/*
 * Fills a progress item's title and from/to counts inside a view, applying ToFont to every text it
 * sets.
 */
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Interfaces;

namespace GenshinAssistant.Extensions
{
    static class FragmentViewExtensions
    {
        public static void SetProgressFragmentTitle(this View view, string title, int from = 0, int to = 0)
        {
            view.FindViewById<TextView>(Resource.Id.progress_item_title).SetText(title).ToFont();

            // Equal values, including the default 0 and 0, hide the separator and leave both count
            // fields untouched, so their layout text stays as it was.
            if (from != to)
            {
                view.FindViewById<TextView>(Resource.Id.progress_item_count_from).SetText($"{from}").ToFont();

                view.FindViewById<TextView>(Resource.Id.progress_item_count_to).SetText($"{to}").ToFont();
            }
            else
            {
                view.FindViewById<View>(Resource.Id.progress_item_progress_separator).SetVisible(false);
            }
        }
    }
}
