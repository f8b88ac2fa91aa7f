/*
 * Shows a progress panel with a title and two experience figures, required and total, each next to
 * the same icon. CreateInstance packs the four values into the fragment's Arguments bundle, and
 * OnViewCreated reads them back under the same key strings, so the keys in both methods must stay
 * identical.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.AppDomain.Interfaces;

namespace GenshinAssistant.Views.Fragments.ProgressViewFragments
{
    internal class EXPFragment : BaseFragment
    {
        private IRarity _entity;

        /// <summary>
        /// Values go into Arguments rather than fields so they survive the fragment being recreated
        /// by the system; icon is the int resource later passed to SetImageResized.
        /// </summary>
        public static EXPFragment CreateInstance(string title, int required, int total, int icon)
        {
            var arguments = new Bundle();
            arguments.PutInt("Required EXP", required);
            arguments.PutInt("Total EXP", total);
            arguments.PutInt("Icon", icon);
            arguments.PutString("Title", title);

            return new EXPFragment
            {
                Arguments = arguments
            };
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _entity = Arguments.GetEntity();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.progress_view_fragment_exp, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // A missing title shows as "?" rather than null.
            view.SetProgressFragmentTitle(Arguments.GetString("Title", "?"));
            view.FindViewById<TextView>(Resource.Id.textview_remaining_experience).ToFont();
            view.FindViewById<TextView>(Resource.Id.textview_total_experience).ToFont();

            // Keys absent from the bundle read as 0 through GetInt.
            var required = Arguments.GetInt("Required EXP");
            var total = Arguments.GetInt("Total EXP");

            view.FindViewById<TextView>(Resource.Id.textview_required_total).SetText(required.ToNumberString()).ToFont();
            view.FindViewById<TextView>(Resource.Id.textview_total_exp).SetText(total.ToNumberString()).ToFont();
            // Both icons use the same Icon argument.
            view.FindViewById<ImageView>(Resource.Id.image_xp_1).SetImageResized(Arguments.GetInt("Icon"));
            view.FindViewById<ImageView>(Resource.Id.image_xp_2).SetImageResized(Arguments.GetInt("Icon"));
        }

    }
}
