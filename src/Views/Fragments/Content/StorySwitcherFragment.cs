/*
 * Shows a character's stories one at a time: a row of title buttons and a child fragment container
 * below them for the selected story. OnCreate reads the character and takes the story list from
 * its CharacterStory, using an empty list when either is missing. OnViewCreated builds one text
 * button per story, keeps a view-to-story map, shows the first story and registers click
 * listeners. A click replaces the child fragment with that story; with no stories a message
 * fragment is shown instead.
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
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Fragments.Mini;
using GenshinAssistant.Views.Fragments.ProgressViewFragments;

namespace GenshinAssistant.Views.Fragments.Content
{
    internal class StorySwitcherFragment : BaseFragment, View.IOnClickListener
    {
        private Character _character;
        private List<TitleContent> _stories;
        private ViewGroup _navigationContainer;
        private FragmentContainerView _fragmentContainer;
        /// <summary>
        /// Each title button maps to its story; OnClick finds the clicked view here, so only
        /// buttons added by SetNavigationButtons should carry this listener.
        /// </summary>
        private Dictionary<View, TitleContent> _navigationButtons;

        public static StorySwitcherFragment CreateInstance(Character character)
        {
            var fragment = new StorySwitcherFragment();
            var bundle = new Bundle().PutCharacter(character);
            fragment.Arguments = bundle;
            return fragment;
        }
        
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _character = Arguments.GetCharacter();
            _character.TryGetStories(out CharacterStory characterStory);
            // The null-conditional covers a failed TryGetStories, and the following check covers a
            // story object without a list; both end as an empty list.
            _stories = characterStory?.Stories;
            if (_stories == null)
            {
                _stories = new List<TitleContent>();
            }
            _navigationButtons = new Dictionary<View, TitleContent>();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_content_stories, container, false);
            _navigationContainer = view.FindViewById<ViewGroup>(Resource.Id.hsv_encounter_navigation_container);
            _fragmentContainer = view.FindViewById<FragmentContainerView>(Resource.Id.fragmentContainer_story);
            view.FindViewById<View>(Resource.Id.divider_encounterNavigation).SetTitleDivider("Navigation");
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            SetNavigationButtons();
            // FirstOrDefault returns null for an empty list, which SetStory routes to
            // SetNoStories.
            SetStory(_stories.FirstOrDefault());
            // Runs after SetNavigationButtons because RegisterEvents walks the map that method
            // fills.
            RegisterEvents();
        }

        private void SetNavigationButtons()
        {
            // Clears the container before adding buttons, so it holds only the buttons built here.
            _navigationContainer.RemoveAllViews();
            if (_stories.Count > 0)
            {
                for (int i = 0; i < _stories.Count; i++)
                {
                    TitleContent story = _stories[i];
                    TextView textView = LayoutInflater.Inflate<TextView>(
                        Resource.Layout.textview_noodle_event_navigation,
                        _navigationContainer);
                    // The button text is the story title, giving one labelled tab per story in
                    // list order.
                    textView.SetText(story.Title);
                    _navigationButtons.Add(textView, story);
                    _navigationContainer.AddView(textView);
                }
            }
            else
            {
                // With no stories the same navigation divider titled in OnCreateView is hidden;
                // the null checks cover a missing root view or divider.
                View divider = View?.FindViewById<View>(Resource.Id.divider_encounterNavigation);
                if (divider != null)
                {
                    divider.SetVisible(false);
                }
            }
        }
        
        private void RegisterEvents()
        {
            foreach (KeyValuePair<View,TitleContent> keyValuePair in _navigationButtons)
            {
                keyValuePair.Key?.SetOnClickListener(this);
            }
        }

        private void UnregisterEvents()
        {
            foreach (KeyValuePair<View,TitleContent> keyValuePair in _navigationButtons)
            {
                keyValuePair.Key?.SetOnClickListener(null);
            }
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();
            // The clicked view is the key under which SetNavigationButtons stored its story.
            TitleContent story = _navigationButtons[view];
            if (story != null)
            {
                Story_OnClick(story);
            }
        }

        private void Story_OnClick(TitleContent story)
        {
            SetStory(story);
        }
        
        private void SetStory(TitleContent story)
        {
            if (story != null)
            {
                // Replaces the container's fragment with the chosen story using the pop-in and
                // pop-out animations; CommitAllowingStateLoss lets it go through even after the
                // state has been saved.
                ChildFragmentManager.BeginTransaction()
                    .SetCustomAnimations(
                        Resource.Animation.icon_pop_in, Resource.Animation.icon_pop_out)
                    .Replace(_fragmentContainer.Id,
                        StoryFragment.CreateInstance(_character, story))
                    .CommitAllowingStateLoss();
            }
            else
            {
                SetNoStories();
            }
        }

        private void SetNoStories()
        {
            const string message = 
                "Story not available at the moment! " +
                "It will be added when it is available. Please check for updates periodically =)";
            // Uses the same animations as a story switch, so the message appears in the same way a
            // story does.
            ChildFragmentManager.BeginTransaction()
                .SetCustomAnimations(
                    Resource.Animation.icon_pop_in, Resource.Animation.icon_pop_out)
                .Replace(_fragmentContainer.Id, MessageFragment.CreateInstance(message))
                .CommitAllowingStateLoss();
        }
        
        public override void OnDestroyView()
        {
            // Clears every button's listener before base teardown so the buttons stop referring to
            // this fragment.
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
