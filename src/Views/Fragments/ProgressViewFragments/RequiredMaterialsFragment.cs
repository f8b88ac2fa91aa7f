/*
 * Lists what is still needed to take a character or weapon from a current phase or level to a
 * target, one card per material plus a mora card, and hosts a commit button. CreateInstance stores
 * the entity, the two levels, a material key and a constellation flag in Arguments. OnViewCreated
 * titles the section and builds cards from the RequiredMaterials chosen by that key. The button
 * hands Arguments back through the fragment manager as a fragment result.
 */
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Talents;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Wrappers;
using Google.Android.Material.FloatingActionButton;

namespace GenshinAssistant.Views.Fragments.ProgressViewFragments
{
    internal class RequiredMaterialsFragment : BaseFragment, View.IOnClickListener
    {
        /// <summary>
        /// Held as IRarity; GetTalentMaterials narrows it to Character, and GetAscensionMaterials
        /// passes it on as is.
        /// </summary>
        private IRarity _entity;

        private ViewGroup _containerRemaining;
        private ExtendedFloatingActionButton _buttonAscend;

        private int _level;
        private int _max;

        /// <summary>
        /// material is a key: "Ascension Materials" and "Talent 1" to "Talent 3" select data in
        /// GetRequiredMaterials, and any other value builds no cards.
        /// </summary>
        public static RequiredMaterialsFragment CreateInstance(GIEntity entity, int phase, int maxPhase, string material, bool constellationAffect = false) => new RequiredMaterialsFragment
        {
            Arguments = new Bundle()
                .PutEntity(entity)
        }.Apply(x =>
        {
            x.Arguments.PutInt("Level", phase);
            x.Arguments.PutInt("Max", maxPhase);
            x.Arguments.PutString("Materials", material);
            x.Arguments.PutBoolean("Constellation", constellationAffect);
        });

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _entity = Arguments.GetEntity();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_requiredmaterials, container, false);

            _containerRemaining = view.FindViewById<ViewGroup>(Resource.Id.container_remaining);

            _buttonAscend = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_ascend);
            // The ascend icon is resized to the small bitmap dimension in both directions and
            // given a static tint.
            _buttonAscend.SetBitmapResized(Resource.Drawable.icons8_process_96, App.GetDimension(Resource.Dimension.bitmap_size_small), App.GetDimension(Resource.Dimension.bitmap_size_small)).SetIconTintResource(Resource.Color.bitmap_tint_static);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _level = Arguments.GetInt("Level");
            _max = Arguments.GetInt("Max");

            int levelBefore, maxBefore;
            // The constellation flag shifts only the levels shown in the title, by 3; the material
            // amounts below still use the unshifted values. Level 7 with target 9 is titled 10 to
            // 12 but computed from 7 and 9.
            if (Arguments.GetBoolean("Constellation", false))
            {
                levelBefore = _level + 3;
                maxBefore = _max + 3;
            }
            else
            {
                levelBefore = _level;
                maxBefore = _max;
            }

            // The title wording depends only on whether the key is "Ascension Materials"; every
            // talent key and any unknown key reads as Level.
            if (Arguments.GetString("Materials") == "Ascension Materials")
                view.FindViewById<View>(Resource.Id.container_remainingtitle).SetProgressFragmentTitle("Remaining until target Phase", levelBefore, maxBefore);
            else view.FindViewById<View>(Resource.Id.container_remainingtitle).SetProgressFragmentTitle("Remaining until target Level", levelBefore, maxBefore);

            CreateRemainingMaterialsView(_level, _max);

            RegisterEvents();
        }

        private void RegisterEvents()
        {
            _buttonAscend.SetOnClickListener(this);
        }

        private void UnregisterEvents()
        {
            _buttonAscend.SetOnClickListener(null);
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();

            switch (view.Id)
            {
                case Resource.Id.button_ascend:
                    // Passes this fragment's own Arguments as the result, so the "Commit
                    // Materials" receiver gets the same entity, levels, key and flag this fragment
                    // was created with.
                    SupportFragmentManager.SetFragmentResult("Commit Materials", Arguments);
                    break;
            }
        }

        private void CreateRemainingMaterialsView(int level, int max)
        {
            var requiredMaterials = GetRequiredMaterials();

            if (requiredMaterials == null)
                return;

            // Materials with nothing left to gather are skipped. Each other card shows the
            // inventory amount against the remaining amount, and tapping it opens that material's
            // view.
            for (var i = 0; i < requiredMaterials.Materials.Count; i++)
            {
                var material = requiredMaterials.Materials[i];

                var amountRequired = requiredMaterials.GetAmountRemaining(level, max, material);

                if (amountRequired == 0)
                    continue;

                var amountInInventory = InventorySystem.GetAmount(material);

                var card = EntityCardView.Create(LayoutInflater, _containerRemaining, material, x => x.As<Material>().LaunchView(Activity))
                    .SetRarityStars(material.Rarity)
                    .SetAmountAndRequired(amountInInventory, amountRequired)
                    .SetDescriptionVisibility(false);

                _containerRemaining.AddView(card);
            }

            // Mora uses a fresh Mora entity for both the calculation and the card. A zero
            // remaining amount adds no card; otherwise the label shows only the formatted amount,
            // with no inventory comparison.
            var mora = new Mora();
            var moraRequired = requiredMaterials.GetMoraRemaining(level, max, mora);

            if (moraRequired == 0)
                return;

            var cardMora = EntityCardView.Create(LayoutInflater, _containerRemaining, mora, x => x.As<Material>().LaunchView(Activity))
                    .SetRarityStars(mora.Rarity)
                    .SetLabel(moraRequired.ToNumberString())
                    .SetDescriptionVisibility(false);

            _containerRemaining.AddView(cardMora);
        }

        private RequiredMaterials GetRequiredMaterials()
        {
            return Arguments.GetString("Materials") switch
            {
                "Ascension Materials" => GetAscensionMaterials(),
                "Talent 1" => GetTalentMaterials(1),
                "Talent 2" => GetTalentMaterials(2),
                "Talent 3" => GetTalentMaterials(3),
                _ => null,
            };
        }

        private RequiredMaterials GetAscensionMaterials()
        {
            return RequiredMaterials.GetRequiredAscensionMaterials(Database, _entity);
        }

        private RequiredMaterials GetTalentMaterials(int talent)
        {
            // Only a Character is handled; for any other entity this returns null, and
            // CreateRemainingMaterialsView then adds no cards.
            if (_entity is Character character)
            {
                // Talents 1, 2 and 3 map to normal attack, elemental skill and elemental burst;
                // any other number falls back to a new Talent().
                var currentTalent = talent switch
                {
                    1 => character.GetTalent<NormalAttack>(),
                    2 => character.GetTalent<ElementalSkill>(),
                    3 => character.GetTalent<ElementalBurst>(),
                    _ => new Talent()
                };

                return RequiredMaterials.GetRequiredTalentMaterials(Database, character, currentTalent);
            }
            else return null;
        }

        public override void OnDestroyView()
        {
            // Detaches the ascend button's click listener before the base view teardown.
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
