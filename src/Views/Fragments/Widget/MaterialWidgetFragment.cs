/*
 * An Android fragment that shows the materials and Mora needed to ascend a character or weapon,
 * either for one phase or summed across all phases. The entity arrives through the fragment
 * arguments, and its material collections are read once in OnCreate. OnCreateView and
 * PostViewCreated bind the views and build the first phase-0 list; click listeners are attached
 * only after that first build finishes. Each phase or Total click clears the three material rows
 * and refills them with one card per material whose required amount is nonzero, then adds Mora
 * cards and the total cost. Virtual hooks let subclasses change the layout, phase group, maximum
 * phase, material source and amount rules.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Button;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Structures;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Wrappers;
using Enums = GenshinAssistant.Enums;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Views.Fragments.Widget
{
    class MaterialWidgetFragment : BaseFragment, View.IOnClickListener
    {
        #region Attributes   

        /// <summary>
        /// The entity whose materials are shown; set from the arguments in OnCreate and read by
        /// every amount and cost calculation.
        /// </summary>
        protected IRarity _entity;
        private PhaseView _phaseView;
        /// <summary>
        /// Tappable phase containers in phase order, so index 0 is phase 1 and index 5 is phase 6,
        /// matching the ids handled in OnClick.
        /// </summary>
        protected List<View> _ascensionPhaseGroup;
        private ViewGroup _containerAscension;
        protected ViewGroup _containerMaterialRowOne;
        protected ViewGroup _containerMaterialRowTwo;
        protected ViewGroup _containerMaterialRowThree;
        protected View _containerTotalCost;
        protected TextView _textviewPhaseFrom;
        protected ImageView _imageviewArrowEast;
        protected TextView _textviewPhaseTo;
        private TextView _textviewAscensionTitle;
        private View _divider;
        protected TextView _textviewTotalCost;
        private ProgressBar _progressSpinner;
        protected MaterialButton _buttonTotalMaterials;
        protected Mora _mora;
        /// <summary>
        /// Built once in OnCreate from _entity and reused on every rebuild, so the material set
        /// never changes while the fragment lives.
        /// </summary>
        private List<MaterialCollection> _materialCollection;
        /// <summary>
        /// Every card created here is added to this list, including the Mora cards from SetCosts;
        /// nothing in this class removes entries.
        /// </summary>
        private List<RarityCardView> _rarityCardViews;

        #endregion
        #region Constructor & Events   

        /// <summary>
        /// The entity travels in the argument bundle rather than a constructor parameter, so
        /// OnCreate can read it back with GetEntity.
        /// </summary>
        public static MaterialWidgetFragment CreateInstance(IRarity entity) =>
            new MaterialWidgetFragment()
            {
                Arguments = new Bundle().PutEntity(entity)
            };

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Must run before GetMaterialCollection on the next lines, because the virtual
            // collection lookup switches on _entity.
            _entity = Arguments.GetEntity();
            _mora = new Mora();
            _materialCollection = GetMaterialCollection();
            _rarityCardViews = new List<RarityCardView>();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var v = inflater.Inflate(GetViewLayout(), container, false);

            SetContentView(v, Resource.Id.ads_banner);

            _containerAscension = v.FindViewById<ViewGroup>(Resource.Id.container_ascension);
            _containerMaterialRowOne = v.FindViewById<ViewGroup>(Resource.Id.container_row_one);
            _containerMaterialRowTwo = v.FindViewById<ViewGroup>(Resource.Id.container_row_two);
            _containerMaterialRowThree = v.FindViewById<ViewGroup>(Resource.Id.container_row_three);
            _imageviewArrowEast = v.FindViewById<ImageView>(Resource.Id.imageview_arrow_east);
            _textviewPhaseFrom = v.FindViewById<TextView>(Resource.Id.textview_phase_from).ToFont();
            _textviewPhaseTo = v.FindViewById<TextView>(Resource.Id.textview_phase_to).ToFont();

            // Runs after the phase arrows and labels are bound, because CreatePhaseGroup calls
            // SetPhaseFromAndTo, which writes to those views.
            CreatePhaseGroup(v);

            _progressSpinner = v.FindViewById<ProgressBar>(Resource.Id.progress_spinner);
            _buttonTotalMaterials = v.FindViewById<MaterialButton>(Resource.Id.button_total_materials).ToFont();
            return v;
        }

        public override async void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // RegisterEvents runs only after the first material build completes, so phase taps
            // cannot start a second rebuild while the initial one is still in progress.
            await PostViewCreated(view);

            RegisterEvents();
        }

        #endregion
        #region Abstract

        protected virtual int GetViewLayout() => Resource.Layout.layout_materials;

        /// <summary>
        /// Builds the PhaseView that holds the current phase and collects the six phase containers,
        /// then sets the header to read "0 → 1".
        /// </summary>
        protected virtual void CreatePhaseGroup(View view)
        {
            _phaseView = new PhaseView(view);
            _ascensionPhaseGroup = new List<View>
            {
                 view.FindViewById<View>(Resource.Id.containter_phase_one),
                 view.FindViewById<View>(Resource.Id.containter_phase_two),
                 view.FindViewById<View>(Resource.Id.containter_phase_three),
                 view.FindViewById<View>(Resource.Id.containter_phase_four),
                 view.FindViewById<View>(Resource.Id.containter_phase_five),
                 view.FindViewById<View>(Resource.Id.containter_phase_six)
            };

            SetPhaseFromAndTo(0, 1);
        }

        protected virtual async Task PostViewCreated(View view)
        {
            _containerTotalCost = view.FindViewById<View>(Resource.Id.container_costs);
            _textviewTotalCost = view.FindViewById<TextView>(Resource.Id.textview_mora_value).ToFont();
            view.FindViewById<TextView>(Resource.Id.textview_materials_title).ToFont();
            _textviewAscensionTitle = view.FindViewById<TextView>(Resource.Id.textview_ascension_title).ToFont();
            view.FindViewById<TextView>(Resource.Id.textview_materials_cost).ToFont();
            _divider = view.FindViewById<View>(Resource.Id.textview_two_divider);

            // GetCurrentPhase reads _phaseView, so the phase is set to 0 first so that the initial
            // list shows phase-0 amounts.
            _phaseView.SetPhase(0);

            // Passes false so the first load skips the 200 ms pause that later rebuilds use.
            await RunTaskAsync("Create Materials View", SetMaterials(false));
        }

        protected virtual void RegisterEvents()
        {
            _ascensionPhaseGroup.ForEach(x => x.SetOnClickListener(this));
            _buttonTotalMaterials.SetOnClickListener(this);
        }

        protected virtual void UnregisterEvents()
        {
            _ascensionPhaseGroup.ForEach(x => x.SetOnClickListener(null));
            _buttonTotalMaterials.SetOnClickListener(null);
        }

        protected virtual int GetMaxPhase() => GIDatabase.ASCENSION_LEVEL_MAX;

        /// <summary>
        /// Characters and weapons supply their own ascension collections; any other entity gets an
        /// empty list, so the rows stay empty and only costs are shown.
        /// </summary>
        protected virtual List<MaterialCollection> GetMaterialCollection()
        {
            switch (_entity)
            {
                case Character character:
                    return character.GetAscensionMaterialCollection();

                case Weapon weapon:
                    return weapon.GetAscensionMaterialCollection();

                default:
                    return new List<MaterialCollection>();
            }
        }

        #endregion
        #region Views

        /// <summary>
        /// Rebuilds the list for the current phase: it shows the spinner, clears all three rows,
        /// adds a card for each material needed at that phase, then adds the Mora cards and the
        /// total.
        /// </summary>
        public async Task SetMaterials(bool withDelay = true)
        {
            _progressSpinner.SetVisible(true, ViewStates.Invisible);
            _containerAscension.SetVisible(false, ViewStates.Gone);

            // Clearing all three rows first prevents cards from the previous phase or the Total
            // view from staying next to the new ones.
            _containerMaterialRowOne.RemoveAllViews();
            _containerMaterialRowTwo.RemoveAllViews();
            _containerMaterialRowThree.RemoveAllViews();

            for (var i = 0; i < _materialCollection.Count; i++)
            {
                var materialCollection = _materialCollection[i];

                for (var j = 0; j < materialCollection.Materials.Count; j++)
                {
                    var material = materialCollection.Materials[j];
                    var amountRequired = GetAmountRequired(GetCurrentPhase(), material);
                    // A zero amount means the material is not used at this phase, so no card is
                    // created for it.
                    if (amountRequired == 0) continue;

                    // The card is inflated against row one, but SetMaterialToContainer decides the
                    // row it is actually added to.
                    var rarityCardView = await material.ToRarityCardView(AsyncInflater, _containerMaterialRowOne);
                    rarityCardView.ItemClick += Material_OnClick;
                    _rarityCardViews.Add(rarityCardView);

                    rarityCardView.SetDescriptionVisibility(true).SetLabel($"{amountRequired}");

                    SetMaterialToContainer(material, rarityCardView.View);
                }
            }

            // Costs are added after the loop, so each Mora card ends up last in its row, after the
            // material cards.
            SetCosts(GetCosts());

            if (withDelay) await Task.Delay(200);

            _containerAscension.SetVisible(true, ViewStates.Gone);
            _progressSpinner.SetVisible(false, ViewStates.Invisible);
        }

        /// <summary>
        /// Same flow as SetMaterials, but amounts come from GetTotalAmountRequired and costs from
        /// GetTotalCosts, so every phase is summed; it always waits 200 ms before showing the
        /// result.
        /// </summary>
        protected async Task SetTotalMaterials()
        {
            _progressSpinner.SetVisible(true, ViewStates.Invisible);
            _containerAscension.SetVisible(false, ViewStates.Gone);

            _containerMaterialRowOne.RemoveAllViews();
            _containerMaterialRowTwo.RemoveAllViews();
            _containerMaterialRowThree.RemoveAllViews();

            for (var i = 0; i < _materialCollection.Count; i++)
            {
                var materialCollection = _materialCollection[i];

                for (var j = 0; j < materialCollection.Materials.Count; j++)
                {
                    var material = materialCollection.Materials[j];
                    var amountRequired = GetTotalAmountRequired(material);
                    if (amountRequired == 0) continue;

                    var rarityCardView = await material.ToRarityCardView(AsyncInflater, _containerMaterialRowOne);
                    rarityCardView.ItemClick += Material_OnClick;
                    _rarityCardViews.Add(rarityCardView);

                    rarityCardView.SetDescriptionVisibility(true).SetLabel($"{amountRequired}");

                    SetMaterialToContainer(material, rarityCardView.View);
                }
            }

            SetCosts(GetTotalCosts());

            await Task.Delay(200);

            _containerAscension.SetVisible(true, ViewStates.Gone);
            _progressSpinner.SetVisible(false, ViewStates.Invisible);
        }

        /// <summary>
        /// Casts the integer phase to Phase and asks Mora for the ascension and the enhancement
        /// cost of that single phase.
        /// </summary>
        protected virtual AscensionCosts GetCosts()
        {
            var ascension = _mora.AmountRequiredForAscension((Phase)(GetCurrentPhase()), _entity, Enums.TypeOfTracker.Ascension);
            var enhancement = _mora.AmountRequiredForEnhancement((Phase)(GetCurrentPhase()), _entity);

            return new AscensionCosts(ascension, enhancement);
        }

        /// <summary>
        /// Maps the entity type to TypeOfCommon for both totals; an entity that is neither
        /// Character nor Weapon passes Ignore.
        /// </summary>
        protected virtual AscensionCosts GetTotalCosts()
        {
            var ascension = _mora.TotalAmountRequiredForAscension(_entity, _entity switch
            {
                Character => TypeOfCommon.Character,
                Weapon => TypeOfCommon.Weapon,
                _ => TypeOfCommon.Ignore
            });

            var enhancement = _mora.TotalAmountRequiredForEnhancement(_entity, _entity switch
            {
                Character => TypeOfCommon.Character,
                Weapon => TypeOfCommon.Weapon,
                _ => TypeOfCommon.Ignore
            });

            return new AscensionCosts(ascension, enhancement);
        }

        /// <summary>
        /// A zero cost adds no card, but the total text is always written, so it also updates when
        /// both parts are zero.
        /// </summary>
        protected virtual void SetCosts(AscensionCosts costs)
        {
            if (costs.Ascension != 0)
            {
                // Row three is only passed to Create; the ascension Mora card is added to row one,
                // next to the ascension materials.
                var ascensionRarityCardView = RarityCardView.Create(LayoutInflater, _containerMaterialRowThree, new Mora())
                                                    .SetLabel(costs.AscensionCostToString())
                                                    .SetDescription($"Mora");
                ascensionRarityCardView.ItemClick += Material_OnClick;
                _rarityCardViews.Add(ascensionRarityCardView);

                _containerMaterialRowOne.AddView(ascensionRarityCardView.View);
            }

            if (costs.Enhancement != 0)
            {
                // The enhancement Mora card goes to row two, the row SetMaterialToContainer uses
                // for enhancement materials.
                var enhancementRarityCardView = RarityCardView.Create(LayoutInflater, _containerMaterialRowThree, new Mora())
                                                        .SetLabel(costs.EnhancementCostToString())
                                                        .SetDescription($"Mora");
                enhancementRarityCardView.ItemClick += Material_OnClick;
                _rarityCardViews.Add(enhancementRarityCardView);

                _containerMaterialRowTwo.AddView(enhancementRarityCardView.View);
            }

            _textviewTotalCost.SetText(costs.TotalCostToString());
        }

        /// <summary>
        /// Any IEnhancementMaterial goes to row two; every other material goes to row one. Row
        /// three gets no cards from this method.
        /// </summary>
        protected virtual void SetMaterialToContainer(Material material, View view)
        {
            switch (material)
            {
                case IEnhancementMaterial:
                    _containerMaterialRowTwo.AddView(view);
                    break;

                default:
                    _containerMaterialRowOne.AddView(view);
                    break;
            }
        }

        protected virtual int GetCurrentPhase() => _phaseView.CurrentPhase;

        #endregion
        #region Events

        /// <summary>
        /// Opens the detail view of the tapped card's entity; the Mora cards use the same handler
        /// with their new Mora instance.
        /// </summary>
        private void Material_OnClick(RarityCardView rarityCardView) =>
            rarityCardView.Entity.LaunchView(Activity);

        #endregion
        #region Methods

        /// <summary>
        /// Switch arms are tried in order, so CommonEnemyMaterial is matched before the ascension
        /// interfaces. Characters pass the whole entity, weapons pass only their rarity, and any
        /// unmatched combination needs 0, so its card is skipped.
        /// </summary>
        protected virtual int GetAmountRequired(int phase, Material material)
        {
            return _entity switch
            {
                Character => material switch
                {
                    CommonEnemyMaterial enemyMaterial => enemyMaterial.AmountRequiredForCharacterAscension((Phase)phase, _entity),
                    ICharacterAscensionMaterial ascensionMaterial => ascensionMaterial.AmountRequiredForCharacterAscension((Phase)phase, _entity),
                    _ => 0
                },

                Weapon => material switch
                {
                    CommonEnemyMaterial enemyMaterial => enemyMaterial.AmountRequiredForWeaponAscension((Phase)phase, _entity.Rarity),
                    IWeaponAscensionMaterial ascensionMaterial => ascensionMaterial.AmountRequiredForWeaponAscension((Phase)phase, _entity.Rarity),
                    _ => 0
                },

                _ => 0
            };
        }

        /// <summary>
        /// Sums across all phases via the material itself, with the entity type mapped to
        /// TypeOfCommon; other entity types return 0.
        /// </summary>
        protected virtual int GetTotalAmountRequired(Material material)
        {
            return _entity switch
            {
                Character => material.TotalAmountRequired(_entity, TypeOfCommon.Character),
                Weapon => material.TotalAmountRequired(_entity, TypeOfCommon.Weapon),
                _ => 0
            };
        }

        /// <summary>
        /// Shows the "from → to" header; the arrow and the "to" label are made visible again
        /// because SetPhaseToMax and SetPhaseToTotal hide them.
        /// </summary>
        protected void SetPhaseFromAndTo(int from, int to)
        {
            _textviewPhaseFrom.SetText($"{from}");
            _textviewPhaseTo.SetText($"{to}").SetVisible(true, ViewStates.Gone);
            _imageviewArrowEast.SetVisible(true, ViewStates.Gone);
        }

        /// <summary>
        /// Collapses the header to a single "MAX" label by hiding the arrow and the target phase.
        /// </summary>
        protected void SetPhaseToMax()
        {
            _textviewPhaseFrom.SetText("MAX");
            _textviewPhaseTo.SetVisible(false, ViewStates.Gone);
            _imageviewArrowEast.SetVisible(false, ViewStates.Gone);
        }

        /// <summary>
        /// Like SetPhaseToMax, but shows the given text, as used by the Total button.
        /// </summary>
        protected void SetPhaseToTotal(string totalText)
        {
            _textviewPhaseFrom.SetText(totalText);
            _textviewPhaseTo.SetVisible(false, ViewStates.Gone);
            _imageviewArrowEast.SetVisible(false, ViewStates.Gone);
        }

        #endregion
        #region Handler

        /// <summary>
        /// Runs the matching handler for each phase container or the Total button, then updates the
        /// ascension title and divider. Unknown ids return early and leave those views as they
        /// were.
        /// </summary>
        public virtual async void OnClick(View view)
        {
            view.HapticFeedback();

            switch (view.Id)
            {
                case Resource.Id.containter_phase_one:
                    await PhaseView_OnClick(1);
                    break;

                case Resource.Id.containter_phase_two:
                    await PhaseView_OnClick(2);
                    break;

                case Resource.Id.containter_phase_three:
                    await PhaseView_OnClick(3);
                    break;

                case Resource.Id.containter_phase_four:
                    await PhaseView_OnClick(4);
                    break;

                case Resource.Id.containter_phase_five:
                    await PhaseView_OnClick(5);
                    break;

                case Resource.Id.containter_phase_six:
                    await PhaseView_OnClick(6);
                    break;

                case Resource.Id.button_total_materials:
                    // Sets the phase to 6 before the total build, so GetCurrentPhase returns 6 for
                    // the visibility checks after the switch.
                    _phaseView.SetPhase(6);
                    SetPhaseToTotal("Total");
                    await SetTotalMaterials();
                    break;

                default:
                    return;
            }

            // The title and divider are hidden only when the current phase equals GetMaxPhase();
            // whether the Total view hides them depends on whether that maximum is 6.
            _textviewAscensionTitle.SetVisible(GetCurrentPhase() != GetMaxPhase(), ViewStates.Gone);
            _divider.SetVisible(GetCurrentPhase() != GetMaxPhase(), ViewStates.Gone);
        }

        /// <summary>
        /// Tapping the phase that is already selected clears the selection back to phase 0; for
        /// example, at phase 3 another tap on phase 3 shows "0 → 1", while a tap on phase 4 shows
        /// "4 → 5" unless 4 is the maximum.
        /// </summary>
        private async Task PhaseView_OnClick(int phase)
        {
            if (GetCurrentPhase() == phase)
            {
                phase = 0;
                SetPhaseFromAndTo(0, 1);
            }
            else
            {
                if (phase != GetMaxPhase())
                    SetPhaseFromAndTo(phase, phase + 1);
                else
                    SetPhaseToMax();
            }

            // The phase is stored before SetMaterials, because the rebuild reads it through
            // GetCurrentPhase.
            _phaseView.SetPhase(phase);

            await SetMaterials();
        }

        #endregion
        #region Lifecycle

        public override void OnDestroyView()
        {
            // Removes the listeners added in RegisterEvents before the base view teardown.
            UnregisterEvents();

            base.OnDestroyView();
        }

        #endregion
    }
}
