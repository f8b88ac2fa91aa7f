/*
 * Shows a weapon's current refinement description and, unless the current rank equals the target
 * rank, the description for the next rank. CreateInstance packs the weapon, the current rank and
 * the target rank into Arguments. OnCreate reads the weapon's description list, and OnViewCreated
 * picks the texts by rank.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Fragments.Abstract;
using System.Collections.Generic;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Views.Fragments.ProgressViewFragments
{
    internal class NextRefinementFragment : BaseFragment
    {
        private Weapon _weapon;
        private List<string> _refinements;

        public static NextRefinementFragment CreateInstance(Weapon weapon, int rank, int max) => new NextRefinementFragment
        {
            Arguments = new Bundle()
                .PutWeapon(weapon)
        }.Apply(x =>
        {
            // The ranks sit in Arguments next to the weapon, and OnViewCreated reads them back
            // from there.
            x.Arguments.PutInt("Level", rank);
            x.Arguments.PutInt("Max", max);
        });

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _weapon = Arguments.GetWeapon();
            _refinements = _weapon.RefinementDescriptions;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            => inflater.Inflate(Resource.Layout.fragment_progressview_nextrefinement, container, false);

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // The defaults of 0 apply only when a key is absent; CreateInstance writes both keys.
            var currentLevel = Arguments.GetInt("Level", 0);
            var maxRank = Arguments.GetInt("Max", 0);

            // Descriptions are indexed from zero, so rank r uses index r - 1 and the next rank
            // uses index r. For rank 2 of target 5, the title reads 2 to 3 and the texts come from
            // indexes 1 and 2. When TryGetValue finds no entry, "?" is shown.
            if (currentLevel != maxRank) //Definetly has a next refinement rank
            {
                view.SetProgressFragmentTitle("Next Refinement Rank to unlock", currentLevel, currentLevel + 1);

                if (_refinements.TryGetValue(currentLevel - 1, out var description))
                    view.FindViewById<TextView>(Resource.Id.textview_skill)
                        .SetHtmlText(description).ToFont();
                else view.FindViewById<TextView>(Resource.Id.textview_skill)
                    .SetText("?").ToFont();

                if (_refinements.TryGetValue(currentLevel, out var nextDescription))
                    view.FindViewById<TextView>(Resource.Id.textview_skillnext)
                        .SetHtmlText(nextDescription).ToFont();
                else view.FindViewById<TextView>(Resource.Id.textview_skillnext)
                    .SetText("?").ToFont();

            }
            else
            {
                // Here the current rank equals the target. The title tells a target at
                // GIDatabase.REFINEMENT_LEVEL_MAX apart from a lower target, and the next-rank
                // text and the view with id Resource.Id.view are hidden.
                if (maxRank == GIDatabase.REFINEMENT_LEVEL_MAX) // has reached max refinement rank
                    view.SetProgressFragmentTitle("Max Refinement Rank", 0, 0);
                else // has reached target rank but still below max
                    view.SetProgressFragmentTitle("Target Refinement Rank", 0, 0);

                if (_refinements.TryGetValue(currentLevel - 1, out var description))
                    view.FindViewById<TextView>(Resource.Id.textview_skill)
                        .SetHtmlText(description).ToFont();
                else view.FindViewById<TextView>(Resource.Id.textview_skill)
                    .SetText("?").ToFont();

                view.FindViewById<TextView>(Resource.Id.textview_skillnext).SetVisible(false);
                view.FindViewById<View>(Resource.Id.view).SetVisible(false);
            }
        }
    }
}
