/*
 * Shows and edits one character's gear set: a weapon and up to three artifact sets. The set is
 * held either by the party manager or by the farming-guide manager, picked by an intent extra.
 * OnCreate checks the intent, finds the views, attaches listeners, fills the content panels and
 * then makes those panels clickable. Every change goes through SetWeapon(Weapon) or
 * SetArtifactSets, which update _association, clear the container and _clickables, rebuild the
 * panels and reattach listeners. Changes come from the selector screens via OnActivityResult, from
 * copying another build through a picker dialog, or from Delete in the options menu; each change
 * is then saved on the chosen manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Constants;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Format;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Models.Structures;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Input;
using Google.Android.Material.Snackbar;

namespace GenshinAssistant.Views.Activities
{
    [Android.App.Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class AssociationActivity : BaseActivity, View.IOnClickListener, IMenuItemOnMenuItemClickListener
    {
        /// <summary>
        /// Set once in CheckIntent from the intent; it is the character whose gear is shown.
        /// </summary>
        private Character _character;
        /// <summary>
        /// The gear set being edited. SetWeapon(Weapon) and SetArtifactSets change it in place, and
        /// every panel is built from it.
        /// </summary>
        private Association _association;

        /// <summary>
        /// Other builds that could be copied into this one, gathered from both managers. Here it
        /// only decides whether the Copy menu item is enabled.
        /// </summary>
        private List<CharacterAssociation> _associations;

        /// <summary>
        /// Chosen in CheckIntent to match the feature extra. After each user edit, changes are
        /// saved through this manager.
        /// </summary>
        private IAssociationManager _associationManager;

        private View _buttonWeapon;
        /// <summary>
        /// Buttons 0 to 2 match positions 0 to 2 of the artifact list that SetArtifacts builds.
        /// </summary>
        private List<View> _buttonArtifactSetGroup;
        private ViewGroup _container;
        private View _buttonOptions;

        /// <summary>
        /// Maps each panel added to _container to the entity it shows, so the default branch of
        /// OnClick can open that entity's view. It is emptied on every rebuild by
        /// UnregisterClickables.
        /// </summary>
        private Dictionary<View, IRarity> _clickables;

        /// <summary>
        /// Import is hidden and disabled in LaunchPopupMenu, so it falls through with unknown ids
        /// and returns false, which marks the click as not handled.
        /// </summary>
        public bool OnMenuItemClick(IMenuItem item)
        {
            Window?.DecorView?.HapticFeedback();

            switch (item.ItemId)
            {
                case Resource.Id.context_action_delete:
                    DeleteAssociation();
                    return true;
                case Resource.Id.context_action_copy:
                    CopyAssociationBuild();
                    return true;
                case Resource.Id.context_action_import:
                default:
                    return false;
            }
        }

        /// <summary>
        /// CheckIntent must run first because it sets _character, _association and
        /// _associationManager, which every later step reads. RegisterClickables comes after
        /// CreateContentView because it only wires panels already recorded in _clickables.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.scrollable_frame);

            if (CheckIntent())
            {
                InitializeViews();
                RegisterEvents();
                CreateContentView();
                RegisterClickables();
            }
            else Finish();
        }

        /// <summary>
        /// Returns false only when the intent carries no character, and OnCreate then finishes. A
        /// missing or unknown feature extra throws instead.
        /// </summary>
        private bool CheckIntent()
        {
            _character = Intent.GetCharacter();
            if (_character is null) return false;

            switch (Intent.GetStringExtra(IntentKey.FEATURE))
            {
                case IntentKey.PARTY:
                    _associationManager = PartyManager;
                    _association = PartyManager.GetAssociation(_character);
                    break;
                case IntentKey.CUSTOM_FARMING_GUIDE:
                    _associationManager = FarmingGuide;
                    _association = FarmingGuide.GetAssociation(_character);
                    break;
                default:
                    throw new ArgumentException("Did not pass a valid IAssociation Feature to bundle.");
            }

            return true;
        }

        private void InitializeViews()
        {
            InitializeContentView(Resource.Layout.activity_association);
            SetToolbarTitle($"{_character} EQ");

            // Collects copyable builds from both managers whatever the current feature is, then
            // drops any entry that refers to the build being edited.
            _associations = new List<CharacterAssociation>();
            _associations.AddRange(PartyManager.GetCopyableAssociations(_character, _association));
            _associations.AddRange(FarmingGuide.GetCopyableAssociations(_character, _association));
            _associations.RemoveAll(x => x.Association == _association);

            _association = _associationManager.GetAssociation(_character);
            _clickables = new Dictionary<View, IRarity>();

            FindViewById<Android.Widget.ImageView>(Resource.Id.imageview_banner).SetImageResource(_character.Namecard);
            FindViewById<Android.Widget.ImageView>(Resource.Id.imageview_icon).SetImageResource(_character.Banner);

            _buttonOptions = FindViewById<View>(Resource.Id.button_options);

            _buttonWeapon = FindViewById<View>(Resource.Id.button_gear_weapon);

            _buttonArtifactSetGroup = new List<View>()
            {
                FindViewById<View>(Resource.Id.button_gear_artifact_0),
                FindViewById<View>(Resource.Id.button_gear_artifact_1),
                FindViewById<View>(Resource.Id.button_gear_artifact_2),
            };

            _container = FindViewById<ViewGroup>(Resource.Id.layout_eq_substats);
        }

        protected override void RegisterEvents()
        {
            // Each listener attached here is detached in UnregisterEvents; the two lists must stay
            // paired.
            _buttonOptions.SetOnClickListener(this);

            _buttonWeapon.SetOnClickListener(this);
            // The null-conditional skips an artifact button that FindViewById did not find.
            _buttonArtifactSetGroup.ForEach(x => x?.SetOnClickListener(this));

            // Any change to the weapon inventory rebuilds every panel through
            // Inventory_OnWeaponsChanged.
            InventorySystem.WeaponsChanged += Inventory_OnWeaponsChanged;
        }

        protected override void UnregisterEvents()
        {
            _buttonOptions.SetOnClickListener(null);

            _buttonWeapon.SetOnClickListener(null);
            _buttonArtifactSetGroup.ForEach(x => x?.SetOnClickListener(null));

            InventorySystem.WeaponsChanged -= Inventory_OnWeaponsChanged;
        }

        /// <summary>
        /// Builds a new menu on each click, anchored to the options button. The three local
        /// functions look up items by id, so they must run after Inflate has filled the menu.
        /// </summary>
        private void LaunchPopupMenu(View view)
        {
            var menu = new AndroidX.AppCompat.View.Menu.MenuBuilder(this);

            void ActionDelete()
            {
                var item = menu.FindItem(Resource.Id.context_action_delete);
                item.SetOnMenuItemClickListener(this);
                // Delete is offered only when the build currently has gear assigned.
                item.SetEnabled(_association.IsAssociated);
            }

            void ActionCopy()
            {
                var item = menu.FindItem(Resource.Id.context_action_copy);
                item.SetOnMenuItemClickListener(this);
                // Copy is offered only when at least one other build was found in InitializeViews.
                item.SetEnabled(_associations.Count > 0);
            }

            void ActionImport()
            {
                var item = menu.FindItem(Resource.Id.context_action_import);
                item.SetOnMenuItemClickListener(this);
                item.SetEnabled(false);
                item.SetVisible(false);
            }

            menu.SetOptionalIconsVisible(true);

            var popup = new AndroidX.AppCompat.View.Menu.MenuPopupHelper(this, menu);
            new MenuInflater(this).Inflate(Resource.Menu.menu_association, menu);
            popup.SetAnchorView(view);

            ActionDelete();
            ActionCopy();
            ActionImport();

            popup.Show();
        }

        /// <summary>
        /// Clears the weapon and then the artifacts. Each setter rebuilds the view, so the panels
        /// are rebuilt twice before the result is saved once.
        /// </summary>
        private void DeleteAssociation()
        {
            SetWeapon(null);
            SetArtifactSets(new List<ArtifactSet>());

            _associationManager.SaveChanges();
        }

        /// <summary>
        /// The three handlers are local closures subscribed before Show. OnExit removes all of them
        /// and dismisses the dialog, so they are not left attached after the dialog closes.
        /// </summary>
        private void CopyAssociationBuild()
        {
            var dialog = AssociationPickerDialog.CreateInstance(_character, _association);

            void OnAssociationChosen(Association association)
            {
                dialog.InvokeOnExit();

                // Only the parts that resolve in Database are applied; a part that does not
                // resolve leaves the current gear unchanged. The build is saved in either case.
                if (Database.TryGetWeapon(association.Weapon, out var weapon)) SetWeapon(weapon);
                if (association.TryGetArtifacts(Database, out var list)) SetArtifactSets(list);

                _associationManager.SaveChanges();
            }

            void OnNoAssociations()
            {
                dialog.InvokeOnExit();
                if (Window?.DecorView != null) Snackbar.Make(Window.DecorView, $"No Builds to choose from. Builds that have the same Weapon Type can be copied from other Characters whose EQ has been assigned.", Snackbar.LengthLong).Show();
            }

            void OnExit()
            {
                dialog.AssociationChosen -= OnAssociationChosen;
                dialog.NoAssociations -= OnNoAssociations;
                dialog.Exit -= OnExit;

                dialog.DismissAllowingStateLoss();
            }

            dialog.AssociationChosen += OnAssociationChosen;
            dialog.NoAssociations += OnNoAssociations;
            dialog.Exit += OnExit;

            dialog.Show(this);
        }

        /// <summary>
        /// Refreshes the weapon button and, if a weapon resolves, adds one display panel. With no
        /// weapon the button images are cleared and the method returns early, so no weapon panel or
        /// _clickables entry is created.
        /// </summary>
        private void SetWeapon()
        {
            // Button Panel
            if (_association.TryGetWeapon(Database, out var weapon))
            {
                _buttonWeapon.FindViewById<ImageView>(Resource.Id.imageview_icon).SetImageResource(weapon.Icon);
                _buttonWeapon.FindViewById<ImageView>(Resource.Id.imageview_rarity).SetRarityBackgroundSRC(weapon);
            }
            else
            {
                _buttonWeapon.FindViewById<ImageView>(Resource.Id.imageview_icon).SetImageResource(0);
                _buttonWeapon.FindViewById<ImageView>(Resource.Id.imageview_rarity).SetImageResource(0);
                return;
            }

            // Content Panel
            var layout = this.LayoutInflater.Inflate<View>(Resource.Layout.panel_gear_display, _container);

            void SetNoRefinementInfo() => layout.FindViewById<TextView>(Resource.Id.textview_refinement_description)
                                                .SetText("No Refinement info.")
                                                .ToFont();

            layout.FindViewById<TextView>(Resource.Id.textview_substat).ToFont();

            layout.FindViewById<TextView>(Resource.Id.textview_name)
                  .SetText(weapon.Name)
                  .ToFont();

            var icon = layout.FindViewById<ImageView>(Resource.Id.imageview_icon);
            icon.SetImageResource(weapon.Icon);
            icon.SetRarityToBackground(weapon);

            layout.FindViewById<TextView>(Resource.Id.textview_description)
                  .SetText(weapon.RefinementTitle)
                  .ToFont();

            // The tracker's refinement level is shown as is, but descriptions are looked up one
            // lower. For example, Refinement 3 reads key 2, and level 0 reads key -1, which is not
            // found.
            int refinement = TrackerSystem.GetWeaponTracker(weapon).RefinementLevel;

            layout.FindViewById<TextView>(Resource.Id.textview_value)
                  .SetText($"Refinement {refinement}")
                  .ToFont();

            // An empty description table and a missing key both end in the "No Refinement info."
            // text.
            if (weapon?.RefinementDescriptions.Count > 0)
            {
                if (weapon.RefinementDescriptions.TryGetValue(refinement - 1, out var content))
                    layout.FindViewById<TextView>(Resource.Id.textview_refinement_description)
                        .SetHtmlText(content.ColorElementalWords())
                        .ToFont();
                else SetNoRefinementInfo();
            }
            else SetNoRefinementInfo();

            _container.AddView(layout);
            // Registering the panel lets a tap on it open the weapon through OnClick's default
            // branch.
            _clickables.Add(layout, weapon);
        }

        /// <summary>
        /// Shows or hides the artifact buttons by the number of sets, and adds one bonus panel per
        /// set.
        /// </summary>
        private void SetArtifacts()
        {
            _association.TryGetArtifacts(Database, out var artifacts);

            // Worked case: one set shows only button 0; two sets show buttons 0 and 1; three sets
            // show all three.
            _buttonArtifactSetGroup[1].SetVisible(artifacts.Count > 1);
            _buttonArtifactSetGroup[2].SetVisible(artifacts.Count > 2);

            if (artifacts.Count > 0)
            {
                for (int i = 0; i < artifacts.Count; i++)
                {
                    var artifactSet = artifacts[i];

                    _buttonArtifactSetGroup[i].FindViewById<ImageView>(Resource.Id.imageview_icon).SetImageResource(artifactSet.Icon);
                    _buttonArtifactSetGroup[i].FindViewById<ImageView>(Resource.Id.imageview_rarity).SetRarityBackgroundSRC(artifactSet);
                    var layout = this.LayoutInflater.Inflate<View>(Resource.Layout.panel_artifact_card_set_bonus_editor, _container);

                    layout.FindViewById<TextView>(Resource.Id.textview_title)
                        .ToFont();

                    layout.FindViewById<TextView>(Resource.Id.textview_name)
                        .SetText(artifactSet.Name)
                        .ToFont();

                    var icon = layout.FindViewById<ImageView>(Resource.Id.imageview_icon);
                    icon.SetImageResource(artifactSet.Icon);
                    icon.SetRarityToBackground(artifactSet);

                    // On the third panel, if the bonus counts of all sets add up to 6 (for example
                    // 2 + 2 + 2), the first bonus row reads "Not Applicable" and its value and
                    // divider are hidden.
                    if (i == 2 && artifacts.Sum(x => x.SetBonusCount) == 6)
                    {
                        layout.FindViewById<TextView>(Resource.Id.textview_text_substat_0)
                            .SetText("Not Applicable")
                            .ToFont();

                        layout.FindViewById<TextView>(Resource.Id.textview_value_substat_0)
                            .SetVisible(false);

                        layout.FindViewById<View>(Resource.Id.view_divider)
                            .SetVisible(false);
                    }
                    else
                    {
                        layout.FindViewById<TextView>(Resource.Id.textview_text_substat_0)
                            .SetText(artifactSet.SetBonuses[0].Title)
                            .ToFont();

                        layout.FindViewById<TextView>(Resource.Id.textview_value_substat_0)
                            .SetText(artifactSet.SetBonuses[0].Content)
                            .ToFont();
                    }

                    // When there are several sets, each panel hides its second bonus row. A single
                    // set shows its second bonus only if SetBonusCount is above 1; otherwise that
                    // row is hidden too.
                    if (artifacts.Count > 1)
                    {
                        layout.FindViewById<TextView>(Resource.Id.textview_text_substat_1)
                            .SetVisible(false);

                        layout.FindViewById<TextView>(Resource.Id.textview_value_substat_1)
                            .SetVisible(false);

                        layout.FindViewById<View>(Resource.Id.view_divider)
                            .SetVisible(false);
                    }
                    else if (artifactSet.SetBonusCount > 1)
                    {
                        layout.FindViewById<TextView>(Resource.Id.textview_text_substat_1)
                        .SetText(artifactSet.SetBonuses[1].Title)
                        .ToFont();

                        layout.FindViewById<TextView>(Resource.Id.textview_value_substat_1)
                            .SetText(artifactSet.SetBonuses[1].Content)
                            .ToFont();
                    }
                    else
                    {
                        layout.FindViewById<TextView>(Resource.Id.textview_text_substat_1)
                            .SetVisible(false);

                        layout.FindViewById<TextView>(Resource.Id.textview_value_substat_1)
                            .SetVisible(false);

                        layout.FindViewById<View>(Resource.Id.view_divider)
                            .SetVisible(false);
                    }

                    // The panel is recorded here and then added, so the next RegisterClickables
                    // call gives it a listener.
                    _clickables.Add(layout, artifactSet);
                    _container.AddView(layout);
                }
            }
            else
            {
                // With no sets, buttons 1 and 2 are already hidden above. Button 0 shows a closed
                // lock with its icon and rarity images cleared.
                _buttonArtifactSetGroup[0].FindViewById<ImageView>(Resource.Id.imageview_lock).SetImageResource(Resource.Drawable.lock_closed_24px);
                _buttonArtifactSetGroup[0].FindViewById<ImageView>(Resource.Id.imageview_icon).SetImageResource(0);
                _buttonArtifactSetGroup[0].FindViewById<ImageView>(Resource.Id.imageview_rarity).SetImageResource(0);
            }
        }

        /// <summary>
        /// Rebuilds the whole view the same way the setters do, but without saving.
        /// </summary>
        private void Inventory_OnWeaponsChanged()
        {
            ResetView();
            CreateContentView();

            RegisterClickables();
        }

        private void CreateContentView()
        {
            SetWeapon();
            SetArtifacts();
        }

        /// <summary>
        /// Updates the build and redraws it but does not save; each caller saves afterwards.
        /// </summary>
        public void SetWeapon(Weapon weapon)
        {
            _association.SetWeapon(weapon);
            ResetView();
            CreateContentView();

            RegisterClickables();
        }

        /// <summary>
        /// The list replaces the current sets; an empty list clears them, which is what
        /// DeleteAssociation relies on.
        /// </summary>
        public void SetArtifactSets(List<ArtifactSet> artifacts)
        {
            _association.SetArtifacts(artifacts);
            ResetView();
            CreateContentView();

            RegisterClickables();
        }

        /// <summary>
        /// Listeners are removed and _clickables is cleared before the views are dropped. The next
        /// CreateContentView then starts from an empty map, and old panels no longer call back into
        /// this activity.
        /// </summary>
        private void ResetView()
        {
            UnregisterClickables();
            _container.RemoveAllViews();
        }

        private void RegisterClickables()
        {
            foreach (var clickable in _clickables)
            {
                if (clickable.Key != null) clickable.Key.SetOnClickListener(this);
            }
        }

        private void UnregisterClickables()
        {
            foreach (var clickable in _clickables)
            {
                if (clickable.Key != null) clickable.Key.SetOnClickListener(null);
            }
            _clickables.Clear();
        }

        /// <summary>
        /// The fixed buttons are matched by id first. Any other view is treated as a content panel
        /// and looked up in _clickables.
        /// </summary>
        public void OnClick(View view)
        {
            view.HapticFeedback();

            switch (view.Id)
            {
                case Resource.Id.button_gear_artifact_0:
                case Resource.Id.button_gear_artifact_1:
                case Resource.Id.button_gear_artifact_2:
                    ChangeGear(typeof(ArtifactSet), _character, _association);
                    break;
                case Resource.Id.button_options:
                    LaunchPopupMenu(view);
                    break;
                case Resource.Id.button_gear_weapon:
                    ChangeGear(typeof(Weapon), _character, _association);
                    break;
                default:
                    if (_clickables.TryGetValue(view, out var result)) result.LaunchView(this);
                    break;
            }
        }


        /// <summary>
        /// The weapon picker lists only weapons whose type matches the character's. It allows one
        /// choice and preselects the current weapon name, or an empty string if there is none. The
        /// artifact picker passes no item list, allows up to three choices and preselects the names
        /// of the current sets.
        /// </summary>
        private void ChangeGear(Type type, Character character, Association association)
        {
            if (type == typeof(Weapon))
            {
                association.TryGetWeapon(Database, out var associated);

                var items = Database.GetWeapons()
                                    .Where(x => x.TypeOfWeapon == character.TypeOfWeapon)
                                    .Select(x => x.Name)
                                    .ToArray();

                var intent = IntentFactory.EntitySelectorIntent(
                    context: this,
                    title: $"Choose Weapon",
                    typeOfEntity: "Weapon",
                    amount: 1,
                    items: items,
                    selected: new[] { association.Weapon ?? string.Empty },
                    feature: IntentKey.PARTY,
                    menuItems: new EntityListMenuItems(true, true, true)
                    );

                StartActivityForResult(intent, RequestCodes.WEAPON_SELECTOR);
            }
            else if (type == typeof(ArtifactSet))
            {
                association.TryGetArtifacts(Database, out var associated);

                var intent = IntentFactory.EntitySelectorIntent(
                    context: this,
                    title: $"Choose Artifacts",
                    typeOfEntity: "Artifact",
                    amount: 3,
                    items: null,
                    selected: associated.Select(x => x.Name).ToArray(),
                    feature: null,
                    menuItems: new EntityListMenuItems(true, true, true)
                    );

                StartActivityForResult(intent, RequestCodes.ARTIFACT_SELECTOR);
            }
        }

        /// <summary>
        /// Cancelled results and results without a selection array are ignored. Otherwise the
        /// request code decides whether weapon or artifact handling runs.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode != Android.App.Result.Ok) return;

            string[] selected = data.GetStringArrayExtra(IntentKey.SELECTED);
            if (selected is null) return;

            switch (requestCode)
            {
                case RequestCodes.WEAPON_SELECTOR:
                    SetWeaponFromSelector(selected);
                    break;
                case RequestCodes.ARTIFACT_SELECTOR:
                    SetArtifactsFromSelector(selected);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only the first selected name is used. An empty array gives null, and whatever the lookup
        /// leaves in weapon is applied before saving.
        /// </summary>
        private void SetWeaponFromSelector(string[] selected)
        {
            Database.TryGetWeapon(selected.FirstOrDefault(), out var weapon);
            SetWeapon(weapon);
            _associationManager.SaveChanges();
        }

        /// <summary>
        /// Sets come back in database order rather than the order they were picked, and names that
        /// match no set are dropped.
        /// </summary>
        private void SetArtifactsFromSelector(string[] selected)
        {
            var artifacts = Database.GetArtifactSets().Where(x => selected.Contains(x.Name)).ToList();
            SetArtifactSets(artifacts);
            _associationManager.SaveChanges();
        }
    }
}
