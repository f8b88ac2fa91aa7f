/*
 * Shows and edits one character's build, made of a weapon and up to three artifact sets, for
 * either the party feature or the custom farming guide feature. CreateInstance packs the character
 * and the feature name into the arguments, and OnCreate uses them to pick the matching association
 * manager and association. OnViewCreated fills the header, adds Traveler element cards when
 * needed, builds the content rows asynchronously and then wires up clicks. Setting gear, deleting,
 * copying and weapon inventory changes all run ResetView, then CreateContentView, then
 * RegisterClickables, and `_clickables` maps each inflated row to the item it opens.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Google.Android.Material.Button;
using GenshinAssistant.Extensions;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Interfaces;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.Format;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Dialogs.Input;
using Google.Android.Material.Card;
using AndroidX.CardView.Widget;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using System.Linq;
using System.Text;
using AndroidX.AppCompat.View.Menu;
using Android.Content.Res;
using GenshinAssistant.AppDomain.Models.Elemental;
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.Views.Fragments.Mini
{
    /// <summary>
    /// Fragment that listens for clicks on its own views and on its popup menu items, and reports
    /// gear-slot taps through the ChangeGear event.
    /// </summary>
    internal class AssociationFragment : BaseFragment, View.IOnClickListener, IMenuItemOnMenuItemClickListener
    {
        /// <summary>
        /// The character passed through the arguments. It is read in OnCreate and used by every
        /// view-building method.
        /// </summary>
        private Character? _character;
        /// <summary>
        /// The build being shown and edited. It comes from the manager chosen in OnCreate, and
        /// SetWeapon and SetArtifactSets write into it.
        /// </summary>
        private Association? _association;
        /// <summary>
        /// Builds from both managers that the picker in CopyAssociationBuild can copy from. The
        /// current association is removed from this list, so an empty list disables the copy menu
        /// item.
        /// </summary>
        private List<CharacterAssociation>? _associations;

        /// <summary>
        /// Raised with typeof(Weapon) or typeof(ArtifactSet), the character and the association
        /// when a gear slot is tapped. Picking the new gear is left to the subscriber.
        /// </summary>
        public event Action<Type, Character, Association>? ChangeGear;
        /// <summary>
        /// Either PartyManager or FarmingGuide, chosen by the feature argument. It receives
        /// SaveChanges after a delete or a copy.
        /// </summary>
        private IAssociationManager? _associationManager;

        private View? _buttonWeapon;
        private List<View?>? _buttonArtifactSetGroup;
        private ViewGroup? _container;
        private View? _buttonOptions;

        /// <summary>
        /// Maps each inflated content row to the weapon or artifact set it represents. It is filled
        /// while the rows are built and emptied on every ResetView.
        /// </summary>
        private Dictionary<View, IRarity>? _clickables;
        /// <summary>
        /// Stays null unless the character is a Traveler, which is why the event methods reach it
        /// with null-conditional calls.
        /// </summary>
        private List<MaterialCardView>? _buttonTravelerElementsButtonGroup;
        /// <summary>
        /// Card colour captured before any highlight is applied, so UpdateTravelerElementButtons
        /// can restore unselected cards to it.
        /// </summary>
        private ColorStateList? _defaultCardBackgroundColor;

        /// <summary>
        /// The feature argument must be "Party" or "Custom Farming Guide", because OnCreate throws
        /// an ArgumentException for any other value.
        /// </summary>
        public static AssociationFragment CreateInstance(Character character, string feature) { AssociationFragment fragment = new AssociationFragment(); Bundle bundle = new Bundle(); bundle.PutCharacter(character); bundle.PutString("Feature", feature); fragment.Arguments = bundle; return fragment; }

        /// <summary>
        /// Chooses the manager and association from the feature name. It then gathers copyable
        /// associations from both managers and drops the one being shown, then reads `_association`
        /// from the chosen manager again. The dictionary must exist before OnViewCreated, because
        /// ResetView clears it.
        /// </summary>
        public override void OnCreate(Bundle? savedInstanceState) { base.OnCreate(savedInstanceState); _character = Arguments!.GetCharacter(); string feature = Arguments!.GetString("Feature")!; switch (feature) { case "Party": _associationManager = PartyManager; _association = PartyManager.GetAssociation(_character); break; case "Custom Farming Guide": _associationManager = FarmingGuide; _association = FarmingGuide.GetAssociation(_character); break; default: throw new ArgumentException("Did not pass a valid IAssociation Feature to bundle."); } _associations = new List<CharacterAssociation>(); _associations.AddRange(PartyManager.GetCopyableAssociations(_character, _association!)); _associations.AddRange(FarmingGuide.GetCopyableAssociations(_character, _association!)); _associations.RemoveAll(x => x.Association == _association); _association = _associationManager.GetAssociation(_character); _clickables = new Dictionary<View, IRarity>(); }

        /// <summary>
        /// The content container starts hidden behind a progress spinner until OnViewCreated has
        /// finished building the rows.
        /// </summary>
        public override View? OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState) { View view = inflater.Inflate(Resource.Layout.fragment_bundle, container, false)!; SetContentView(view, Resource.Id.bundle_content_container, Resource.Id.bundle_progress_spinner); HideContentContainer(); ShowProgressSpinner(); return view; }

        /// <summary>
        /// The order matters here. ResetView runs first to empty the container and the click map,
        /// CreateContentView then fills `_clickables`, and only after that can RegisterClickables
        /// attach listeners to the new rows.
        /// </summary>
        public override async void OnViewCreated(View view, Bundle? savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            view!.FindViewById<ImageView>(Resource.Id.namecard)!.SetImageResource(_character!.Namecard);
            view.FindViewById<ImageView>(Resource.Id.banner)!.SetImageResource(_character!.Banner);
            view.FindViewById<TextView>(Resource.Id.text_view_build_title_name)!.SetText(_character!.Name + " Build");
            this._buttonOptions = view.FindViewById<View>(Resource.Id.image_view_build_options);
            this._buttonWeapon = view.FindViewById<View>(Resource.Id.build_weapon);
            this._buttonArtifactSetGroup = new List<View?> { view.FindViewById<View>(Resource.Id.build_artifact_one), view.FindViewById<View>(Resource.Id.build_artifact_two), view.FindViewById<View>(Resource.Id.build_artifact_three) };
            this._container = view.FindViewById<ViewGroup>(Resource.Id.container);

            // Only a Traveler gets the element selector cards.
            if (_character is Traveler) { ShowTravelerElementButtons(view); }

            ResetView();
            await CreateContentView();

            RegisterClickables();
            RegisterEvents();

            // The content is revealed and the spinner hidden only after every row exists and every
            // listener is attached.
            ShowContentContainer(true, 500);
            HideProgressSpinner(false);
        }

        /// <summary>
        /// Finds the three element cards and gives each one its glowing icon. The list order anemo,
        /// geo, electro must match the indexes used in UpdateTravelerElementButtons.
        /// </summary>
        private void ShowTravelerElementButtons(View view)
        {
            _buttonTravelerElementsButtonGroup = new List<MaterialCardView>
            {
                view.FindViewById<MaterialCardView>(Resource.Id.traveler_anemo)!,
                view.FindViewById<MaterialCardView>(Resource.Id.traveler_geo)!,
                view.FindViewById<MaterialCardView>(Resource.Id.traveler_electro)!
            };

            _buttonTravelerElementsButtonGroup[0].FindViewById<ImageView>(Resource.Id.image_view_element_anemo)!.SetImageResized(Vision.GetGlowingIcon(Element.Anemo), Resource.Dimension.icon_image_scale);
            _buttonTravelerElementsButtonGroup[1].FindViewById<ImageView>(Resource.Id.image_view_element_geo)!.SetImageResized(Vision.GetGlowingIcon(Element.Geo), Resource.Dimension.icon_image_scale);
            _buttonTravelerElementsButtonGroup[2].FindViewById<ImageView>(Resource.Id.image_view_element_electro)!.SetImageResized(Vision.GetGlowingIcon(Element.Electro), Resource.Dimension.icon_image_scale);
            _buttonTravelerElementsButtonGroup.ForEach(x => x.SetVisible(true, ViewStates.Gone));

            // Captured from the first card before UpdateTravelerElementButtons darkens any card.
            _defaultCardBackgroundColor = _buttonTravelerElementsButtonGroup.First().CardBackgroundColor;
            UpdateTravelerElementButtons();
        }

        /// <summary>
        /// Resets every card to the default colour and then darkens the card at the index of the
        /// current element. Any element outside the three leaves all cards at the default.
        /// </summary>
        private void UpdateTravelerElementButtons()
        {
            _buttonTravelerElementsButtonGroup!.ForEach(x => x.CardBackgroundColor = _defaultCardBackgroundColor);

            switch (TravelerManager.GetElement())
            {
                case Element.Anemo: _buttonTravelerElementsButtonGroup[0].SetCardBackgroundColor(App.GetColorCompat(Resource.Color.cardview_dark_background)); break;
                case Element.Geo: _buttonTravelerElementsButtonGroup[1].SetCardBackgroundColor(App.GetColorCompat(Resource.Color.cardview_dark_background)); break;
                case Element.Electro: _buttonTravelerElementsButtonGroup[2].SetCardBackgroundColor(App.GetColorCompat(Resource.Color.cardview_dark_background)); break;
                default: return;
            }
        }

        /// <summary>
        /// Builds a popup menu anchored to the tapped view. The three local functions look up
        /// items, so they only work after the menu XML has been inflated into the builder, and they
        /// run just before Show.
        /// </summary>
        private void LaunchPopupMenu(View view)
        {
            MenuBuilder builder = new MenuBuilder(this.Context);
            // Remove is enabled only while the association is actually associated.
            void ActionDelete() { IMenuItem item = builder.FindItem(Resource.Id.button_remove_favorite)!; item.SetOnMenuItemClickListener(this); item.SetEnabled(_association!.IsAssociated); }
            // Copy is enabled only when at least one other build exists to copy from.
            void ActionCopy() { IMenuItem item = builder.FindItem(Resource.Id.action_copy)!; item.SetOnMenuItemClickListener(this); item.SetEnabled(_associations!.Count > 0); }
            // The import item is both disabled and hidden in this fragment.
            void ActionImport() { IMenuItem item = builder.FindItem(Resource.Id.button_set_favorite)!; item.SetOnMenuItemClickListener(this); item.SetEnabled(false); item.SetVisible(false); }
            builder.SetOptionalIconsVisible(true);
            MenuPopupHelper optionsHelper = new MenuPopupHelper(this.Context!, builder);
            new MenuInflater(this.Context!).Inflate(Resource.Menu.popup_context_menu, builder);
            optionsHelper.SetAnchorView(view);
            ActionDelete();
            ActionCopy();
            ActionImport();
            optionsHelper.Show();
        }

        /// <summary>
        /// Returns true for the two handled items and false for any other item.
        /// </summary>
        public bool OnMenuItemClick(IMenuItem? item)
        {
            this.View!.HapticFeedback();
            switch (item!.ItemId)
            {
                case Resource.Id.button_remove_favorite: { DeleteAssociation(); return true; }
                case Resource.Id.action_copy: { CopyAssociationBuild(); return true; }
                default: return false;
            }
        }

        /// <summary>
        /// Clears the weapon by passing null, then clears the artifacts with an empty list, and
        /// saves through the chosen manager. Each of the two calls rebuilds the content on its own.
        /// </summary>
        private async void DeleteAssociation()
        {
            await SetWeapon(null!);
            await SetArtifactSets(new List<ArtifactSet?>());
            _associationManager!.SaveChanges();
        }

        /// <summary>
        /// Opens a picker of other builds for this character. After a choice, the weapon and the
        /// artifacts are each applied only if they resolve against Database, and then the manager
        /// saves.
        /// </summary>
        private void CopyAssociationBuild()
        {
            AssociationPickerDialog dialog = AssociationPickerDialog.CreateInstance(_character!, _association!);
            async void OnAssociationChosen(Association association)
            {
                // The dialog is asked to exit before the chosen gear is applied.
                dialog.InvokeOnExit();
                if (Database!.TryGetWeapon(association.Weapon, out Weapon weapon)) await SetWeapon(weapon);
                if (association.TryGetArtifacts(Database!, out List<ArtifactSet> artifacts)) await SetArtifactSets(artifacts);
                _associationManager!.SaveChanges();
            }
            // Unsubscribes both handlers before dismissing, so the dialog holds no references back
            // to this fragment.
            void OnExit() { dialog.AssociationChosen -= OnAssociationChosen; dialog.Exit -= OnExit; dialog.DismissAllowingStateLoss(); }
            dialog!.AssociationChosen += OnAssociationChosen;
            dialog!.Exit += OnExit;
            dialog.Show(Activity!);
        }

        /// <summary>
        /// Renders the current association's weapon. It sets the slot icon and rarity and inflates
        /// a detail row showing the name, the refinement title, the tracked refinement level and
        /// that level's description. With no resolvable weapon, it clears both slot images with
        /// resource 0 and adds no row.
        /// </summary>
        private async Task SetWeapon()
        {
            if (this._association!.TryGetWeapon(Database!, out Weapon weapon) == true)
            {
                this._buttonWeapon!.FindViewById<ImageView>(Resource.Id.equipment_icon)!.SetImageResource(weapon.Icon);
                this._buttonWeapon!.FindViewById<ImageView>(Resource.Id.image_view_build_weapon_rarity)!.SetRarityBackgroundSRC(weapon);

                var layoutRow = await AsyncInflater.InflateAsync<View>(Resource.Layout.component_build_content_weapon, _container);
                layoutRow.FindViewById<TextView>(Resource.Id.text_view_build_title_refinement_description)!
                    .ToFont();
                layoutRow.FindViewById<TextView>(Resource.Id.text_view_build_weapon_name)!
                    .SetText(weapon.Name).ToFont();
                var imageView = layoutRow.FindViewById<ImageView>(Resource.Id.equipment_icon)!;
                imageView.SetImageResource(weapon.Icon);
                imageView.SetRarityToBackground(weapon);
                layoutRow.FindViewById<TextView>(Resource.Id.text_view_build_weapon_refinement_title)
                    .SetText(weapon.RefinementTitle).ToFont();
                // The refinement shown comes from the weapon tracker, not from the association.
                int refinementLevel = TrackerSystem.GetWeaponTracker(weapon).RefinementLevel;
                layoutRow.FindViewById<TextView>(Resource.Id.text_view_build_weapon_refinement)
                    .SetText($"Refinement {refinementLevel}").ToFont();
                if (weapon?.RefinementDescriptions.Count > 0)
                {
                    // Descriptions are keyed from zero, so refinement level 1 reads key 0 and
                    // level 5 reads key 4. A missing key falls back to "No Refinement info."
                    if (weapon.RefinementDescriptions.TryGetValue(refinementLevel - 1, out string description))
                        layoutRow.FindViewById<TextView>(Resource.Id.text_view_build_weapon_refinement_description)
                            .SetHtmlText(FormattedText.ColorElementalWords(description)).ToFont();
                    else
                        layoutRow.FindViewById<TextView>(Resource.Id.text_view_build_weapon_refinement_description)
                            .SetText("No Refinement info.").ToFont();
                }
                else
                    layoutRow.FindViewById<TextView>(Resource.Id.text_view_build_weapon_refinement_description)
                        .SetText("No Refinement info.").ToFont();

                // Registering the row in `_clickables` lets the default case of OnClick open this
                // weapon when the row is tapped.
                _container!.AddView(layoutRow);
                _clickables!.Add(layoutRow, weapon);
            }
            else
            {
                this._buttonWeapon!.FindViewById<ImageView>(Resource.Id.equipment_icon)!.SetImageResource(0);
                this._buttonWeapon!.FindViewById<ImageView>(Resource.Id.image_view_build_weapon_rarity)!.SetImageResource(0);
            }
        }

        /// <summary>
        /// Renders the association's artifact sets. There is one slot and one detail row per set,
        /// filled by index, and slots two and three show only when the count is above 1 and above
        /// 2. For example, two sets leave the third slot gone.
        /// </summary>
        private async Task SetArtifacts()
        {
            _association!.TryGetArtifacts(Database!, out List<ArtifactSet> artifacts);
            _buttonArtifactSetGroup![1]!.SetVisible(artifacts.Count > 1, ViewStates.Gone);
            _buttonArtifactSetGroup![2]!.SetVisible(artifacts.Count > 2, ViewStates.Gone);

            if (artifacts.Count > 0)
            {
                for (int i = 0; i < artifacts.Count; i++)
                {
                    ArtifactSet artifact = artifacts![i];
                    this._buttonArtifactSetGroup![i]!.FindViewById<ImageView>(Resource.Id.equipment_icon)!.SetImageResource(artifact.Icon);
                    this._buttonArtifactSetGroup![i]!.FindViewById<ImageView>(Resource.Id.image_view_build_weapon_rarity)!.SetRarityBackgroundSRC(artifact);
                    var layoutRow = await AsyncInflater.InflateAsync<View>(Resource.Layout.component_build_content_artifact, _container);
                    layoutRow.FindViewById<TextView>(Resource.Id.text_view_build_artifact_set_title)!.ToFont();
                    layoutRow.FindViewById<TextView>(Resource.Id.text_view_build_artifact_set_name)!.SetText(artifact.Name).ToFont();
                    var imageView = layoutRow.FindViewById<ImageView>(Resource.Id.equipment_icon)!;
                    imageView.SetImageResource(artifact.Icon);
                    imageView.SetRarityToBackground(artifact);

                    // Applies to the third row when the sets' SetBonusCount values add up to 6.
                    // For example, with counts 2, 2 and 2, the third row shows "Not Applicable"
                    // and hides its two-piece title and divider.
                    if (i == 2 && artifacts.Sum(x => x.SetBonusCount) == 6)
                    {
                        layoutRow.FindViewById<TextView>(Resource.Id.text_view_two_set_bonus_effect)!.SetText("Not Applicable").ToFont();
                        layoutRow.FindViewById<TextView>(Resource.Id.text_view_two_set_bonus_title)!.SetVisible(false, ViewStates.Gone);
                        layoutRow.FindViewById<View>(Resource.Id.divider_build_artifact_set_two)!.SetVisible(false, ViewStates.Gone);
                    }
                    else
                    {
                        // The first entry of SetBonuses fills the two-piece text views.
                        layoutRow.FindViewById<TextView>(Resource.Id.text_view_two_set_bonus_effect)!.SetText(artifact.SetBonuses[0].Title).ToFont();
                        layoutRow.FindViewById<TextView>(Resource.Id.text_view_two_set_bonus_title)!.SetText(artifact.SetBonuses[0].Content).ToFont();
                    }

                    // With more than one set, every row hides its four-piece views. With a single
                    // set, those views are filled from SetBonuses[1] only when its SetBonusCount
                    // is above 1.
                    if (artifacts.Count > 1)
                    {
                        layoutRow.FindViewById<TextView>(Resource.Id.text_view_four_set_bonus_title)!.SetVisible(false, ViewStates.Gone);
                        layoutRow.FindViewById<TextView>(Resource.Id.text_view_four_set_bonus_effect)!.SetVisible(false, ViewStates.Gone);
                        layoutRow.FindViewById<View>(Resource.Id.divider_build_artifact_set_two)!.SetVisible(false, ViewStates.Gone);
                    }
                    else
                    {
                        if (artifact.SetBonusCount > 1)
                        {
                            layoutRow.FindViewById<TextView>(Resource.Id.text_view_four_set_bonus_title)!.SetText(artifact.SetBonuses[1].Title).ToFont();
                            layoutRow.FindViewById<TextView>(Resource.Id.text_view_four_set_bonus_effect)!.SetText(artifact.SetBonuses[1].Content).ToFont();
                        }
                        else
                        {
                            layoutRow.FindViewById<TextView>(Resource.Id.text_view_four_set_bonus_title)!.SetVisible(false, ViewStates.Gone);
                            layoutRow.FindViewById<TextView>(Resource.Id.text_view_four_set_bonus_effect)!.SetVisible(false, ViewStates.Gone);
                            layoutRow.FindViewById<View>(Resource.Id.divider_build_artifact_set_two)!.SetVisible(false, ViewStates.Gone);
                        }
                    }

                    _clickables!.Add(layoutRow, artifact);
                    _container!.AddView(layoutRow);
                }
            }
            else
            {
                // With no sets, the first slot shows the wooden chest placeholder and has its icon
                // and rarity cleared. The other two slots were already hidden above.
                this._buttonArtifactSetGroup![0]!.FindViewById<ImageView>(Resource.Id.image_view_equipment_placeholder)!
                    .SetImageResource(Resource.Drawable.artifacts_square_wooden_chest);
                this._buttonArtifactSetGroup![0]!.FindViewById<ImageView>(Resource.Id.equipment_icon)!.SetImageResource(0);
                this._buttonArtifactSetGroup![0]!.FindViewById<ImageView>(Resource.Id.image_view_build_weapon_rarity)!.SetImageResource(0);
            }
        }

        /// <summary>
        /// One listener serves the options button, the gear slots, the Traveler cards and the
        /// content rows. Fixed ids are matched first, and any other view is looked up in
        /// `_clickables`.
        /// </summary>
        public void OnClick(View? view)
        {
            view!.HapticFeedback();

            switch (view!.Id)
            {
                case Resource.Id.image_view_build_options: { LaunchPopupMenu(view); return; }
                case Resource.Id.build_weapon: { ChangeGear?.Invoke(typeof(Weapon), this._character!, this._association!); return; }
                case Resource.Id.build_artifact_one: { ChangeGear?.Invoke(typeof(ArtifactSet), this._character!, this._association!); return; }
                case Resource.Id.build_artifact_two: { ChangeGear?.Invoke(typeof(ArtifactSet), this._character!, this._association!); return; }
                case Resource.Id.build_artifact_three: { ChangeGear?.Invoke(typeof(ArtifactSet), this._character!, this._association!); return; }
                // Each element card stores the element, refreshes the highlight and then saves the
                // Traveler manager.
                case Resource.Id.traveler_anemo: { TravelerManager.SetElement(Element.Anemo); UpdateTravelerElementButtons(); TravelerManager.SaveChanges(); return; }
                case Resource.Id.traveler_geo: { TravelerManager.SetElement(Element.Geo); UpdateTravelerElementButtons(); TravelerManager.SaveChanges(); return; }
                case Resource.Id.traveler_electro: { TravelerManager.SetElement(Element.Electro); UpdateTravelerElementButtons(); TravelerManager.SaveChanges(); return; }
                // Content rows have no fixed id, so they are resolved through the click map. A
                // view that is not in the map does nothing.
                default: { if (_clickables!.TryGetValue(view, out IRarity rarity)) { rarity.LaunchView(Activity!); } return; }
            }
        }

        /// <summary>
        /// Attaches the click listener to the static controls and subscribes to weapon inventory
        /// changes. UnregisterEvents, called from OnDestroyView, undoes each of these.
        /// </summary>
        private void RegisterEvents()
        {
            this._buttonOptions!.SetOnClickListener(this);
            this._buttonWeapon!.SetOnClickListener(this);
            this._buttonArtifactSetGroup!.ForEach(x => x?.SetOnClickListener(this));
            InventorySystem.WeaponsChanged += Inventory_OnWeaponsChanged;
            this._buttonTravelerElementsButtonGroup?.ForEach(x => x?.SetOnClickListener(this));
        }

        private void UnregisterEvents()
        {
            this._buttonOptions!.SetOnClickListener(null);
            this._buttonWeapon!.SetOnClickListener(null);
            this._buttonArtifactSetGroup!.ForEach(x => x?.SetOnClickListener(null));
            InventorySystem.WeaponsChanged -= Inventory_OnWeaponsChanged;
            this._buttonTravelerElementsButtonGroup?.ForEach(x => x?.SetOnClickListener(null));
        }

        /// <summary>
        /// Rebuilds the content rows whenever the weapon inventory changes, using the same reset,
        /// build and register sequence as the setters.
        /// </summary>
        private async void Inventory_OnWeaponsChanged()
        {
            ResetView();
            await CreateContentView();
            RegisterClickables();
        }

        /// <summary>
        /// Builds the weapon row before the artifact rows, so the weapon appears first in the
        /// container. Each step runs through RunTaskAsync under its own label.
        /// </summary>
        private async Task CreateContentView()
        {
            await RunTaskAsync("Create Weapons View", SetWeapon());
            await RunTaskAsync("Create Artifacts View", SetArtifacts());
        }

        /// <summary>
        /// Stores the weapon in the association and rebuilds the view. It does not save, so callers
        /// such as DeleteAssociation and the copy handler call SaveChanges themselves.
        /// </summary>
        public async Task SetWeapon(Weapon weapon)
        {
            this._association!.SetWeapon(weapon);
            ResetView();
            await CreateContentView();
            RegisterClickables();
        }

        /// <summary>
        /// Stores the artifact sets in the association and rebuilds the view in the same way as
        /// SetWeapon. Saving is left to the caller.
        /// </summary>
        public async Task SetArtifactSets(List<ArtifactSet?> artifacts)
        {
            _association!.SetArtifacts(artifacts!);
            ResetView();
            await CreateContentView();
            RegisterClickables();
        }

        /// <summary>
        /// Listeners are detached and the map emptied before the rows are removed, so `_clickables`
        /// never keeps rows that have left the container.
        /// </summary>
        private void ResetView()
        {
            UnregisterClickables();
            _container!.RemoveAllViews();
        }

        /// <summary>
        /// Attaches this fragment as listener to every row currently in the click map. It must
        /// follow CreateContentView, which is what fills the map.
        /// </summary>
        private void RegisterClickables()
        {
            foreach (KeyValuePair<View, IRarity> entry in _clickables!) { if (entry.Key is not null) entry.Key.SetOnClickListener(this); }
        }

        /// <summary>
        /// Detaches every row's listener and then empties the map, ready for the next build.
        /// </summary>
        private void UnregisterClickables()
        {
            foreach (KeyValuePair<View, IRarity> entry in _clickables!) { if (entry.Key is not null) entry.Key.SetOnClickListener(null); }
            _clickables!.Clear();
        }

        /// <summary>
        /// Clears the rows and detaches all listeners, including the inventory subscription, before
        /// the base class destroys the view.
        /// </summary>
        public override void OnDestroyView()
        {
            ResetView();
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
