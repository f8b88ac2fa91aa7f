/*
 * Shows a bottom sheet of build choices for a character and reports the tapped one through
 * ItemClick as a character and build pair. The caller's bundle carries the character and an
 * optional "Build Types" filter. For the Traveler it can also carry one build-type array per
 * element, keyed by the element's name. OnViewCreated picks one of three fill paths, and each path
 * inflates one row per build into _container and records the row's select button in _buttons. Only
 * after that does RegisterEvents attach this dialog as the buttons' click listener, and
 * OnDestroyView detaches it again.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Elemental;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;


using GenshinAssistant.Views.Dialogs.Abstract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.Views.Dialogs.Input
{
    internal class BuildPickerDialog : BaseDialogHeaderBottomSheet, View.IOnClickListener
    {
        /// <summary>
        /// Raised with the pair behind the tapped select button; in the Traveler paths the
        /// character is the element variant from Database, not _character.
        /// </summary>
        public event Action<Character, CharacterBuild> ItemClick;
        private Character _character;
        /// <summary>
        /// Null when no filter was passed, which means every build is shown.
        /// </summary>
        private string[] _buildTypes;
        private ViewGroup _container;
        /// <summary>
        /// Maps each select button to the pair it stands for; the Add methods fill it, OnClick
        /// reads it, and Register/UnregisterEvents walk it.
        /// </summary>
        private Dictionary<View, KeyValuePair<Character, CharacterBuild>> _buttons;

        /// <summary>
        /// Uses the caller's bundle as it is and adds only the layout, header text and icon, so the
        /// bundle must already hold the character and any filters.
        /// </summary>
        public static BuildPickerDialog CreateInstance(Bundle bundle)
        {
            bundle.PutDialogInfo(Resource.Layout.layout_dialog_build_spinner, "Choose Build", Resource.Drawable.icon_construction);

            var dialog = new BuildPickerDialog();
            dialog.Arguments = bundle;
            return dialog;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _character = Arguments.GetCharacter();
            // GetStringArray returns null for an absent key, and the fill paths treat null as no
            // filter.
            _buildTypes = Arguments.GetStringArray("Build Types");
            _buttons = new Dictionary<View, KeyValuePair<Character, CharacterBuild>>();
        }

        public override View? OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.contentContainerBuilds);
            // Kept for inflating rows and adding them; it is the same container id that is passed
            // to SetContentView.
            _container = view.FindViewById<ViewGroup>(Resource.Id.contentContainerBuilds);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Only the out value is checked; a character with no builds closes the dialog through
            // InvokeOnExit before any row is made.
            _character.TryGetBuilds(out var builds);
            if (builds == null || builds.Count == 0) {
                InvokeOnExit();
                return;
            }

            // The Traveler paths list builds of the traveler variants from Database instead of the
            // builds just fetched for _character.
            if (_character is Traveler) {
                if (_buildTypes == null) {
                    AddPickableItemsForTraveler();
                }
                else {
                    // With a filter present, Traveler rows are chosen by the per-element arrays;
                    // _buildTypes only decides that this path is taken.
                    AddSelectedPickableItemsForTraveler();
                }
            }
            else {
                if (_buildTypes == null) {
                    AddPickableItems(builds);
                }
                else {
                    // Keeps builds whose TypeOfBuild is in the filter. For example, the filter
                    // ["DPS"] over builds DPS and Support leaves only DPS, and an empty filter
                    // leaves none.
                    AddPickableItems(builds.Where(x => _buildTypes.Contains(x.TypeOfBuild)).ToList());
                }
            }

            view.FindViewById<TextView>(Resource.Id.tvHeader)
                        .ToFont();

            // Listeners are attached only after all rows exist, because RegisterEvents walks
            // _buttons as it stands at this point.
            RegisterEvents(); 
        }

        private void RegisterEvents()
        {
            foreach (var button in _buttons) {
                button.Key?.SetOnClickListener(this);
            }
        }

        private void UnregisterEvents()
        {
            foreach (var button in _buttons) {
                if (button.Key != null)
                    button.Key.SetOnClickListener(null);
            }
        }

        /// <summary>
        /// Each build gets a row with _character's rarity background, icon, element glow and the
        /// build name; only the select button becomes clickable.
        /// </summary>
        protected void AddPickableItems(List<CharacterBuild> builds)
        {
            foreach (CharacterBuild build in builds) {

                var viewContainer = LayoutInflater.Inflate(Resource.Layout.vh_build_picker, _container, false);
                viewContainer
                            .FindViewById<Android.Widget.ImageView>(Resource.Id.imageRarityBackground)
                            .SetRarityBackgroundSRCResized(_character, Resource.Dimension.ImageIcon50);
                viewContainer
                            .FindViewById<Android.Widget.ImageView>(Resource.Id.imageviewIcon)
                            .SetImageResized(_character.Icon, Resource.Dimension.ImageIcon50);
                viewContainer
                                .FindViewById<TextView>(Resource.Id.tvBuildName)
                                .SetText(build.TypeOfBuild);
                viewContainer
                            .FindViewById<ImageView>(Resource.Id.imageElementBackground)
                            .SetImageResized(Vision.GetGlowingIcon(_character.Element), Resource.Dimension.ImageIcon24);

                var button = viewContainer.FindViewById(Resource.Id.buttonSelect);

                // Keys are buttons from freshly inflated rows, so Add meets no duplicate keys.
                _buttons.Add(button, KeyValuePair.Create(_character, build));
                _container.AddView(viewContainer);
            }
        }

        /// <summary>
        /// Lists every build of every traveler variant; variants for which TryGetBuilds returns
        /// false add no rows.
        /// </summary>
        protected void AddPickableItemsForTraveler()
        {
            var travelers = Database.GetTravelers();
            foreach (var traveler in travelers) {
                if (traveler.TryGetBuilds(out var builds)) {

                    foreach (CharacterBuild build in builds) {
                        var viewContainer = LayoutInflater.Inflate(Resource.Layout.vh_build_picker, _container, false);
                        viewContainer
                            .FindViewById<Android.Widget.ImageView>(Resource.Id.imageRarityBackground)
                            .SetRarityBackgroundSRCResized(traveler, Resource.Dimension.ImageIcon50);
                        viewContainer
                            .FindViewById<Android.Widget.ImageView>(Resource.Id.imageviewIcon)
                            .SetImageResized(traveler.Icon, Resource.Dimension.ImageIcon50);
                        viewContainer
                                .FindViewById<TextView>(Resource.Id.tvBuildName)
                                .SetText(build.TypeOfBuild);
                        viewContainer
                                    .FindViewById<ImageView>(Resource.Id.imageElementBackground)
                                    .SetImageResized(Vision.GetGlowingIcon(traveler.Element), Resource.Dimension.ImageIcon36);

                        var button = viewContainer.FindViewById(Resource.Id.buttonSelect);

                        // Stores the variant rather than _character, so ItemClick tells which
                        // element the build belongs to.
                        _buttons.Add(button, KeyValuePair.Create(traveler, build));
                        _container.AddView(viewContainer);
                    }
                }
            }
        }

        protected void AddSelectedPickableItemsForTraveler()
        {
            var travelers = Database.GetTravelers();
            foreach (var traveler in travelers) {
                // Get the Selected Build Types for the traveler
                var buildTypes = Arguments.GetStringArray(traveler.Element.ToString());
                // A variant with no array under its element name, or with an empty array, adds no
                // rows.
                if (buildTypes == null || buildTypes.Length == 0) {
                    continue;
                }

                traveler.TryGetBuilds(out var builds);

                // Only Add builds that are Selected
                foreach (CharacterBuild build in builds.Where(x => buildTypes.Contains(x.TypeOfBuild))) {
                    var viewContainer = LayoutInflater.Inflate(Resource.Layout.vh_build_picker, _container, false);
                    viewContainer
                        .FindViewById<Android.Widget.ImageView>(Resource.Id.imageRarityBackground)
                        .SetRarityBackgroundSRCResized(traveler, Resource.Dimension.ImageIcon50);
                    viewContainer
                        .FindViewById<Android.Widget.ImageView>(Resource.Id.imageviewIcon)
                        .SetImageResized(traveler.Icon, Resource.Dimension.ImageIcon50);
                    viewContainer
                            .FindViewById<TextView>(Resource.Id.tvBuildName)
                            .SetText(build.TypeOfBuild);
                    viewContainer
                                .FindViewById<ImageView>(Resource.Id.imageElementBackground)
                                .SetImageResized(Vision.GetGlowingIcon(traveler.Element), Resource.Dimension.ImageIcon36);

                    var button = viewContainer.FindViewById(Resource.Id.buttonSelect);

                    // As in the other paths, the button of each new row is mapped to its variant
                    // and build.
                    _buttons.Add(button, KeyValuePair.Create(traveler, build));
                    _container.AddView(viewContainer);
                }
            }
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();
            // A tap on a view that is not in _buttons only gives haptic feedback.
            if (_buttons.TryGetValue(view, out var selection)) {
                ItemClick?.Invoke(selection.Key, selection.Value);
            }
        }

        public override void OnDestroyView()
        {
            // Detaches the listeners set in RegisterEvents before the base class releases the
            // view.
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
