/*
 * Edits the characters of the custom farming guide and the weapon and artifact sets tied to each
 * of them. The characters sit in a horizontal recycler; the setup button starts a character
 * selector, and tapping a character shows an AssociationFragment whose ChangeGear event starts a
 * weapon or artifact selector. All three selectors come back through OnActivityResult, which uses
 * the request code to write the choice into FarmingGuide or into the shown fragment and then
 * saves. UpdateView shows the no-characters text whenever the custom list is empty.
 */
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Adapters.Recyclers;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Models.Structures;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Fragments.Mini;
using System;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.Constants;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class FarmingGuideConfigActivity : BaseActivity
    {
        private RecyclerView? _recycler;
        private RecyclerHorizontalAdapter? _adapter;
        private Google.Android.Material.FloatingActionButton.ExtendedFloatingActionButton? _buttonCharacterSetup;
        private FragmentContainerView? _fragmentContainer;
        /// <summary>
        /// The fragment now in the container, kept so its ChangeGear handler can be detached before
        /// it is replaced.
        /// </summary>
        private BaseFragment? _fragment = default;
        private TextView? _textviewNoCharacters;

        protected override void OnCreate(Android.OS.Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.layout_gimain_farming_guide_manager, Resource.Id.frame_main);

            // The content container stays hidden while views are built and is shown once
            // InitializeViews has returned.
            HideContentContainer(false);

            InitializeViews();

            ShowContentContainer(true);

            RegisterEvents();
        }

        private void InitializeViews()
        {
            SetToolbarTitle("Custom Farming Guide");

            _buttonCharacterSetup = FindViewById<Google.Android.Material.FloatingActionButton.ExtendedFloatingActionButton>(Resource.Id.button_farmingguide_config_setup)?.ToFont();
            _fragmentContainer = FindViewById<FragmentContainerView>(Resource.Id.frame_fragmentArea);
            _textviewNoCharacters = FindViewById<TextView>(Resource.Id.textview_farmingguide_config_nocharacter)?.ToFont();

            _recycler = FindViewById<RecyclerView>(Resource.Id.recycler_content);
            _recycler!.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            // The adapter is built over FarmingGuide.CustomFarmingGuideCharacters; after that list
            // is updated from a selector result, NotifyDataSetChanged makes the recycler read it
            // again.
            _adapter = new RecyclerHorizontalAdapter(FarmingGuide.CustomFarmingGuideCharacters);
            _recycler.SetAdapter(_adapter);

            UpdateView();
        }

        protected override void RegisterEvents()
        {
            _buttonCharacterSetup!.Click += ButtonCharacterSetup_OnClick;
            _adapter!.ItemClick += Adapter_OnItemClick;
        }

        protected override void UnregisterEvents()
        {
            _buttonCharacterSetup!.Click -= ButtonCharacterSetup_OnClick;
            _adapter!.ItemClick -= Adapter_OnItemClick;
        }

        private void UpdateView()
        {
            // The text is shown only when the custom list has no characters, e.g. right after
            // every character was deselected.
            _textviewNoCharacters!.SetVisible(FarmingGuide.CustomFarmingGuideCharacters.Count == 0, ViewStates.Gone);
        }

        private void ButtonCharacterSetup_OnClick(object? sender, EventArgs e)
        {
            // The current custom characters are passed as the selected names, so the selector
            // opens with them already chosen; the result arrives under CHARACTER_SELECTOR.
            var intent = IntentFactory.EntitySelectorIntent(
                this,
                "Choose Characters",
                "Character",
                0,
                null,
                selected: FarmingGuide.CustomFarmingGuideCharacters.Select(x => x.Name).ToArray(),
                feature: "Farming Guide",
                menuItems: new EntityListMenuItems(true, true, true));

            StartActivityForResult(intent, RequestCodes.CHARACTER_SELECTOR);
        }

        private void Adapter_OnItemClick(int adapterPosition)
        {
            var character = _adapter!.GetItem(adapterPosition);
            // Each tap builds a new AssociationFragment for the tapped character, even if that
            // character is already shown.
            SetFragment(AssociationFragment.CreateInstance(character, "Custom Farming Guide"));
        }

        private void SetFragment(BaseFragment? fragment)
        {
            // The old fragment's handler is removed before the swap and the new one's is added
            // after, so only the shown fragment's ChangeGear reaches this activity.
            if (_fragment is AssociationFragment assoFragment)
            {
                assoFragment.ChangeGear -= AssociationFragment_OnChangeGear;
            }

            SupportFragmentManager
                .BeginTransaction()
                .SetCustomAnimations(Resource.Animation.fragment_slide_in, Resource.Animation.fragment_slide_out)
                .Replace(_fragmentContainer!.Id, fragment!)
                .Commit();

            _fragment = fragment;

            if (_fragment is AssociationFragment assoFragment2)
            {
                assoFragment2.ChangeGear += AssociationFragment_OnChangeGear;
            }
        }

        private void AssociationFragment_OnChangeGear(Type type, Character character, AppDomain.Models.Extra.Association association)
        {
            if (type == typeof(Weapon))
            {
                association.TryGetWeapon(Database, out Weapon? weapon);

                // Only weapons whose TypeOfWeapon matches the character's are offered in the
                // selector.
                var weaponNames = Database!
                    .GetWeapons()
                    .Where(x => x.TypeOfWeapon == character.TypeOfWeapon)
                    .Select(x => x.Name)
                    .ToArray();

                // The current weapon is passed as the preselected name, or an empty string when
                // the association has none.
                var intent = IntentFactory.EntitySelectorIntent(
                    this,
                    "Choose Weapon",
                    "Weapon",
                    1,
                    weaponNames,
                    new[] { association.Weapon ?? string.Empty },
                    "Party",
                    new EntityListMenuItems(true, true, true));

                StartActivityForResult(intent, RequestCodes.WEAPON_SELECTOR);
            }
            else if (type == typeof(ArtifactSet))
            {
                association.TryGetArtifacts(Database, out List<ArtifactSet>? artifactSets);

                // The set names found by TryGetArtifacts are preselected; artifactSets is assumed
                // non-null here.
                var intent = IntentFactory.EntitySelectorIntent(
                    this,
                    "Choose Artifacts",
                    "Artifact",
                    3,
                    null,
                    artifactSets!.Select(x => x.Name).ToArray(),
                    null,
                    new EntityListMenuItems(true, true, true));

                StartActivityForResult(intent, RequestCodes.ARTIFACT_SELECTOR);
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Android.Content.Intent? data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // A cancelled or failed selection returns here and leaves both the data and the view
            // unchanged.
            if (resultCode != Result.Ok) return;

            // On success the result intent is assumed present, with the chosen names under
            // "Selected".
            var selected = data!.GetStringArrayExtra("Selected");

            switch (requestCode)
            {
                case RequestCodes.CHARACTER_SELECTOR:
                    // The character list is replaced and saved before the adapter is told to
                    // refresh.
                    FarmingGuide.UpdateCustomFarmingGuideCharacters(selected);
                    FarmingGuide.SaveChanges();

                    _adapter!.NotifyDataSetChanged();
                    break;

                case RequestCodes.WEAPON_SELECTOR:
                    SetWeapon(selected);
                    break;

                case RequestCodes.ARTIFACT_SELECTOR:
                    SetArtifacts(selected);
                    break;

                default:
                    return;
            }

            // SetWeapon and SetArtifacts are async void, so this runs as soon as each reaches its
            // await, and each calls UpdateView again once it finishes.
            UpdateView();
        }

        private async void SetWeapon(string[]? selected)
        {
            // Nothing is stored unless the shown fragment is an AssociationFragment.
            if (_fragment is AssociationFragment assoFragment)
            {
                // Only the first selected name is used; an empty array gives null, so the weapon
                // may be null.
                Database!.TryGetWeapon(selected!.FirstOrDefault(), out Weapon? weapon);
                await assoFragment.SetWeapon(weapon);
                // Changes are saved only after the fragment has finished applying the weapon.
                FarmingGuide.SaveChanges();
            }

            UpdateView();
        }

        private async void SetArtifacts(string[]? selected)
        {
            if (_fragment is AssociationFragment assoFragment)
            {
                // Sets come out in database order, not selection order, and selected names with no
                // matching set are dropped.
                var artifactSets = Database!
                    .GetArtifactSets()
                    .Where(x => selected!.Contains(x.Name))
                    .ToList();

                await assoFragment.SetArtifactSets(artifactSets!);
                FarmingGuide.SaveChanges();
            }

            UpdateView();
        }
    }
}
