/*
 * Shows one constellation of a character: its icon, type, name and description lines.
 * CreateInstance stores the character and the constellation index in Arguments. OnCreate restores
 * the character, and OnViewCreated looks the constellation up by that index to fill the layout.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Fragments.Abstract;

namespace GenshinAssistant.Views.Fragments.ProgressViewFragments
{
    internal class NextConstellationFragment : BaseFragment
    {
        private Character _character;

        public static NextConstellationFragment CreateInstance(Character character, int constellation)
        {
            var arguments = new Bundle()
                .PutCharacter(character);

            arguments.PutInt("Level", constellation);

            return new NextConstellationFragment
            {
                Arguments = arguments
            };
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _character = Arguments.GetCharacter();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.progress_view_fragment_next_constellation, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Level holds the index given to CreateInstance and is used directly as an index into
            // the constellation collection, so it must be in range.
            var constellation = Arguments.GetInt("Level");

            // A character without constellation data leaves the whole layout unfilled, title
            // included.
            if (!_character.TryGetConstellations(out var constellations))
                return;

            view.SetProgressFragmentTitle("Next Constellation to unlock");

            var current = constellations[constellation];

            view.FindViewById<ImageView>(Resource.Id.image_constellation).SetImageResized(current.Icon);
            view.FindViewById<TextView>(Resource.Id.textview_constellation_level).SetText(current.Type).ToFont();
            view.FindViewById<TextView>(Resource.Id.textview_constellation_name).SetText(current.Name).ToFont();

            var constellationContainer = view.FindViewById<ViewGroup>(Resource.Id.constellation_container);

            // Each description formats itself into the container, so lines appear in collection
            // order.
            foreach (var description in current.Descriptions)
                description.FormatText(constellationContainer);
        }
    }
}
