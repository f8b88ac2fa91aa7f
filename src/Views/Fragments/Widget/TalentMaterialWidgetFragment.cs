/*
 * Shows the materials and Mora a character needs to raise one talent, either for a single level
 * step or as a total. State lives in _currentLevel, where 1–9 picks a step and 0 means totals, and
 * in _talent, the talent being priced. The class overrides MaterialWidgetFragment members to
 * supply the layout, phase icons, material list, per-material amounts and costs. Clicks update
 * that state, then call SetMaterials or SetTotalMaterials. The Geo Traveler also gets a selector
 * that switches between two talents.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.AppDomain.Models.Talents;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Structures;
using GenshinAssistant.Views.Wrappers;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Views.Fragments.Widget
{
    internal class TalentMaterialWidgetFragment : MaterialWidgetFragment
    {
        /// <summary>
        /// _talent is the talent passed to every amount call; _talents, _currentTalent and the
        /// selector views serve only the Geo Traveler's two-way selector.
        /// </summary>
        private Talent _talent;
        private List<Talent> _talents;
        private TextView _textviewTalent;
        private View _buttonPrevious;
        private View _buttonNext;
        /// <summary>
        /// _currentLevel is 1–9 for a single step and 0 in totals mode; GetCurrentPhase reports it.
        /// </summary>
        private int _currentTalent;
        private int _currentLevel;

        /// <summary>
        /// Only the talent's name is stored; OnCreate finds the talent again by that name among the
        /// character's talents.
        /// </summary>
        public static TalentMaterialWidgetFragment CreateInstance(IRarity entity, Talent talent)
        {
            var fragment = new TalentMaterialWidgetFragment
            {
                Arguments = new Bundle()
                    .PutEntity(entity)
            };

            fragment.Arguments.PutString("Talent", talent.Name);

            return fragment;
        }

        public override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // A non-character entity, a character without talent data, or an unmatched name leaves
            // _talent null at this point.
            if (_entity is Character character && character.TryGetTalents(out _talents))
            {
                _talent = _talents.FirstOrDefault(x => x.Name == Arguments.GetString("Talent"));
            }

            _currentTalent = 0;

            // Falling back to a new Talent keeps later amount and cost calls from receiving null.
            if (_talent == null)
            {
                _talent = new Talent();
            }
        }

        public override View? OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle savedInstanceState)
        {
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        /// <summary>
        /// The ?. guards matter because the buttons are only looked up for a Geo Traveler; for any
        /// other entity these calls do nothing.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();

            _buttonPrevious?.SetOnClickListener(this);
            _buttonNext?.SetOnClickListener(this);
        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            _buttonPrevious?.SetOnClickListener(null);
            _buttonNext?.SetOnClickListener(null);
        }

        /// <summary>
        /// The talent widget reuses the ascension widget layout.
        /// </summary>
        protected override int GetViewLayout()
        {
            return Resource.Layout.fragment_ascension_widget;
        }

        /// <summary>
        /// Nine icons map to list indices 0–8 and talent levels 1–9.
        /// </summary>
        protected override void CreatePhaseGroup(View view)
        {
            _ascensionPhaseGroup = new List<View>
            {
                view.FindViewById<View>(Resource.Id.icon_up_phase_1),
                view.FindViewById<View>(Resource.Id.icon_up_phase_2),
                view.FindViewById<View>(Resource.Id.icon_up_phase_3),
                view.FindViewById<View>(Resource.Id.icon_up_phase_4),
                view.FindViewById<View>(Resource.Id.icon_up_phase_5),
                view.FindViewById<View>(Resource.Id.icon_up_phase_6),
                view.FindViewById<View>(Resource.Id.icon_up_phase_7),
                view.FindViewById<View>(Resource.Id.icon_up_phase_8),
                view.FindViewById<View>(Resource.Id.icon_up_phase_9),
            };

            // The widget opens on the first step, level 1 to 2, matching _currentLevel 1.
            _ascensionPhaseGroup.ExpandView(0);

            _currentLevel = 1;
            SetPhaseFromAndTo(1, 2);
        }

        protected override async Task PostViewCreated(View view)
        {
            // Only row one holds cards in this widget, so rows two and three are hidden.
            _containerMaterialRowTwo.SetVisible(false, ViewStates.Gone);
            _containerMaterialRowThree.SetVisible(false, ViewStates.Gone);
            _textviewTotalCost = view.FindViewById<TextView>(Resource.Id.textview_total_cost).ToFont();

            // Only the Geo Traveler gets the talent selector. Its label starts on Normal Attack to
            // match _currentTalent 0, and every other entity has the selector removed from layout.
            if (_entity is Traveler traveler && traveler.Element == Element.Geo)
            {
                _buttonPrevious = view.FindViewById<View>(Resource.Id.ascension_button_previous);
                _buttonNext = view.FindViewById<View>(Resource.Id.ascension_button_next);
                _textviewTalent = view.FindViewById<TextView>(Resource.Id.textview_talent).SetText("Normal Attack").ToFont();
            }
            else
            {
                view.FindViewById<View>(Resource.Id.ascension_talent_selector).SetVisible(false, ViewStates.Gone);
            }

            await SetMaterials();
        }

        protected override int GetCurrentPhase()
        {
            return _currentLevel;
        }

        protected override int GetMaxPhase()
        {
            return GIDatabase.TALENT_LEVEL_MAX;
        }

        /// <summary>
        /// async void is used because OnClick is a listener override that cannot return a Task.
        /// </summary>
        public async override void OnClick(View view)
        {
            view.HapticFeedback();

            switch (view.Id)
            {
                // Switching talent keeps the current mode: in totals mode (_currentLevel 0) totals
                // are recomputed for the new talent, otherwise the same level step is recomputed.
                case Resource.Id.ascension_button_next:
                    ButtonNext_OnClick();

                    if (_currentLevel <= 0)
                    {
                        SetPhaseToTotal("Total for 1 Talent");
                        _ascensionPhaseGroup.ClearExpandView();
                        _currentLevel = 0;
                        await SetTotalMaterials();
                    }
                    else
                    {
                        await SetMaterials();
                    }
                    break;

                case Resource.Id.ascension_button_previous:
                    ButtonPrevious_OnClick();

                    if (_currentLevel <= 0)
                    {
                        SetPhaseToTotal("Total for 1 Talent");
                        _ascensionPhaseGroup.ClearExpandView();
                        _currentLevel = 0;
                        await SetTotalMaterials();
                    }
                    else
                    {
                        await SetMaterials();
                    }
                    break;

                // Each phase icon returns early if it is already selected. Otherwise icon n
                // expands index n−1, sets _currentLevel to n and labels the step n to n+1; icon 3,
                // for example, expands index 2 and shows 3 to 4.
                case Resource.Id.icon_up_phase_1:
                    if (GetCurrentPhase() == 1)
                        return;

                    _ascensionPhaseGroup.ExpandView(0);
                    _currentLevel = 1;
                    SetPhaseFromAndTo(1, 2);
                    await SetMaterials();
                    break;

                case Resource.Id.icon_up_phase_2:
                    if (GetCurrentPhase() == 2)
                        return;

                    _ascensionPhaseGroup.ExpandView(1);
                    _currentLevel = 2;
                    SetPhaseFromAndTo(2, 3);
                    await SetMaterials();
                    break;

                case Resource.Id.icon_up_phase_3:
                    if (GetCurrentPhase() == 3)
                        return;

                    _ascensionPhaseGroup.ExpandView(2);
                    _currentLevel = 3;
                    SetPhaseFromAndTo(3, 4);
                    await SetMaterials();
                    break;

                case Resource.Id.icon_up_phase_4:
                    if (GetCurrentPhase() == 4)
                        return;

                    _ascensionPhaseGroup.ExpandView(3);
                    _currentLevel = 4;
                    SetPhaseFromAndTo(4, 5);
                    await SetMaterials();
                    break;

                case Resource.Id.icon_up_phase_5:
                    if (GetCurrentPhase() == 5)
                        return;

                    _ascensionPhaseGroup.ExpandView(4);
                    _currentLevel = 5;
                    SetPhaseFromAndTo(5, 6);
                    await SetMaterials();
                    break;

                case Resource.Id.icon_up_phase_6:
                    if (GetCurrentPhase() == 6)
                        return;

                    _ascensionPhaseGroup.ExpandView(5);
                    _currentLevel = 6;
                    SetPhaseFromAndTo(6, 7);
                    await SetMaterials();
                    break;

                case Resource.Id.icon_up_phase_7:
                    if (GetCurrentPhase() == 7)
                        return;

                    _ascensionPhaseGroup.ExpandView(6);
                    _currentLevel = 7;
                    SetPhaseFromAndTo(7, 8);
                    await SetMaterials();
                    break;

                case Resource.Id.icon_up_phase_8:
                    if (GetCurrentPhase() == 8)
                        return;

                    _ascensionPhaseGroup.ExpandView(7);
                    _currentLevel = 8;
                    SetPhaseFromAndTo(8, 9);
                    await SetMaterials();
                    break;

                case Resource.Id.icon_up_phase_9:
                    if (GetCurrentPhase() == 9)
                        return;

                    _ascensionPhaseGroup.ExpandView(8);
                    _currentLevel = 9;
                    SetPhaseFromAndTo(9, 10);
                    await SetMaterials();
                    break;

                // Totals mode collapses every icon and sets _currentLevel to 0, which the Next and
                // Previous branches then detect.
                case Resource.Id.button_total_materials:
                    SetPhaseToTotal("Total for 1 Talent");
                    _ascensionPhaseGroup.ClearExpandView();
                    _currentLevel = 0;
                    await SetTotalMaterials();
                    break;
            }
        }

        /// <summary>
        /// With two talents the index toggles between 0 (Normal Attack) and 1 (Elemental Skill /
        /// Burst) in either direction, so Previous and Next give the same result. _talents must
        /// hold at least two entries for the lookup below.
        /// </summary>
        private void ButtonPrevious_OnClick()
        {
            if (_currentTalent == 0)
            {
                _currentTalent = 1;
                _textviewTalent.SetText("Elemental Skill / Burst").ToFont();
            }
            else
            {
                _currentTalent -= 1;
                _textviewTalent.SetText("Normal Attack").ToFont();
            }

            _talent = _talents[_currentTalent];
        }

        private void ButtonNext_OnClick()
        {
            if (_currentTalent == 1)
            {
                _currentTalent = 0;
                _textviewTalent.SetText("Normal Attack").ToFont();
            }
            else
            {
                _currentTalent += 1;
                _textviewTalent.SetText("Elemental Skill / Burst").ToFont();
            }

            _talent = _talents[_currentTalent];
        }

        /// <summary>
        /// The material list comes from the character's talent material collection.
        /// </summary>
        protected override List<MaterialCollection> GetMaterialCollection()
        {
            return _entity.AsCharacter().GetTalentMaterialCollection();
        }

        /// <summary>
        /// Every material card goes into row one, the only row left visible.
        /// </summary>
        protected override void SetMaterialToContainer(Material material, View view)
        {
            _containerMaterialRowOne.AddView(view);
        }

        protected override AscensionCosts GetCosts()
        {
            // _currentLevel is cast directly to Phase, so the cost looked up is for the enum value
            // with that number.
            var phaseCost = _mora.AmountRequiredForTalentLevelUp((Phase)_currentLevel);

            return new AscensionCosts(phaseCost);
        }

        protected override AscensionCosts GetTotalCosts()
        {
            return new AscensionCosts(_mora.TotalAmountRequiredForTalentAscension());
        }

        /// <summary>
        /// The Mora card joins the materials in row one, and the total cost text shows the full
        /// figure from the same costs object.
        /// </summary>
        protected override void SetCosts(AscensionCosts costs)
        {
            var costCardView = RarityCardView
                .Create(LayoutInflater, _containerMaterialRowThree, new Mora())
                .SetLabel(costs.AscensionCostToString())
                .SetDescription("Mora");

            _containerMaterialRowOne.AddView(costCardView.View);

            _textviewTotalCost.SetText(costs.TotalCostToString());
        }

        /// <summary>
        /// Common enemy materials are checked first, so a material matching both types takes that
        /// branch; any other material counts as 0 for a single step.
        /// </summary>
        protected override int GetAmountRequired(int phase, Material material)
        {
            if (material is CommonEnemyMaterial commonEnemyMaterial)
                return commonEnemyMaterial.AmountRequiredForTalentLevelUp((Phase)phase, _entity, _talent);
            else if (material is ITalentLevelUpMaterial upMaterial)
                return upMaterial.AmountRequiredForTalentLevelUp((Phase)phase, _entity, _talent);
            else
                return 0;
        }

        /// <summary>
        /// Only the Traveler gets per-talent totals for talent books, weekly boss and common enemy
        /// materials, where _talent is passed in. Its other materials, and every material for other
        /// characters, use the generic talent total.
        /// </summary>
        protected override int GetTotalAmountRequired(Material material)
        {
            if (_entity is Traveler traveler)
            {
                if (material is TalentBookMaterial talentBookMaterial)
                    return talentBookMaterial.TotalAmountRequiredForTalentLevelUp(traveler, _talent);
                else if (material is WeeklyBossMaterial weeklyBossMaterial)
                    return weeklyBossMaterial.TotalAmountRequiredForTalentLevelUp(traveler, _talent);
                else if (material is CommonEnemyMaterial commonEnemyMaterial)
                    return commonEnemyMaterial.TotalAmountRequiredForTalentLevelUp(traveler, _talent);
                else
                    return material.TotalAmountRequired(_entity, TypeOfCommon.Talent);
            }

            return material.TotalAmountRequired(_entity, TypeOfCommon.Talent);
        }
    }
}
