/*
 * Shows a character's detail page: a profile card with portrait, element, title, name, gender and
 * rarity; a bio with a quote and detail cards; an optional stats section hosted in a nested
 * fragment; and buttons that open builds, the tracker and the element page. The character travels
 * in the fragment arguments and is read back in OnCreate, so instances must come from
 * CreateInstance. OnViewCreated builds the views in a fixed order, then registers click listeners
 * on views those builders stored in fields. It defers the profile card placement and slide
 * animations through view.Post, and OnDestroyView removes the listeners again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Google.Android.Material.Card;
using Google.Android.Material.FloatingActionButton;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Dialogs;
using GenshinAssistant.Views.Dialogs.Input;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Fragments.ProgressViewFragments;
using GenshinAssistant.Views.Fragments.Widget;

namespace GenshinAssistant.Views.Fragments.Content
{
    internal class CharacterFragment : BaseFragment, View.IOnClickListener
    {
        /// <summary>
        /// Read from the arguments in OnCreate; every view builder and click handler works from
        /// this one object.
        /// </summary>
        private Character _character;
        private ImageView _imageviewIcon;
        private ImageView _imageviewElement;
        private FragmentContainerView _fragmentContainerStats;
        /// <summary>
        /// This field and _buttonTracker are assigned in AddExtraInfoButtons and used by
        /// RegisterEvents and UnregisterEvents, so they must be set before RegisterEvents runs.
        /// </summary>
        private ExtendedFloatingActionButton _buttonBuilds;
        private ExtendedFloatingActionButton _buttonTracker;

        /// <summary>
        /// Static, so it is built once on the first OnCreate and shared by every later instance in
        /// the process. It holds character names from string resources, and
        /// SetProfileContainerGravityAndAnimation matches Character.Name against it to choose the
        /// right-aligned profile layout.
        /// </summary>
        private static List<string> _charactersWithProfileGravityRight;

        public static CharacterFragment CreateInstance(Character character)
        {
            // The character goes into a Bundle rather than a constructor argument so the fragment
            // manager can recreate the fragment with the same character.
            return new CharacterFragment
            {
                Arguments = new Bundle().PutCharacter(character)
            };
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _character = Arguments.GetCharacter();

            // The null check limits the list to being filled once; later instances skip this block
            // and reuse it.
            if (_charactersWithProfileGravityRight == null)
            {
                _charactersWithProfileGravityRight = new List<string>
                {
                    App.GetResources().GetString(Resource.String.character_ayaka),
                    App.GetResources().GetString(Resource.String.character_aloy),
                    App.GetResources().GetString(Resource.String.character_diluc),
                    App.GetResources().GetString(Resource.String.character_eula),
                    App.GetResources().GetString(Resource.String.character_hu_tao),
                    App.GetResources().GetString(Resource.String.character_ganyu),
                    App.GetResources().GetString(Resource.String.character_jean),
                    App.GetResources().GetString(Resource.String.character_kazuha),
                    App.GetResources().GetString(Resource.String.character_kaeya),
                    App.GetResources().GetString(Resource.String.character_keqing),
                    App.GetResources().GetString(Resource.String.character_kokomi),
                    App.GetResources().GetString(Resource.String.character_kujou_sara),
                    App.GetResources().GetString(Resource.String.character_kuki_shinobu),
                    App.GetResources().GetString(Resource.String.character_yae_miko),
                    App.GetResources().GetString(Resource.String.character_yelan),
                    App.GetResources().GetString(Resource.String.character_zhongli)
                };
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment manager adds the returned view to the
            // container itself.
            View view = inflater.Inflate(Resource.Layout.fragment_content_characters,
                container, false);
            SetContentView(view, Resource.Id.content);
            _fragmentContainerStats = view.FindViewById<FragmentContainerView>(Resource.Id.fragmentContainer_statTables);
            // The content starts hidden and is revealed by the ShowContentContainer call posted in
            // OnViewCreated.
            HideContentContainer(false);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            CreateProfileView(view);
            CreateBioView(view);
            CreateStatsView(view);
            AddExtraInfoButtons(view);
            // Must come after CreateProfileView and AddExtraInfoButtons, which assign the three
            // views it sets listeners on; calling it earlier would hit unassigned fields.
            RegisterEvents();
            // Post queues the block on the view's UI thread so it runs after OnViewCreated
            // returns, once the view is in the hierarchy; the layout parameters changed inside it
            // belong to the attached card.
            view.Post(() =>
            {
                ShowContentContainer(true, 200);
                SetProfileContainerGravityAndAnimation(view);
            });
        }

        private void RegisterEvents()
        {
            _imageviewElement.SetOnClickListener(this);
            _buttonBuilds.SetOnClickListener(this);
            _buttonTracker.SetOnClickListener(this);
        }

        private void UnregisterEvents()
        {
            _imageviewElement.SetOnClickListener(null);
            _buttonBuilds.SetOnClickListener(null);
            _buttonTracker.SetOnClickListener(null);
        }

        private void CreateProfileView(View view)
        {
            _imageviewIcon = view.FindViewById<ImageView>(Resource.Id.petalImageView_characterIcon);
            // A Portrait of 0 means there is no portrait, so the banner is shown instead; the same
            // zero test later picks the bottom-left card layout.
            _imageviewIcon.SetImageResource(_character.Portrait == 0 ? _character.Banner : _character.Portrait);
            _imageviewElement = view.FindViewById<ImageView>(Resource.Id.imageView_element)
                .SetImageResource(_character.Element);
            view.FindViewById<TextView>(Resource.Id.textView_characterTitle)
                .SetText(_character.Title).ToFont();
            view.FindViewById<TextView>(Resource.Id.textView_characterName)
                .SetText(_character.DisplayName).ToFont();
            view.FindViewById<ImageView>(Resource.Id.imageView_sex)
                .SetImageResource((int)_character.Gender);
            view.FindViewById<ImageView>(Resource.Id.imageView_rarity)
                .SetRarityStars(_character);
        }

        private void CreateBioView(View view)
        {
            view.FindViewById<View>(Resource.Id.divider_bio)
                .SetTitleDivider("Bio");
            view.FindViewById<TextView>(Resource.Id.textView_characterQuote)
                .SetText("— " + _character.ProfileQuote).ToFont();

            var linearLayoutContainer = view.FindViewById<ViewGroup>(Resource.Id.linearLayout_characterTable);
            // One card_title_content card per detail entry, in the order GetCharacterDetails
            // yields them; each is inflated with attachToRoot false and then added explicitly.
            foreach (TitleContent titleContent in _character.GetCharacterDetails())
            {
                View table = LayoutInflater.Inflate(Resource.Layout.card_title_content, linearLayoutContainer, false);
                table.FindViewById<TextView>(Resource.Id.textView_characterTitle)
                    .SetText(titleContent.Title).ToFont();
                table.FindViewById<TextView>(Resource.Id.textView_tableContent)
                    .SetText(titleContent.Content).ToFont();
                linearLayoutContainer.AddView(table);
            }
        }

        private void CreateStatsView(View view)
        {
            List<CharacterStats> stats;
            // The && short-circuits, so stats.Count is read only when TryGetStats succeeded; a
            // failed lookup and an empty list both hide the stats divider and container.
            if (_character.TryGetStats(out stats) && stats.Count > 0)
            {
                view.FindViewById<View>(Resource.Id.divider_statTable).SetTitleDivider("Stats");
                // The stats switcher is placed into the stats container by its id; Commit
                // schedules the transaction rather than running it immediately.
                SupportFragmentManager.BeginTransaction()
                    .Replace(_fragmentContainerStats.Id, CharacterStatsSwitcher.CreateInstance(_character))
                    .Commit();
            }
            else
            {
                view.FindViewById<View>(Resource.Id.divider_statTable).SetVisible(false);
                view.FindViewById<FragmentContainerView>(Resource.Id.fragmentContainer_statTables).SetVisible(false);
            }
        }

        private void AddExtraInfoButtons(View view)
        {
            _buttonBuilds = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.buttonExtend_builds);

            List<CharacterBuild> builds;
            // The builds button is shown only when at least one build exists, whereas the tracker
            // button below is always shown.
            if (_character.TryGetBuilds(out builds) && builds.Count > 0)
            {
                _buttonBuilds.ToFont();
            }
            else
            {
                _buttonBuilds.SetVisible(false);
            }

            _buttonTracker = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.buttonExtend_tracker);
            _buttonTracker.ToFont();
        }

        private void SetProfileContainerGravityAndAnimation(View view)
        {
            MaterialCardView profileContainer = view.FindViewById<MaterialCardView>(Resource.Id.cardView_profile);
            // Three cases: a name in the list gets a right, vertically centred card with the icon
            // sliding in from the right and the card from the left; a character with Portrait 0
            // gets a bottom-left card; any other character keeps the layout's own gravity. The
            // last two both slide the icon from the left and the card from the right.
            if (_charactersWithProfileGravityRight.Contains(_character.Name))
            {
                (profileContainer.LayoutParameters as FrameLayout.LayoutParams).Gravity = GravityFlags.Right | GravityFlags.CenterVertical;
                _imageviewIcon.SlideFromRight(Activity, 200, 100);
                profileContainer.SlideFromLeft(Activity, 200, 100);
            }
            else
            {
                if (_character.Portrait == 0)
                {
                    (profileContainer.LayoutParameters as FrameLayout.LayoutParams).Gravity = GravityFlags.Bottom | GravityFlags.Left;
                    _imageviewIcon.SlideFromLeft(Activity, 200, 100);
                    profileContainer.SlideFromRight(Activity, 200, 100);
                }
                else
                {
                    _imageviewIcon.SlideFromLeft(Activity, 200, 100);
                    profileContainer.SlideFromRight(Activity, 200, 100);
                }
            }
        }

        public void OnClick(View view)
        {
            // Every registered view gives haptic feedback before the id dispatch.
            view.HapticFeedback();
            // Only the three views given this listener in RegisterEvents reach here; any other id
            // falls to the default case and does nothing.
            switch (view.Id)
            {
                case Resource.Id.buttonExtend_builds:
                    ButtonBuilds_OnClick();
                    break;

                case Resource.Id.buttonExtend_tracker:
                    ButtonTracker_OnClick();
                    break;

                case Resource.Id.imageView_element:
                    ButtonElement_OnClick();
                    break;

                default:
                    break;
            }
        }

        private void ButtonTracker_OnClick()
        {
            // The character rides in the intent extras so the tracker activity opens on the same
            // character.
            Intent intent = new Intent(Activity, typeof(CharacterTrackerActivity))
                .PutCharacter(_character);
            Launch.Activity(Activity, intent);
        }

        private void ButtonBuilds_OnClick()
        {
            var dialog = BuildPickerDialog.CreateInstance(new Bundle().PutCharacter(_character));
            // The handlers are named local functions rather than lambdas so OnExit can unsubscribe
            // the very same delegates; both capture the dialog variable.
            dialog.ItemClick += OnBuildItemClick;
            dialog.Exit += OnExit;
            dialog.Show(Activity);

            void OnBuildItemClick(Character character, CharacterBuild build)
            {
                Bundle buildExtra = new Bundle().PutCharacter(character);
                // The build type goes in under the key "Build" beside the character, and the whole
                // bundle is passed under the key "Bundle".
                buildExtra.PutString("Build", build.TypeOfBuild);
                Launch.ActivityWithBundle<BuildActivity>(Activity, "Bundle", buildExtra);
                // Ends the dialog through its exit path, so picking a build and leaving the dialog
                // share the cleanup in OnExit.
                dialog.InvokeOnExit();
            }

            void OnExit()
            {
                // Detaching both handlers drops the dialog's references to this fragment;
                // DismissAllowingStateLoss lets the dismissal go through even if the activity
                // state was already saved.
                dialog.ItemClick -= OnBuildItemClick;
                dialog.Exit -= OnExit;
                dialog.DismissAllowingStateLoss();
            }
        }

        private void ButtonElement_OnClick()
        {
            Intent intent = new Intent(Activity, typeof(ElementActivity));
            // The element enum is passed as an extra under the key "Element".
            intent.PutEnum("Element", _character.Element);
            StartActivity(intent);
        }

        public override void OnDestroyView()
        {
            // Listeners are cleared before base teardown so the views stop pointing at this
            // fragment once its view is destroyed.
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
