/*
 * Shows a character's constellations one at a time: a row of icon buttons on top and a child
 * fragment container below that holds the selected constellation. OnCreate reads the character and
 * its constellation list, using an empty list when none are available, and OnViewCreated inflates
 * one icon per constellation and records each in a view-to-constellation map. It then shows the
 * first constellation and registers click listeners on the mapped icons. A click looks its view up
 * in that map and replaces the child fragment; with no constellations a message fragment is shown
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Fragments.Mini;
using GenshinAssistant.Views.Fragments.ProgressViewFragments;

namespace GenshinAssistant.Views.Fragments.Content
{
    internal class ConstellationSwitcherFragment : BaseFragment, View.IOnClickListener
    {
        private Character _character;
        private List<Constellation> _constellations;
        private ViewGroup _navigationContainer;
        private FragmentContainerView _fragmentContainer;
        /// <summary>
        /// Each navigation icon maps to its constellation; OnClick finds the clicked view here, so
        /// only views added by SetNavigationButtons should get this fragment as their listener.
        /// </summary>
        private Dictionary<View, Constellation> _navigationButtons;

        public static ConstellationSwitcherFragment CreateInstance(Character character)
        {
            var fragment = new ConstellationSwitcherFragment();
            var bundle = new Bundle().PutCharacter(character);
            fragment.Arguments = bundle;
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _character = Arguments.GetCharacter();
            // A failed lookup leaves null, which is swapped for an empty list so Count and
            // FirstOrDefault need no null checks later.
            _character.TryGetConstellations(out _constellations);
            if (_constellations == null)
            {
                _constellations = new List<Constellation>();
            }
            _navigationButtons = new Dictionary<View, Constellation>();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_content_constellations, container, false);
            _navigationContainer = view.FindViewById<ViewGroup>(Resource.Id.hsv_encounter_navigation_container);
            _fragmentContainer = view.FindViewById<FragmentContainerView>(Resource.Id.fragmentContainer_constellation);
            view.FindViewById<View>(Resource.Id.divider_encounterNavigation).SetTitleDivider("Navigation");
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            SetNavigationButtons();
            // FirstOrDefault returns null for an empty list, which SetConstellation turns into the
            // "not available" message.
            SetConstellation(_constellations.FirstOrDefault());
            // Runs after SetNavigationButtons because RegisterEvents walks the map that method
            // fills.
            RegisterEvents();
        }

        private void SetNavigationButtons()
        {
            // Clears the container before adding icons, so it holds only the icons built here.
            _navigationContainer.RemoveAllViews();
            if (_constellations.Count > 0)
            {
                for (int i = 0; i < _constellations.Count; i++)
                {
                    Constellation constellation = _constellations[i];
                    ImageView imageView = LayoutInflater
                        .Inflate<ImageView>(Resource.Layout.imageview_noodle_navigation, _navigationContainer);
                    // Each icon is scaled to the navigation_setting_size dimension.
                    imageView.SetImageResized(constellation.Icon, Resource.Dimension.navigation_setting_size);
                    _navigationButtons.Add(imageView, constellation);
                    _navigationContainer.AddView(imageView);
                }
            }
            else
            {
                // With no constellations the navigation divider is hidden; the null-conditional
                // access and null check cover a missing root view or a layout without that
                // divider.
                View divider = View?.FindViewById<View>(Resource.Id.divider_constellationNavigation);
                if (divider != null)
                {
                    divider.SetVisible(false);
                }
            }
        }

        private void RegisterEvents()
        {
            foreach (KeyValuePair<View, Constellation> keyValuePair in _navigationButtons)
            {
                keyValuePair.Key?.SetOnClickListener(this);
            }
        }

        private void UnregisterEvents()
        {
            foreach (KeyValuePair<View, Constellation> keyValuePair in _navigationButtons)
            {
                keyValuePair.Key?.SetOnClickListener(null);
            }
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();
            // The clicked view is the key under which SetNavigationButtons stored its
            // constellation.
            Constellation constellation = _navigationButtons[view];
            if (constellation != null)
            {
                Constellation_OnClick(constellation);
            }
        }

        private void Constellation_OnClick(Constellation constellation)
        {
            SetConstellation(constellation);
        }

        private void SetConstellation(Constellation constellation)
        {
            if (constellation != null)
            {
                // Replaces whatever the container held with the chosen constellation, using the
                // pop-in and pop-out animations for entering and leaving.
                ChildFragmentManager.BeginTransaction()
                    .SetCustomAnimations(
                        Resource.Animation.icon_pop_in, Resource.Animation.icon_pop_out)
                    .Replace(_fragmentContainer.Id,
                        ConstellationFragment.CreateInstance(_character, constellation))
                    .CommitAllowingStateLoss();
            }
            else
            {
                const string message =
                    "Constellations not available at the moment! " +
                    "It will be added when it is available. Please check for updates periodically =)";
                ChildFragmentManager.BeginTransaction()
                    .SetCustomAnimations(
                        Resource.Animation.icon_pop_in, Resource.Animation.icon_pop_out)
                    .Replace(_fragmentContainer.Id, MessageFragment.CreateInstance(
                        message))
                    .CommitAllowingStateLoss();
            }
        }

        public override void OnDestroyView()
        {
            // Clears every icon's listener before base teardown so the icons stop referring to
            // this fragment.
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
