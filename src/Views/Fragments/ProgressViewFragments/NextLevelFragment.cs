/*
 * Shows what remains to reach a target level: required and total experience, the experience
 * materials needed, any wasted experience, and the Mora cost. CreateInstance stores every input
 * plus the entity in Arguments. OnCreate restores the entity and OnCreateView caches the card
 * container. OnViewCreated fills the experience block, then SetMaterials builds one card per
 * needed material and a final Mora card, getting amounts through a callback to
 * GetAmountRemainingWithWaste.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Wrappers;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.AppDomain.Interfaces;

namespace GenshinAssistant.Views.Fragments.ProgressViewFragments
{
    using AppDomain = GenshinAssistant.AppDomain.Models;

    internal class NextLevelFragment : BaseFragment
    {
        /// <summary>
        /// _entity is restored in OnCreate and read by SetMaterials; _containerRemaining is found
        /// in OnCreateView and receives the material cards.
        /// </summary>
        private IRarity _entity;
        private ViewGroup _containerRemaining;

        /// <summary>
        /// phase and maxPhase are stored as Level and Max and later bound the remaining-amount
        /// calculation.
        /// </summary>
        public static NextLevelFragment CreateInstance(string title, int required, int total, int icon, AppDomain.Abstract.GIEntity entity,
                                         int phase, int maxPhase, string material)
        {
            var arguments = new Bundle()
                .PutEntity(entity);

            arguments.PutInt("Required EXP", required);
            arguments.PutInt("Total EXP", total);
            arguments.PutInt("Icon", icon);
            arguments.PutString("Title", title);
            arguments.PutInt("Level", phase);
            arguments.PutInt("Max", maxPhase);
            arguments.PutString("Materials", material);

            return new NextLevelFragment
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
            var view = inflater.Inflate(Resource.Layout.progress_view_fragment_next_level, container, false);

            _containerRemaining = view.FindViewById<ViewGroup>(Resource.Id.container_remaining_required);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            SetEXP(view);

            var level = Arguments.GetInt("Level");
            var max = Arguments.GetInt("Max");
            var icon = Arguments.GetInt("Icon");


            // The title shows the level range built from the Level and Max arguments.
            view.FindViewById<View>(Resource.Id.include_level_title).SetProgressFragmentTitle("Remaining until target Level", level, max);

            var container = view.FindViewById<ViewGroup>(Resource.Id.container_remaining_1);

            container.FindViewById<ImageView>(Resource.Id.image_level_1).SetImageResized(icon);

            // Cards go into _containerRemaining, while container_remaining_1 acts as the
            // wasted-experience section that SetMaterials fills or hides. The callback gets level
            // from SetMaterials, which passes this same value, and captures max from here.
            SetMaterials(_containerRemaining, container, level, (requiredMaterials, level, material) =>
            {
                return requiredMaterials.GetAmountRemainingWithWaste(level, max, material);
            });
        }

        /// <summary>
        /// Fills the same experience block as EXPFragment, but the title goes into the
        /// progress_title include.
        /// </summary>
        private void SetEXP(View view)
        {
            view.FindViewById<View>(Resource.Id.progress_title).SetProgressFragmentTitle(Arguments.GetString("Title", "?"));
            view.FindViewById<TextView>(Resource.Id.textview_remaining_experience).ToFont();
            view.FindViewById<TextView>(Resource.Id.textview_total_experience).ToFont();

            var required = Arguments.GetInt("Required EXP");
            var total = Arguments.GetInt("Total EXP");

            view.FindViewById<TextView>(Resource.Id.textview_required_total).SetText(required.ToNumberString()).ToFont();
            view.FindViewById<TextView>(Resource.Id.textview_total_exp).SetText(total.ToNumberString()).ToFont();
            view.FindViewById<ImageView>(Resource.Id.image_xp_1).SetImageResized(Arguments.GetInt("Icon"));
            view.FindViewById<ImageView>(Resource.Id.image_xp_2).SetImageResized(Arguments.GetInt("Icon"));
        }

        private void SetMaterials(ViewGroup container, ViewGroup containerWastedExp, int level,
            System.Func<RequiredEnhancementMaterials, int, AppDomain.Abstract.Material, RequiredExperienceItems> getAmount)
        {
            // If the entity has no enhancement materials, no cards are added, not even Mora, and
            // the waste section stays as inflated.
            var requiredMaterials = RequiredMaterials.GetRequiredEnhancementMaterials(Database, _entity);

            if (requiredMaterials == null)
                return;

            var requiredExperienceItems = new RequiredExperienceItems();
            var resourceMaterialTotalCost = new Dictionary<int, int>();

            // Each material is queried on its own; a material needing zero is skipped and adds
            // nothing to the Mora total.
            for (var i = 0; i < requiredMaterials.Materials.Count; i++)
            {
                var material = requiredMaterials.Materials[i];
                requiredExperienceItems = getAmount(requiredMaterials, level, material);

                if (requiredExperienceItems.Needed == 0)
                    continue;

                // A material's points are its rarity's EXP value times the count needed. Keys are
                // rarities, so two needed materials of the same rarity would make Add throw.
                resourceMaterialTotalCost.Add(material.Rarity, requiredMaterials.EXPBasedOnRarity(material.Rarity) * requiredExperienceItems.Needed);

                var amount = InventorySystem.GetAmount(material);

                var view = EntityCardView
                    .Create(LayoutInflater, container, material, (x) =>
                    {
                        x.As<AppDomain.Abstract.Material>()
                            .LaunchView(Activity);
                    })
                    .SetRarityStars(material.Rarity)
                    .SetLabel($"{requiredExperienceItems.Needed:N0}")
                    .SetDescriptionVisibility(false);

                container.AddView(view);
            }

            // Wasted is read from the value left by the last callback call, because
            // requiredExperienceItems is reassigned on each pass; with no materials it is the
            // empty initial value.
            if (requiredExperienceItems.Wasted != 0)
            {
                containerWastedExp.FindViewById<TextView>(Resource.Id.textview_waste_label).ToFont();
                containerWastedExp.FindViewById<TextView>(Resource.Id.textview_waste_amount).SetText(requiredExperienceItems.Wasted.ToNumberString()).ToFont();
            }
            else
                containerWastedExp.SetVisible(false, ViewStates.Gone);

            // The Mora label divides the summed points by PointsPerMora; for example 20000 points
            // at 5 points per Mora shows 4000.
            var geoMora = new AppDomain.Currency.Mora();
            var moraView = EntityCardView
                .Create(LayoutInflater, container, geoMora, (x) =>
                {
                    x.As<AppDomain.Abstract.Material>()
                       .LaunchView(Activity);
                })
                .SetLabel((resourceMaterialTotalCost.Sum(x => x.Value) / requiredMaterials.PointsPerMora()).ToNumberString())
                .SetRarityStars(geoMora.Rarity)
                .SetDescriptionVisibility(false);

            container.AddView(moraView);
        }
    }
}
