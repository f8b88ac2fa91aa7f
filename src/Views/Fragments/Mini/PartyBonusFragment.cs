/*
 * Builds a summary of what the current party shares: elemental resonance cards and each member's
 * "Utility" talent. OnCreate takes the member list from PartyManager.Items. OnViewCreated finds
 * the three section containers and fills the resonance section and then the bonus sections. It
 * then shows the content container that OnCreateView hid. Both builders read the same _characters
 * list and add inflated views straight into the containers. The resonance section appears only for
 * a party of exactly four, and each bonus section only when it received a talent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Elemental;
using GenshinAssistant.Extensions;
using GenshinAssistant.Format;
using GenshinAssistant.Views.Dialogs.Other;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Wrappers;

namespace GenshinAssistant.Views.Fragments.Mini
{
    internal class PartyBonusFragment : BaseFragment
    {
        /// <summary>
        /// Filled once in OnCreate and read by both section builders.
        /// </summary>
        private List<AppDomain.Models.Entities.Character> _characters;

        private ViewGroup _containerResonance;
        private ViewGroup _containerBonuses;
        private ViewGroup _containerPassives;

        #region Lifecycle

        public static PartyBonusFragment CreateInstance()
        {
            return new PartyBonusFragment();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _characters = PartyManager.Items;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_mini_partybonus, container, false);
            
            SetContentView(view, Resource.Id.group_content);
            // Kept hidden until OnViewCreated has filled every section.
            HideContentContainer(false);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _containerResonance = view.FindViewById<ViewGroup>(Resource.Id.container_resonance);
            _containerBonuses = view.FindViewById<ViewGroup>(Resource.Id.container_bonuses);
            _containerPassives = view.FindViewById<ViewGroup>(Resource.Id.container_passives);

            // Both builders need the three container fields found just above; calling them before
            // those lookups would use null containers.
            SetResonance();
            SetBonuses();

            ShowContentContainer(true, 500);
        }
        #endregion

        #region Elemental Resonances

        private void SetResonance()
        {
            // With any count other than four, the section is hidden and nothing is inflated.
            var containerVisible = _characters.Count == 4;
            _containerResonance.SetVisible(containerVisible);

            if (!containerVisible)
            {
                return;
            }

            // Keeps only elements held by two or more members. For example, Pyro, Pyro, Hydro,
            // Hydro gives two groups and two cards, Pyro, Pyro, Pyro, Cryo gives one group, and
            // four different elements give none.
            var list = _characters.GroupBy(x => x.Element)
                .Where(x => x.Count() > 1)
                .Select(x => x)
                .ToList();
            if (list.Count > 0)
            {
                foreach (var elementGroup in list)
                {
                    var element = elementGroup.Key;
                    var resonance = Vision.GetElementalResonance(element);
                    var view = LayoutInflater.Inflate(Resource.Layout.fragment_mini_partybonus_elementalresonance, _containerResonance, false);

                    view.FindViewById<ImageView>(Resource.Id.element_first).SetImageResource(element);
                    view.FindViewById<ImageView>(Resource.Id.element_second).SetImageResource(element);

                    view.FindViewById<TextView>(Resource.Id.title).SetText(resonance.Title).ToFont();
                    view.FindViewById<TextView>(Resource.Id.description).SetText(resonance.Description).ToFont();

                    // Matching Characetrs
                    ViewGroup characterContainer = view.FindViewById<ViewGroup>(Resource.Id.container_resonance_elements);
                    // Adds a non-clickable rarity card for each member whose Element equals the
                    // resonance's Elements value.
                    foreach (var character in _characters.Where(x => x.Element == resonance.Elements))
                    {
                        var rarityView = character.ToRarityCardView(LayoutInflater, characterContainer);
                        rarityView.DisableClick();

                        characterContainer.AddView(rarityView.View);
                    }

                    _containerResonance.AddView(view);
                }
            }
            else if(_characters.Count == 4)
            {
                // Reached when no element repeats, so each of the four icon slots gets a different
                // member's element. Here the description is coloured by ColorElementalWords and
                // set as HTML, while shared-element cards use plain text.
                var elements = _characters.Select(x => x.Element).ToList();

                // Element.Unknown is the key that fetches the resonance shown for an all-distinct
                // party.
                var resonance = Vision.GetElementalResonance(Element.Unknown);
                var view = LayoutInflater.Inflate(Resource.Layout.fragment_mini_partybonus_elementalresonance_all, _containerResonance, false);

                view.FindViewById<ImageView>(Resource.Id.element1).SetImageResource(elements[0]);
                view.FindViewById<ImageView>(Resource.Id.element2).SetImageResource(elements[1]);
                view.FindViewById<ImageView>(Resource.Id.element3).SetImageResource(elements[2]);
                view.FindViewById<ImageView>(Resource.Id.element4).SetImageResource(elements[3]);

                view.FindViewById<TextView>(Resource.Id.title).SetText(resonance.Title).ToFont();
                view.FindViewById<TextView>(Resource.Id.description).SetHtmlText(resonance.Description.ColorElementalWords()).ToFont();

                _containerResonance.AddView(view);
            }
        }
        #endregion

        #region Bonuses
        private void SetBonuses()
        {
            // Reuses the mini_talent layout from TalentFragment for one member's talent. It shows
            // the member's display name in the talent-type slot, hides the level stats and preview
            // parts, appends every description, and adds the card to the given container.
            void SetBonus(ViewGroup bonusContainer, AppDomain.Models.Entities.Character character, AppDomain.Models.Talents.Talent talent, bool redundant)
            {
                var bonusView = LayoutInflater.Inflate(Resource.Layout.mini_talent, _containerBonuses, false);

                bonusView.FindViewById<ImageView>(Resource.Id.talent_icon).SetImageResized(talent.Icon);

                bonusView.FindViewById<TextView>(Resource.Id.talent_type).SetText(character.DisplayName).ToFont();
                bonusView.FindViewById<TextView>(Resource.Id.talent_name).SetText(talent.Name).ToFont();

                bonusView.FindViewById<TextView>(Resource.Id.textview_redundant).SetVisible(redundant).ToFont();
                
                bonusView.FindViewById<View>(Resource.Id.outer_container_stats).SetVisible(false);
                bonusView.FindViewById<View>(Resource.Id.button_preview).SetVisible(false);

                var listContainer = bonusView.FindViewById<ViewGroup>(Resource.Id.talent_content);
                for (int i = 0; i < talent.Descriptions.Count; i++)
                {
                    talent.Descriptions[i].FormatText(listContainer);
                }

                bonusContainer.AddView(bonusView);
            }

            var passives = new List<AppDomain.Models.Talents.Talent>();
            var bonuses = new List<AppDomain.Models.Talents.Talent>();
            foreach (var character in _characters)
            {
                if (character.TryGetTalents(out var talents))
                {
                    // Only the first talent typed "Utility" counts; members without talents or
                    // without such a talent add nothing.
                    var bonus = talents.FirstOrDefault(x => x.Type == "Utility");
                    if (bonus == null)
                    {
                        continue;
                    }

                    // A NonStackable equal to its type's default sends the talent to the passives
                    // section, where it is never marked redundant.
                    if (bonus.NonStackable == default)
                    {
                        SetBonus(_containerPassives, character, bonus, false);
                        passives.Add(bonus);
                    }
                    else
                    {
                        // Redundancy is checked only against bonuses added earlier, so the first
                        // member with a given NonStackable value is shown normally. For example,
                        // values X, Y, X give false, false, true.
                        SetBonus(_containerBonuses, character, bonus, bonuses.Any(x => x.NonStackable == bonus.NonStackable));
                        bonuses.Add(bonus);
                    }
                }
            }

            // Each section stays visible only if at least one talent was added to it.
            _containerBonuses.SetVisible(bonuses.Count > 0);
            _containerPassives.SetVisible(passives.Count > 0);

        }
        #endregion
    }
}
