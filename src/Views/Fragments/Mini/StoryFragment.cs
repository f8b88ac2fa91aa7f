/*
 * Shows one of a character's stories and can read it aloud. CreateInstance stores the character
 * and the story's title in the arguments, and OnCreate finds the story again by that title. The
 * title is shown as plain text and the content as HTML with elemental words coloured. A single
 * button toggles text-to-speech, which reads the displayed title and then the content under one
 * cancellation token. The click listener is attached once the view exists and detached in
 * OnDestroyView.
 */
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Constants;
using GenshinAssistant.Extensions;
using GenshinAssistant.Format;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Views.Dialogs.Other;
using GenshinAssistant.Views.Fragments.Abstract;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace GenshinAssistant.Views.Fragments.Mini
{
    internal class StoryFragment : BaseFragment, View.IOnClickListener
    {
        private Character _character;
        /// <summary>
        /// If the character has no stories, this is an empty TitleContent.
        /// </summary>
        private TitleContent _story;
        // Controls
        private TextView _textviewTitle;
        private TextView _textviewContent;
        private ImageView _buttonTTS;

        /// <summary>
        /// True from a starting click until both texts finish or a second click stops them; decides
        /// whether a click starts or stops speech.
        /// </summary>
        private bool _isPlayingTTS;
        /// <summary>
        /// A new source is made for each playback; cancelling it also disposes it through the
        /// callback registered at start.
        /// </summary>
        private CancellationTokenSource _tokenSource;
        #region Lifecycle
        public static StoryFragment CreateInstance(Character character, TitleContent story)
        {
            var fragment = new StoryFragment
            {
                Arguments = new Bundle().PutCharacter(character)
            };

            // Only the title is stored, so OnCreate must match it among the character's stories.
            fragment.Arguments.PutString("Story", story.Title);

            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _character = Arguments.GetCharacter();
            if (_character.TryGetStories(out var stories))
            {
                var titleName = Arguments.GetString("Story");
                _story = stories.Stories.FirstOrDefault(x => x.Title == titleName);
            }
            else
            {
                _story = new TitleContent();
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.mini_story, container, false);
            // Set here so that RegisterEvents, called later from OnViewCreated, can use it.
            _buttonTTS = view.FindViewById<ImageView>(Resource.Id.button_tts);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _textviewTitle = view.FindViewById<TextView>(Resource.Id.story_title).SetText(_story.Title).ToFont();
            _textviewContent = view.FindViewById<TextView>(Resource.Id.story_content).SetHtmlText(_story.Content.ColorElementalWords()).ToFont();
            RegisterEvents();
        }

        private void RegisterEvents()
        {
            _buttonTTS.SetOnClickListener(this);
        }

        private void UnregisterEvents()
        {
            _buttonTTS.SetOnClickListener(null);
        }
        #endregion

        /// <summary>
        /// Every click gives haptic feedback, but only the TTS button starts or stops speech.
        /// </summary>
        public async void OnClick(View view)
        {
            view.HapticFeedback();

            if (view.Id == _buttonTTS.Id)
            {
                await ButtonTTS_OnClick();
            }
        }

        #region Text to Speech
        private async Task ButtonTTS_OnClick()
        {
            try
            {
                if (!_isPlayingTTS)
                {
                    _isPlayingTTS = true;
                    _tokenSource = new CancellationTokenSource();
                    _tokenSource.Token.Register(() =>
                    {
                        _tokenSource.Dispose();
                    });

                    _buttonTTS.SetImageResource(_isPlayingTTS ? Resource.Drawable.icon_pause : Resource.Drawable.icon_play);

                    // Each part is spoken only if playback has not been stopped, so a stop during
                    // the title also skips the content.
                    if (_tokenSource?.IsCancellationRequested == false)
                        await Xamarin.Essentials.TextToSpeech.SpeakAsync(_textviewTitle.Text, _tokenSource.Token);

                    if (_tokenSource?.IsCancellationRequested == false)
                        await Xamarin.Essentials.TextToSpeech.SpeakAsync(_textviewContent.Text, _tokenSource.Token);

                    // Reached after both parts end or are skipped, which returns the button to the
                    // play icon.
                    _isPlayingTTS = false;
                    _buttonTTS.SetImageResource(_isPlayingTTS ? Resource.Drawable.icon_pause : Resource.Drawable.icon_play);
                }
                else
                {
                    // Stopping clears the flag first, then cancels only a source that is not
                    // already cancelled.
                    _isPlayingTTS = false;
                    if (_tokenSource?.IsCancellationRequested == false)
                        _tokenSource?.Cancel();

                    _buttonTTS.SetImageResource(_isPlayingTTS ? Resource.Drawable.icon_pause : Resource.Drawable.icon_play);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException<StoryFragment>(nameof(ButtonTTS_OnClick), ex);
            }
        }

        /// <summary>
        /// Lets other code stop speech. It does nothing when not playing, and errors from
        /// cancelling are reported rather than thrown.
        /// </summary>
        public void CancelVoiceIfPlaying()
        {
            if (_isPlayingTTS)
            {
                try
                {
                    _tokenSource?.Cancel();
                }
                catch (Exception ex)
                {
                    ExceptionManager.HandleException<StoryFragment>(nameof(CancelVoiceIfPlaying), ex);
                }
            }
        }
        #endregion

        public override void OnDestroyView()
        {
            // Removes the listener before the base call tears down the view.
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
