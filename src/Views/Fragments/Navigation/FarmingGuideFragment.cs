/*
 * Drives the farming guide hub, which has three parts: the current party as rarity cards, selector
 * buttons for a single character, weapon or artifact, and a horizontal list of the custom farming
 * guide's characters. The view is built asynchronously in CreateViewAsync. Events are attached
 * only when that finishes and the fragment still has a view. A selector button registers the
 * fragment for an activity result and starts an entity selector with a request code.
 * OnActivityResult then uses that code to look up the chosen entity and open its farming guide.
 * PartyManager and FarmingGuide raise change events that rebuild the party cards or refresh the
 * list. Handlers are detached in OnDestroyView and again in OnDestroy, and any exception from that
 * is passed to ExceptionManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Farming;
using GenshinAssistant.Models.Structures;
using GenshinAssistant.Persistance;
using GenshinAssistant.Singletons;
using Google.Android.Material.FloatingActionButton;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Filters;
using GenshinAssistant.Views.Fragments.Navigation.Abstract;
using GenshinAssistant.Views.Wrappers;
using GenshinAssistant.Adapters.Recyclers;
using GenshinAssistant.Factory;
using GenshinAssistant.Constants;

namespace GenshinAssistant.Views.Fragments.Navigation
{
    internal class FarmingGuideFragment : BaseNavigationFragment, IFragmentActivityResultCallback
    {
        /// <summary>
        /// The character, weapon and artifact buttons share ButtonEntities_OnClick, which tells
        /// them apart by view id.
        /// </summary>
        private View _buttonCharacters;
        private View _buttonWeapons;
        private View _buttonArtifacts;
        private View _buttonPartyFarmingOptions;
        private View _buttonCustomFarmingOptions;
        private ExtendedFloatingActionButton _buttonPartyFarmingGuide;
        private ExtendedFloatingActionButton _buttonCustomFarmingGuide;
        private ExtendedFloatingActionButton _buttonManageParty;
        private ExtendedFloatingActionButton _buttonEditFarmingGuide;

        private TextView _textviewPartyName;
        private ViewGroup _flexboxParty;
        private ProgressBar _progressbarParty;

        private View _noCharactersOnPreset;
        private View _noCharactersOnFarmingGuide;

        private RecyclerView _recycler;
        private RecyclerHorizontalAdapter _adapter;

        /// <summary>
        /// Holds the party cards made by SetParty, so the next SetParty can clean them up and
        /// detach their click handler before making new ones.
        /// </summary>
        private List<RarityCardView> _rarityCardViews;

        private CustomFarmingGuide _customFarmingGuide;

        public static FarmingGuideFragment CreateInstance()
        {
            return new FarmingGuideFragment();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Must exist before OnViewCreated, because SetParty calls CleanUp on it the first time
            // it runs.
            this._rarityCardViews = new List<RarityCardView>();
            this._customFarmingGuide = FarmingGuide.FarmingGuideConfig;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_farming_guide, container, false);
            SetContentView(view, Resource.Id.fragment_farming_guide);
            ShowProgressSpinner(false);
            HideContentContainer(false);
            return view;
        }

        public override async void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);        
            // The fragment may lose its view while this awaits, for example if the user leaves the
            // screen. The null check then skips showing content and attaching handlers to a
            // destroyed view.
            await RunTaskAsync("Create Farming Guide Navigation Fragment", CreateViewAsync(view));
            if (View == null)
            {
                return;
            }
            ShowContentContainer(true, 500);
            HideProgressSpinner(false);
            // Handlers are attached only after every field has been found, so no click or change
            // event can reach a null field.
            RegisterEvents();
        }

        private async Task CreateViewAsync(View view)
        {
            _progressbarParty = view.FindViewById<ProgressBar>(Resource.Id.progressbar_party);

            view.FindViewById<View>(Resource.Id.title_party_farming_guide)
                .SetTitleDivider("Party Farming Guide");

            view.FindViewById<View>(Resource.Id.title_solo_farming_guide)
                .SetTitleDivider("Solo Farming Guide");

            view.FindViewById<View>(Resource.Id.title_custom_farming_guide)
                .SetTitleDivider("Custom Farming Guide");

            _textviewPartyName = view.FindViewById<TextView>(Resource.Id.textview_party_name)
                .ToFont();

            _flexboxParty = view.FindViewById<ViewGroup>(Resource.Id.flexbox_party);

            _buttonPartyFarmingOptions = view.FindViewById<View>(Resource.Id.button_party_farming_options);
            _buttonCustomFarmingOptions = view.FindViewById<View>(Resource.Id.button_custom_farming_options);

            _buttonPartyFarmingGuide = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_party_farming_guide)
                .ToFont(); ;
            _buttonCustomFarmingGuide = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_custom_farming_guide)
                .ToFont();

            _buttonManageParty = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_manage_party)
                .ToFont();

            _buttonEditFarmingGuide = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_edit_farming_guide)
                .ToFont();

            _buttonCharacters = view.FindViewById<View>(Resource.Id.button_characters);
            _buttonWeapons = view.FindViewById<View>(Resource.Id.button_weapons);
            _buttonArtifacts = view.FindViewById<View>(Resource.Id.button_artifacts);

            _recycler = view.FindViewById<RecyclerView>(Resource.Id.recyclerview);
            _recycler.SetLayoutManager(new LinearLayoutManager(this.Context, LinearLayoutManager.Horizontal, false));
            // The adapter is given FarmingGuide.CustomFarmingGuideCharacters.
            // FarmingGuide_OnCustomFarmingGuideChanged later only calls NotifyDataSetChanged on
            // this same adapter and does not build a new one.
            _adapter = new RecyclerHorizontalAdapter(FarmingGuide.CustomFarmingGuideCharacters);
            _recycler.SetAdapter(_adapter);

            _noCharactersOnPreset = view.FindViewById<View>(Resource.Id.linearlayout_no_characters_on_preset);
            _noCharactersOnFarmingGuide = view.FindViewById<View>(Resource.Id.linearlayout_no_characters_on_farming_guide);

            // The party section is filled last; SetParty awaits the inflation of each card and
            // also runs the first UpdateView.
            await SetParty();
        }

        private void RegisterEvents()
        {
            _buttonCharacters.Click += ButtonEntities_OnClick;
            _buttonWeapons.Click += ButtonEntities_OnClick;
            _buttonArtifacts.Click += ButtonEntities_OnClick;

            _buttonPartyFarmingOptions.Click += ButtonPartyFarmingOptions_OnClick;
            _buttonPartyFarmingGuide.Click += ButtonPartyFarmingGuide_OnClick;
            _buttonManageParty.Click += ButtonManageParty_OnClick;

            _buttonCustomFarmingOptions.Click += ButtonCustomFarmingOptions_OnClick;
            _buttonCustomFarmingGuide.Click += ButtonCustomFarmingGuide_OnClick;
            _buttonEditFarmingGuide.Click += ButtonEditFarmingGuide_OnClick;

            _adapter.ItemClick += FarmingGuideCharacter_OnClick;

            // These two subscriptions are on objects that outlive the fragment, so
            // UnregisterEvents must remove them to keep this fragment from receiving events after
            // it is gone.
            PartyManager.Instance.PartyChanged += PartyManager_OnPartyChanged;
            FarmingGuide.CustomFarmingGuideChanged += FarmingGuide_OnCustomFarmingGuideChanged;
        }

        private void UnregisterEvents()
        {
            _buttonCharacters.Click -= ButtonEntities_OnClick;
            _buttonWeapons.Click -= ButtonEntities_OnClick;
            _buttonArtifacts.Click -= ButtonEntities_OnClick;

            _buttonPartyFarmingOptions.Click -= ButtonPartyFarmingOptions_OnClick;
            _buttonPartyFarmingGuide.Click -= ButtonPartyFarmingGuide_OnClick;
            _buttonManageParty.Click -= ButtonManageParty_OnClick;

            _buttonCustomFarmingOptions.Click -= ButtonCustomFarmingOptions_OnClick;
            _buttonCustomFarmingGuide.Click -= ButtonCustomFarmingGuide_OnClick;
            _buttonEditFarmingGuide.Click -= ButtonEditFarmingGuide_OnClick;

            _adapter.ItemClick -= FarmingGuideCharacter_OnClick;

            PartyManager.Instance.PartyChanged -= PartyManager_OnPartyChanged;
            FarmingGuide.CustomFarmingGuideChanged -= FarmingGuide_OnCustomFarmingGuideChanged;
        }

        /// <summary>
        /// Unregisters first, so each registration made in ButtonEntities_OnClick handles only one
        /// result. A result other than Ok, such as a cancel, opens nothing. Every path returns
        /// true.
        /// </summary>
        public bool OnActivityResult(Intent intent, Android.App.Result resultCode, int requestCode)
        {
            UnregisterForActivityResult(this);

            if (resultCode != Android.App.Result.Ok)
            {
                return true;
            }

            // The selector returns a string array under "Selected", and only its first entry is
            // used. A missing array gives null.
            string? selected = intent
                .GetStringArrayExtra("Selected")?
                .FirstOrDefault();

            // The request code set in ButtonEntities_OnClick picks which Database lookup is tried.
            // An entity is launched only when the lookup succeeds and gives a non-null result.
            if (requestCode == RequestCodes.CHARACTER_SELECTOR)
            {
                if (Database.TryGetCharacter(selected, out Character? character))
                {
                    character?.LaunchFarmingGuide(this.Activity);
                }
            }

            if (requestCode == RequestCodes.WEAPON_SELECTOR)
            {
                if (Database.TryGetWeapon(selected, out Weapon? weapon))
                {
                    weapon?.LaunchFarmingGuide(this.Activity);
                }
            }

            if (requestCode == RequestCodes.ARTIFACT_SELECTOR)
            {
                if (Database.TryGetArtifact(selected, out ArtifactSet? artifact))
                {
                    artifact?.LaunchFarmingGuide(this.Activity);
                }
            }

            return true;
        }

        /// <summary>
        /// Each empty-state message is Gone when its list has entries, and each guide button is
        /// enabled only for a non-empty list. For example, an empty party shows
        /// _noCharactersOnPreset and disables _buttonPartyFarmingGuide.
        /// </summary>
        private void UpdateView()
        {
            _noCharactersOnPreset.SetVisible(
                visible: PartyManager.Party.Characters.Count == 0,
                visibility: ViewStates.Gone);

            _noCharactersOnFarmingGuide.SetVisible(
                visible: FarmingGuide.CustomFarmingGuideCharacters.Count == 0,
                visibility: ViewStates.Gone);

            _buttonPartyFarmingGuide.SetEnabled(PartyManager.Party.Characters.Count > 0);
            // default(int) is 0, so this check is the same as Count > 0.
            _buttonCustomFarmingGuide.SetEnabled(FarmingGuide.CustomFarmingGuideCharacters.Count > default(int));
        }

        /// <summary>
        /// This is an event handler, so it is async void. It awaits SetParty so that the party
        /// cards are rebuilt in order.
        /// </summary>
        private async void PartyManager_OnPartyChanged()
        {
            await SetParty();
        }

        private void FarmingGuide_OnCustomFarmingGuideChanged()
        {
            _adapter.NotifyDataSetChanged();
            UpdateView();
        }

        /// <summary>
        /// Hides the party row as Invisible, which keeps its space, and shows the progress bar. It
        /// then drops the old views and cards before building one card per character from
        /// PartyManager.Instance.Items. Cards are inflated one at a time, so they are added in the
        /// party's order.
        /// </summary>
        private async Task SetParty()
        {
            _flexboxParty.SetVisible(visible: false, visibility: ViewStates.Invisible);
            _progressbarParty.SetVisible(visible: true, visibility: ViewStates.Gone);
            _flexboxParty.RemoveAllViews();
            // Detaches PartyCharacter_OnClick from the previous cards, so a card that is rebuilt
            // does not keep a stale handler.
            _rarityCardViews.CleanUp(PartyCharacter_OnClick, true);

            List<Character> characters = PartyManager.Instance.Items;
            // Uses Invisible here, while the party loads; UpdateView at the end switches it to
            // Gone when the party has characters.
            _noCharactersOnPreset.SetVisible(visible: characters.Count == 0, visibility: ViewStates.Invisible);

            if (characters.Count > 0)
            {
                foreach (Character character in characters)
                {
                    RarityCardView rarityCardView = await character.ToRarityCardViewAsync(this.AsyncInflater, _flexboxParty);
                    rarityCardView.SetDescriptionVisibility(false);
                    rarityCardView.SetLabel(character.DisplayName);
                    rarityCardView.ItemClick += PartyCharacter_OnClick;

                    _rarityCardViews.Add(rarityCardView);
                    _flexboxParty.AddView(rarityCardView.View);
                }
            }

            //NOTE: Need to delay a little bit so the image loading looks smooth.
            await Task.Delay(200);

            // Reveals the row only once every card has been added and the delay has passed, then
            // refreshes the party name and the empty states.
            _flexboxParty.SetVisible(visible: true, visibility: ViewStates.Invisible);
            _progressbarParty.SetVisible(visible: false, visibility: ViewStates.Gone);
            _textviewPartyName.SetText(PartyManager.GetPartyName());
            UpdateView();
        }

        private void ButtonManageParty_OnClick(object sender, EventArgs e)
        {
            Launch.Activity<PartyManagerActivity>(this.Activity);
        }

        private void ButtonPartyFarmingGuide_OnClick(object sender, EventArgs e)
        {
            _buttonPartyFarmingGuide.HapticFeedback();

            // FarmingActivity is opened with the "Type Of Farming Guide" value "Party";
            // ButtonCustomFarmingGuide_OnClick uses "Custom Farming Guide" under the same key.
            Launch.ActivityWithBundle<FarmingActivity>(
                this.Activity,
                "Farming Guide",
                KeyValuePair.Create("Type Of Farming Guide", "Party")
            );
        }

        private void ButtonPartyFarmingOptions_OnClick(object sender, EventArgs e)
        {
            _buttonPartyFarmingOptions.HapticFeedback();

            // The "Feature" extra tells the shared FarmingFilterActivity which guide's options to
            // edit; the custom button passes "Custom Farming Guide" instead.
            Intent intent = new(Context, typeof(FarmingFilterActivity));
            intent.PutExtra("Title", "Party Farming Options");
            intent.PutExtra("Feature", "Party");
            StartActivity(intent);
        }

        private void ButtonEditFarmingGuide_OnClick(object sender, EventArgs e)
        {
            Launch.Activity<FarmingGuideConfigActivity>(this.Activity);
        }

        private void ButtonCustomFarmingOptions_OnClick(object sender, EventArgs e)
        {
            Intent intent = new(Context, typeof(FarmingFilterActivity));
            intent.PutExtra("Title", "Custom Farming Options");
            intent.PutExtra("Feature", "Custom Farming Guide");
            StartActivity(intent);
        }

        private void ButtonCustomFarmingGuide_OnClick(object sender, EventArgs e)
        {
            Launch.ActivityWithBundle<FarmingActivity>(
                this.Activity,
                "Farming Guide",
                KeyValuePair.Create("Type Of Farming Guide", "Custom Farming Guide")
            );
        }

        /// <summary>
        /// Registers for the activity result before starting a selector, then opens the entity
        /// selector that matches the clicked button. Each request code matches one branch of
        /// OnActivityResult.
        /// </summary>
        private void ButtonEntities_OnClick(object? sender, EventArgs e)
        {
            if (sender is not View view)
            {
                return;
            }

            view.HapticFeedback();

            RegisterForActivityResult(this);

            Intent intent;

            switch (view.Id) {
                case Resource.Id.button_characters:
                    intent = IntentFactory.EntitySelectorIntent(
                        Context,
                        "Choose Character",
                        "Character",
                        1,
                        null,
                        null,
                        null,
                        new EntityListMenuItems(true, false, true)
                    );
                    this.Activity.StartActivityForResult(intent, RequestCodes.CHARACTER_SELECTOR);
                    break;
                
                case Resource.Id.button_weapons:
                    intent = IntentFactory.EntitySelectorIntent(
                        Context, 
                        "Choose Weapon", 
                        "Weapon", 
                        1, 
                        null,
                        null,
                        null,
                        new EntityListMenuItems(true, false, true)
                    );
                    this.Activity.StartActivityForResult(intent, RequestCodes.WEAPON_SELECTOR);
                    break;

                case Resource.Id.button_artifacts:
                    // The artifact selector uses the same arguments as the other two, except that
                    // the first EntityListMenuItems flag is false.
                    intent = IntentFactory.EntitySelectorIntent(
                        Context, 
                        "Choose Artifact", 
                        "Artifact", 
                        1, 
                        null,
                        null,
                        null,
                        new EntityListMenuItems(false, false, true)
                    );
                    this.Activity.StartActivityForResult(intent, RequestCodes.ARTIFACT_SELECTOR);
                    break;
            }
        }

        /// <summary>
        /// Clicks on party cards open the filter dialog with PartyManager.SaveChanges, so a filter
        /// change persists the party.
        /// </summary>
        private void PartyCharacter_OnClick(RarityCardView rarityCardView)
        {
            Character character = rarityCardView.GetEntity<Character>()!;
            LaunchEntityFilterDialog(character, "Party", PartyManager.SaveChanges);
        }

        /// <summary>
        /// Clicks on the custom list open the same dialog, but with FarmingGuide.SaveChanges, so
        /// the custom guide is saved instead.
        /// </summary>
        private void FarmingGuideCharacter_OnClick(int adapterPosition)
        {
            Character character = _adapter.GetItem(adapterPosition);
            LaunchEntityFilterDialog(character, "Farming Guide", FarmingGuide.SaveChanges);
        }

        /// <summary>
        /// Each FilterChanged event invokes the given save callback when one is set. onExit is
        /// declared as null first so that the lambda can refer to itself and unsubscribe on the
        /// first Exit. DismissAllowingStateLoss closes the dialog even when the activity state has
        /// already been saved.
        /// </summary>
        private void LaunchEntityFilterDialog(Character character, string feature, Action? onFilterChanged)
        {
            EntityFilterDialog dialog = EntityFilterDialog.CreateInstance(character, feature);
            dialog.FilterChanged += () => onFilterChanged?.Invoke();

            Action? onExit = null;
            onExit = () =>
            {
                dialog.Exit -= onExit;
                dialog.DismissAllowingStateLoss();
            };
            dialog.Exit += onExit;

            dialog.Show(this.Activity);
        }

        public override void OnDestroyView()
        {
            // If the view was never fully built, the fields can still be null and removing
            // handlers would throw. The exception is reported instead of ending the teardown.
            try
            {
                UnregisterEvents();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException<FarmingGuideFragment>("UnregisterEvents", ex);
            }

            base.OnDestroyView();
        }

        public override void OnDestroy()
        {
            try
            {
                // Also drops a pending activity-result registration, for the case where a selector
                // was started but no result reached OnActivityResult. Removing handlers again is
                // harmless, because removing an absent event handler does nothing.
                UnregisterForActivityResult(this);
                UnregisterEvents();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException<FarmingGuideFragment>("UnregisterEvents", ex);
            }

            base.OnDestroy();
        }
    }
}
