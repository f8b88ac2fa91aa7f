/*
 * Runs the party screen: a horizontal, reorderable list of the current preset's characters, four
 * preset buttons, a party name label, and a container that swaps between bonus, elemental reaction
 * and per-character gear fragments. Party data lives in PartyManager; each action here changes it,
 * then rebinds the adapter and calls UpdateView so the label, empty-party text and button states
 * follow. Choosing characters, weapons or artifacts opens an entity selector activity, and its
 * result comes back through OnActivityResult, keyed by request code. The gear flow relies on
 * SetFragment moving the ChangeGear subscription from the replaced AssociationFragment to the one
 * now shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.FloatingActionButton;
using GenshinAssistant.Adapters.Recyclers.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Factory;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Input;
using GenshinAssistant.Views.Fragments.Content;
using GenshinAssistant.Views.Fragments.Mini;
using Xamarin.Essentials;

using Enum = System.Enum;
using Array = System.Array;
using Android.Widget;
using View = Android.Views.View;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Extensions;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Constants;

namespace GenshinAssistant.Views.Activities
{
    [Android.App.Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class PartyManagerActivity : BaseActivity, View.IOnClickListener
    {
        private RecyclerView _recycler;
        /// <summary>
        /// Built over PartyManager.Items; it supplies the rows the recycler shows and raises the
        /// item click and drag events handled below.
        /// </summary>
        private RecyclerPartyAdapter _adapter;

        private FloatingActionButton _buttonPartyBonuses;
        private FloatingActionButton _buttonPartyReactions;

        private ExtendedFloatingActionButton _buttonEditParty;

        /// <summary>
        /// The four preset buttons in order One to Four; SetCurrentParty indexes this list with the
        /// preset's numeric value minus one.
        /// </summary>
        private List<View> _buttonPresetGroup;

        private FragmentContainerView _fragmentContainer;
        /// <summary>
        /// The fragment last passed to SetFragment, kept so its ChangeGear handler can be detached
        /// when it is replaced or the activity is destroyed, and so selector results can be applied
        /// to it.
        /// </summary>
        private Fragment _fragment;

        private TextView _textViewEmptyParty;
        private TextView _textviewPartyName;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.FragmentContainer, Resource.Id.coordinatorLayout);

            // The content container stays hidden while views are looked up and bound, and is shown
            // only once InitializeViews has finished.
            HideContentContainer(false);

            InitializeViews();

            ShowContentContainer(true);

            // Must follow InitializeViews, because it attaches listeners to the fields set there
            // and would hit null references before they exist.
            RegisterEvents();
        }

        private void InitializeViews() 
        {
            SetToolbarTitle("Party Manager");
            _buttonPresetGroup = new List<View>()
            {
                FindViewById<View>(Resource.Id.buttonOne),
                FindViewById<View>(Resource.Id.buttonTwo),
                FindViewById<View>(Resource.Id.buttonThree),
                FindViewById<View>(Resource.Id.buttonFour)
            };

            _recycler = FindViewById<RecyclerView>(Resource.Id.recycler).SetRecyclerLayout(Enums.RecyclerLayout.Horizontal);

            _adapter = new RecyclerPartyAdapter(PartyManager.Items);

            // SetMovable receives the adapter; the drag events handled here come from that adapter
            // when it implements IMovableAdapter.
            _recycler.SetMovable(_adapter);
            _recycler.SetAdapter(_adapter);

            _buttonPartyBonuses = FindViewById<FloatingActionButton>(Resource.Id.buttonPartyBonuses);
            _buttonPartyReactions = FindViewById<FloatingActionButton>(Resource.Id.buttonPartyReactions);
            _buttonEditParty = FindViewById<ExtendedFloatingActionButton>(Resource.Id.buttonEditParty).ToFont();

            _textviewPartyName = FindViewById<TextView>(Resource.Id.textView_party_name).ToFont();
            _textViewEmptyParty = FindViewById<TextView>(Resource.Id.textView_empty_party);
            _fragmentContainer = FindViewById<FragmentContainerView>(Resource.Id.fragment_container);

            // Highlights the stored preset without changing it, then shows party bonuses as the
            // default fragment.
            SetCurrentParty();
            SetFragment(PartyBonusFragment.CreateInstance());
            UpdateView();
        }

        /// <summary>
        /// Refreshes state derived from the party size: with zero members both buttons are off and
        /// the empty-party text shows, otherwise that text is Gone; with one member bonuses are
        /// enabled but reactions stay off, since they need at least two.
        /// </summary>
        private void UpdateView()
        {
            _textviewPartyName.SetText(PartyManager.GetPartyName());
            _textViewEmptyParty.SetVisible(PartyManager.Items.Count == 0, visibility: ViewStates.Gone);

            _buttonPartyBonuses.SetEnabled(PartyManager.Items.Count > 0);
            _buttonPartyReactions.SetEnabled(PartyManager.Items.Count > 1);
        }
        
        protected override void RegisterEvents()
        {
            // The null-conditional skips any preset button the layout does not contain.
            _buttonPresetGroup.ForEach(x => x?.SetOnClickListener(this));

            _buttonPartyBonuses.SetOnClickListener(this);
            _buttonPartyReactions.SetOnClickListener(this);
            _buttonEditParty.SetOnClickListener(this);

            _textviewPartyName.SetOnClickListener(this);

            _adapter.ItemClick += Adapter_OnItemClick;
            // Drag events are wired only when the adapter implements IMovableAdapter;
            // UnregisterEvents repeats the same check so the same handlers are removed.
            var movable = _adapter as IMovableAdapter;
            if (movable != null)
            {
                movable.DragStarted += Adapter_OnItemDragStarted;
                movable.DragStopped += Adapter_OnItemDragStopped;
            }
        }
        protected override void UnregisterEvents()
        {
            _buttonPresetGroup.ForEach(x => x?.SetOnClickListener(null));

            _buttonPartyBonuses.SetOnClickListener(null);
            _buttonPartyReactions.SetOnClickListener(null);
            _buttonEditParty.SetOnClickListener(null);

            _textviewPartyName.SetOnClickListener(null);
            _adapter.ItemClick -= Adapter_OnItemClick;
            var movable = _adapter as IMovableAdapter;
            if (movable != null)
            {
                movable.DragStarted -= Adapter_OnItemDragStarted;
                movable.DragStopped -= Adapter_OnItemDragStopped;
            }
        }

        /// <summary>
        /// Preset buttons are disabled while the click is handled and re-enabled at the end,
        /// whichever branch ran.
        /// </summary>
        public void OnClick(View view)
        {
            view.HapticFeedback();

            _buttonPresetGroup.ForEach(x => x.SetEnabled(false));
            switch (view.Id)
            {
                case Resource.Id.textView_party_name:
                {
                    PartyName_OnClick();
                    break;
                }
                case Resource.Id.buttonOne:
                {
                    // Tapping the preset already shown does nothing; otherwise the preset is
                    // switched and the bonus fragment is rebuilt for the new members.
                    if (PartyManager.Preset == Enums.PartyPreset.One)
                        break;

                    view.HapticFeedback();
                    SetCurrentParty(Enums.PartyPreset.One);
                    SetFragment(PartyBonusFragment.CreateInstance());
                    break;
                }
                case Resource.Id.buttonTwo:
                {
                    if (PartyManager.Preset == Enums.PartyPreset.Two)
                        break;

                    view.HapticFeedback();
                    SetCurrentParty(Enums.PartyPreset.Two);
                    SetFragment(PartyBonusFragment.CreateInstance());
                    break;
                }
                case Resource.Id.buttonThree:
                {
                    if (PartyManager.Preset == Enums.PartyPreset.Three)
                        break;

                    view.HapticFeedback();
                    SetCurrentParty(Enums.PartyPreset.Three);
                    SetFragment(PartyBonusFragment.CreateInstance());
                    break;
                }
                case Resource.Id.buttonFour:
                {
                    if (PartyManager.Preset == Enums.PartyPreset.Four)
                        break;

                    view.HapticFeedback();
                    SetCurrentParty(Enums.PartyPreset.Four);
                    SetFragment(PartyBonusFragment.CreateInstance());
                    break;
                }
                case Resource.Id.buttonPartyBonuses:
                {
                    SetFragment(PartyBonusFragment.CreateInstance());
                    break;
                }
                case Resource.Id.buttonPartyReactions:
                {
                    SetFragment(PartyElementsFragment.CreateInstance());
                    break;
                }
                case Resource.Id.buttonEditParty:
                {  
                    ButtonEditParty_OnClick();
                    break;
                }
            }
            _buttonPresetGroup.ForEach(x => x.SetEnabled(true));
        }

        private void PartyName_OnClick()
        {
            // Returns early while an InputDialog is already showing, so repeated taps do not stack
            // dialogs.
            if (DialogManager.IsActive<InputDialog>(this))
                return;

            // Prefilled with the current name and capped at 20 characters.
            var dialog = InputDialog.CreateInstance(title: "Name your Party", text: _textviewPartyName.Text, hint: "Name", maxLength: 20);
            dialog.ConfirmText += Dialog_ConfirmText;
            dialog.Exit += Dialog_Exit;
            dialog.Show(this);

            void Dialog_ConfirmText(string text)
            {
                PartyManager.SetPartyName(text);
                UpdateView();
            }
            // Detaches both local handlers before dismissing so the dialog keeps no references
            // back to this activity; DismissAllowingStateLoss avoids the exception a plain dismiss
            // raises after state has been saved.
            void Dialog_Exit()
            {
                dialog.ConfirmText -= Dialog_ConfirmText;
                dialog.Exit -= Dialog_Exit;
                dialog.DismissAllowingStateLoss();
            }
        }
        
        private void SetFragment(BaseFragment fragment)
        {
            // Detach from the outgoing AssociationFragment first, or a replaced fragment could
            // still send gear requests to this activity.
            if (_fragment is AssociationFragment @association)
            {
                association.ChangeGear -= AssociationFragment_ChangeGear;
            }

            _fragment = fragment;
            // Replace swaps out whatever the container holds, sliding the new fragment in from the
            // right; Commit schedules the transaction rather than running it at once.
            SupportFragmentManager.BeginTransaction()
                .SetCustomAnimations(Resource.Animation.fragment_slide_in_right, Resource.Animation.fragment_slide_out_left)
                .Replace(_fragmentContainer.Id, _fragment).Commit();

            if (_fragment is AssociationFragment @association1)
            {
                association1.ChangeGear += AssociationFragment_ChangeGear;
            }
        }
        /// <summary>
        /// Answers a gear request from the shown AssociationFragment by opening the entity
        /// selector; the choice returns through OnActivityResult under the matching request code
        /// and is applied to whichever AssociationFragment is current at that point.
        /// </summary>
        private void AssociationFragment_ChangeGear(Type type, Character character, Association association)
        {
            if (type == typeof(Weapon))
            {
                association.TryGetWeapon(Database, out var _weapon);
                // Only weapons whose TypeOfWeapon matches the character's are offered, one may be
                // picked, and the current weapon, or an empty name if there is none, is
                // preselected.
                var weaponNames = Database.GetWeapons().Where(x => x.TypeOfWeapon == character.TypeOfWeapon).Select(x => x.Name).ToArray();
                var intent = IntentFactory.EntitySelectorIntent(
                    context: this,
                    title: "Choose Weapon",
                    typeOfEntity: "Weapon",
                    amount: 1,
                    items: weaponNames,
                    selected: new string[] { association.Weapon ?? string.Empty },
                    feature: "Party",
                    menuItems: new Models.Structures.EntityListMenuItems(true, true, true));

                StartActivityForResult(intent, RequestCodes.WEAPON_SELECTOR);

            }
            else if (type == typeof(ArtifactSet))
            {
                // Up to three artifact sets may be chosen, with the sets the association already
                // has preselected by name.
                association.TryGetArtifacts(Database, out var artifacts);
                var intent = IntentFactory.EntitySelectorIntent(
                    context: this,
                    title: "Choose Artifacts",
                    typeOfEntity: "Artifact",
                    amount: 3,
                    items: null,
                    selected: artifacts.Select(x => x.Name).ToArray(),
                    feature: null,
                    menuItems: new Models.Structures.EntityListMenuItems(true, true, true));

                StartActivityForResult(intent, RequestCodes.ARTIFACT_SELECTOR);
            }
        }

        /// <summary>
        /// Opens the character selector for up to four members, preselecting the current party by
        /// name; the result is handled under CHARACTER_SELECTOR.
        /// </summary>
        private void ButtonEditParty_OnClick()
        {
            var intent = IntentFactory.EntitySelectorIntent(
                context: this,
                title: "Party Setup",
                typeOfEntity: "Character",
                amount: 4,
                items: null,
                selected: PartyManager.Items.Select(x => x.Name).ToArray(),
                feature: "Party",
                menuItems: new Models.Structures.EntityListMenuItems(true, true, true));

            StartActivityForResult(intent, RequestCodes.CHARACTER_SELECTOR);
        }

        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Cancelled selections and results without a Selected string array are ignored and
            // leave the party unchanged.
            if (resultCode != Android.App.Result.Ok)
                return;

            var selected = data.GetStringArrayExtra("Selected");
            if (selected == null)
                return;

            switch (requestCode)
            {
                case RequestCodes.CHARACTER_SELECTOR:
                // A new roster replaces the party, and the container resets to the bonus fragment
                // for it.
                SetParty(selected);
                SetFragment(PartyBonusFragment.CreateInstance());
                break;
                case RequestCodes.WEAPON_SELECTOR:
                SetWeapon(selected);
                break;
                case RequestCodes.ARTIFACT_SELECTOR:
                SetArtifacts(selected);
                break;
                // Unknown request codes return here without reaching UpdateView.
                default:
                return;
            }

            UpdateView();
        }
        private void SetParty(string[] names)
        {
            PartyManager.SetParty(names.ToList());
            _adapter.NotifyDataSetChanged();
        }
        /// <summary>
        /// Applies only while an AssociationFragment is shown; otherwise the selection is dropped.
        /// The first selected name is looked up, and PartyManager saves only after the fragment's
        /// update has completed.
        /// </summary>
        private async void SetWeapon(string[] selected)
        {
            if (_fragment is AssociationFragment fragment)
            {
                Database.TryGetWeapon(selected.FirstOrDefault(), out var weapon);
                await fragment.SetWeapon(weapon);

                PartyManager.SaveChanges();
            }
        }

        private async void SetArtifacts(string[] selected)
        {
            if (_fragment is AssociationFragment fragment)
            {
                // Keeps every database artifact set whose name is in the selection, so unmatched
                // names are dropped and the list follows database order, not selection order.
                var artifactSets = Database.GetArtifactSets().Where(x => selected.Contains(x.Name)).ToList();

                await fragment.SetArtifactSets(artifactSets);
                PartyManager.SaveChanges();
            }
        }
        
        /// <summary>
        /// Highlights the preset PartyManager already holds, without changing it; used during
        /// start-up.
        /// </summary>
        private void SetCurrentParty()
        {
            _buttonPresetGroup.ExpandView((int)PartyManager.Preset - 1, 0.5f);
            
            _adapter.NotifyDataSetChanged();
            UpdateView();
        }
        private void SetCurrentParty(Enums.PartyPreset preset)
        {
            _buttonPresetGroup.ExpandView((int)preset - 1, 0.5f);
            // The preset is stored before the adapter rebinds, so the list and UpdateView read the
            // new preset's party.
            PartyManager.SetPreset(preset);
            
            _adapter.NotifyDataSetChanged();
            UpdateView();
        }
        private void Adapter_OnItemClick(int position)
        {
            // Tapping a member opens its gear fragment; SetFragment then subscribes to that
            // fragment's ChangeGear requests.
            var model = _adapter.GetItem(position);
            SetFragment(AssociationFragment.CreateInstance(model, "Party"));
        }

        private void Adapter_OnItemDragStarted()
        {
            // An action mode is shown for as long as the drag lasts.
            StartSupportActionMode();
        }
        private void Adapter_OnItemDragStopped()
        {
            StopActionMode();
            // The sync runs only when a drag stops, not on each move.
            PartyManager.SyncCharacterListToPartyList();
        }
        protected override void OnDestroy()
        {
            // Detaches the last fragment's gear handler and drops the reference before the base
            // teardown.
            if (_fragment is AssociationFragment associationFragment)
            {
                associationFragment.ChangeGear -= AssociationFragment_ChangeGear;
            }
            _fragment = null;
            base.OnDestroy();
        }
    }
}
