/*
 * Builds a customization screen with three settings: a switch for alternative character outfits, a
 * choice of three traveler icon cards, and a choice of five artifact set icon cards. The traveler
 * gender lives in a TravelerSettings object taken from FileSystem in OnCreate and is persisted
 * with Store(). The outfit switch and the artifact icon go through AppSettings and are persisted
 * with AppSettings.SaveChanges(). Each click or toggle writes its setting right away. UpdateView
 * then redraws the selection by resetting every card in a group to its default background and
 * highlighting one with color _6.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Persistance;
using Google.Android.Material.Card;
using Google.Android.Material.SwitchMaterial;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Wrappers;
using AndroidX.CardView.Widget;
using GenshinAssistant.Factory;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Structures;

namespace GenshinAssistant.Views.Fragments.Navigation
{
    /// <summary>
    /// The fragment is its own click and checked-change listener, so OnClick and OnCheckedChanged
    /// have to tell views apart by their resource id.
    /// </summary>
    internal class CustomizationFragment : BaseFragment, View.IOnClickListener, CompoundButton.IOnCheckedChangeListener
    {
        /// <summary>
        /// Cards must stay in this order: UpdateView highlights by position, with 0 for default, 1
        /// for male and 2 for female.
        /// </summary>
        private List<MaterialCardView> _buttonTravelerIconGroup;
        /// <summary>
        /// Order must match UpdateView's indexes: 0 default, 1 plume, 2 sands, 3 goblet, 4 circlet.
        /// </summary>
        private List<MaterialCardView> _buttonArtifactSetIconGroup;

        /// <summary>
        /// Read from the first traveler card before any highlight is applied, then used to reset
        /// the cards of both groups.
        /// </summary>
        private Android.Content.Res.ColorStateList? _defaultCardBackgroundColor;

        private SwitchMaterial _switchAlternativeOutfits;

        /// <summary>
        /// Read once in OnCreate. Gender clicks change this instance and then call Store() on it.
        /// </summary>
        private TravelerSettings _travelerSettings;

        public static CustomizationFragment CreateInstance()
        {
            return new CustomizationFragment();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _travelerSettings = FileSystem.TravelerSettings;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_customization, container, false);
            SetContentView(view, Resource.Id.fragment_customization);
            HideContentContainer(false);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            view.FindViewById<TextView>(Resource.Id.section_alternative_outfits)
                .ToFont();

            view.FindViewById<TextView>(Resource.Id.section_alternative_outfits_description)
                 .ToFont();

            // Lists every character whose Icon_Alternative is not default, joined with ", ". For
            // example, two such characters A and B give "A, B". If there are none, the label ends
            // with the newline.
            string names = string.Join(
                ", ",
                Database.GetCharacters()
                    .Where(x => x.Icon_Alternative != default)
                    .Select(x => x.Name)
            );

            view.FindViewById<TextView>(Resource.Id.section_alternative_outfits_description_characters)!
                .SetText("This setting affects the following Characters:\n" + names)
                .ToFont();

            view.FindViewById<TextView>(Resource.Id.section_icons)
                .ToFont();

            // The saved value is set before RegisterEvents attaches the listener, so this initial
            // SetChecked does not reach OnCheckedChanged or trigger a save.
            _switchAlternativeOutfits = view.FindViewById<SwitchMaterial>(Resource.Id.switch_alternative_outfits)
                .SetChecked(AppSettings.UseAlternativeOutfit())!;

            _buttonTravelerIconGroup = new()
            {
                view.FindViewById<MaterialCardView>(Resource.Id.button_icon_traveler_default),
                view.FindViewById<MaterialCardView>(Resource.Id.button_icon_traveler_male),
                view.FindViewById<MaterialCardView>(Resource.Id.button_icon_traveler_female)
            };

            _buttonArtifactSetIconGroup = new()
            {
                view.FindViewById<MaterialCardView>(Resource.Id.button_icon_artifact_default),
                view.FindViewById<MaterialCardView>(Resource.Id.button_icon_artifact_plume),
                view.FindViewById<MaterialCardView>(Resource.Id.button_icon_artifact_sands),
                view.FindViewById<MaterialCardView>(Resource.Id.button_icon_artifact_goblet),
                view.FindViewById<MaterialCardView>(Resource.Id.button_icon_artifact_circlet)
            };

            // Must run before UpdateView: with an Unknown or unmatched gender, UpdateView colors
            // card 0, and reading the color afterwards would store the highlight as the default.
            _defaultCardBackgroundColor = _buttonTravelerIconGroup.First().CardBackgroundColor;

            // The highlights are drawn before the content is shown, and listeners are attached
            // last, so no click is handled before the fields above are set.
            UpdateView();
            ShowContentContainer(true, 500);
            RegisterEvents();
        }

        private void RegisterEvents()
        {
            _buttonTravelerIconGroup.SetOnClickListener(this);
            _buttonArtifactSetIconGroup.SetOnClickListener(this);
            _switchAlternativeOutfits.SetOnCheckedChangeListener(this);
        }

        private void UnregisterEvents()
        {
            _buttonTravelerIconGroup.SetOnClickListener(null);
            _buttonArtifactSetIconGroup.SetOnClickListener(null);
            _switchAlternativeOutfits.SetOnCheckedChangeListener(null);
        }

        /// <summary>
        /// Each group is reset before one card is highlighted, so only one card per group shows
        /// color _6. For example, Gender.Female resets all three traveler cards and then colors
        /// card 2. Unknown, or any other gender value, falls to the default branch and colors card
        /// 0.
        /// </summary>
        private void UpdateView()
        {
            _buttonTravelerIconGroup.ForEach(x => x.CardBackgroundColor = _defaultCardBackgroundColor);

            switch (_travelerSettings.Gender)
            {
                default:
                    _buttonTravelerIconGroup[0].SetCardBackgroundColor(App.GetColorCompat(Resource.Color._6));
                    break;

                case Gender.Male:
                    _buttonTravelerIconGroup[1].SetCardBackgroundColor(App.GetColorCompat(Resource.Color._6));
                    break;

                case Gender.Female:
                    _buttonTravelerIconGroup[2].SetCardBackgroundColor(App.GetColorCompat(Resource.Color._6));
                    break;
            }

            _buttonArtifactSetIconGroup.ForEach(x => x.CardBackgroundColor = _defaultCardBackgroundColor);
            // The default branch also covers ArtifactSetIcon.Flower, which is the value the
            // default card writes, so the default card shows as selected.
            switch (AppSettings.GetArtifactSetIcon())
            {
                default:
                    _buttonArtifactSetIconGroup[0].SetCardBackgroundColor(App.GetColorCompat(Resource.Color._6));
                    break;

                case ArtifactSetIcon.Plume:
                    _buttonArtifactSetIconGroup[1].SetCardBackgroundColor(App.GetColorCompat(Resource.Color._6));
                    break;

                case ArtifactSetIcon.Sands:
                    _buttonArtifactSetIconGroup[2].SetCardBackgroundColor(App.GetColorCompat(Resource.Color._6));
                    break;

                case ArtifactSetIcon.Goblet:
                    _buttonArtifactSetIconGroup[3].SetCardBackgroundColor(App.GetColorCompat(Resource.Color._6));
                    break;

                case ArtifactSetIcon.Circlet:
                    _buttonArtifactSetIconGroup[4].SetCardBackgroundColor(App.GetColorCompat(Resource.Color._6));
                    break;
            }
        }

        /// <summary>
        /// Ignores any sender that is not a SwitchMaterial. Haptic feedback fires for any switch,
        /// but only the alternative-outfits switch changes and saves settings.
        /// </summary>
        public void OnCheckedChanged(CompoundButton? buttonView, bool isChecked)
        {
            if (buttonView is not SwitchMaterial switchMaterial)
            {
                return;
            }

            switchMaterial.HapticFeedback();

            // A switch with any other id returns here, before SaveChanges.
            if (switchMaterial.Id == Resource.Id.switch_alternative_outfits)
            {
                AppSettings.SetUseAlternativeOutfits(isChecked);
            }
            else
            {
                return;
            }

            AppSettings.SaveChanges();
        }

        /// <summary>
        /// Sends each card to its group handler, which writes and persists the new value.
        /// UpdateView then moves the highlight to the clicked card.
        /// </summary>
        public void OnClick(View? view)
        {
            view.HapticFeedback();

            switch (view.Id)
            {
                case Resource.Id.button_icon_traveler_default:
                case Resource.Id.button_icon_traveler_male:
                case Resource.Id.button_icon_traveler_female:
                    ButtonTravelerIcon_OnClick(view.Id);
                    break;

                case Resource.Id.button_icon_artifact_default:
                case Resource.Id.button_icon_artifact_plume:
                case Resource.Id.button_icon_artifact_sands:
                case Resource.Id.button_icon_artifact_goblet:
                case Resource.Id.button_icon_artifact_circlet:
                    ButtonArtifactSetIcon_OnClick(view.Id);
                    break;
                default:
                    // Unknown ids leave without a redraw, because nothing was changed.
                    return;
            }

            UpdateView();
        }

        /// <summary>
        /// Maps the card id to a gender. The default card stores Gender.Unknown. Store() runs only
        /// when an id matched.
        /// </summary>
        private void ButtonTravelerIcon_OnClick(int id)
        {
            switch (id)
            {
                case Resource.Id.button_icon_traveler_default:
                    _travelerSettings.Gender = Gender.Unknown;
                    break;

                case Resource.Id.button_icon_traveler_male:
                    _travelerSettings.Gender = Gender.Male;
                    break;

                case Resource.Id.button_icon_traveler_female:
                    _travelerSettings.Gender = Gender.Female;
                    break;

                default:
                    return;
            }

            _travelerSettings.Store();
        }

        /// <summary>
        /// The default card stores ArtifactSetIcon.Flower. SaveChanges is skipped for ids that
        /// match no card.
        /// </summary>
        private void ButtonArtifactSetIcon_OnClick(int id)
        {
            switch (id)
            {
                case Resource.Id.button_icon_artifact_default:
                    AppSettings.SetArtifactSetIcon(ArtifactSetIcon.Flower);
                    break;

                case Resource.Id.button_icon_artifact_plume:
                    AppSettings.SetArtifactSetIcon(ArtifactSetIcon.Plume);
                    break;

                case Resource.Id.button_icon_artifact_sands:
                    AppSettings.SetArtifactSetIcon(ArtifactSetIcon.Sands);
                    break;

                case Resource.Id.button_icon_artifact_goblet:
                    AppSettings.SetArtifactSetIcon(ArtifactSetIcon.Goblet);
                    break;

                case Resource.Id.button_icon_artifact_circlet:
                    AppSettings.SetArtifactSetIcon(ArtifactSetIcon.Circlet);
                    break;

                default:
                    return;
            }

            AppSettings.SaveChanges();
        }

        private void Button_OnClick(object? sender, EventArgs e)
        {
            if (sender is not View button)
            {
                return;
            }

            button.HapticFeedback();

            switch (button.Id)
            {
                case Resource.Id.button_icon_traveler_male:
                    _travelerSettings.Gender = Gender.Male;
                    break;

                case Resource.Id.button_icon_traveler_female:
                    _travelerSettings.Gender = Gender.Female;
                    break;

                case Resource.Id.button_icon_traveler_default:
                    _travelerSettings.Gender = Gender.Unknown;
                    break;

                default:
                    return;
            }

            _travelerSettings.Store();
            UpdateView();
        }

        /// <summary>
        /// Listeners are cleared before the base call, so the cards and switch do not keep calling
        /// this fragment after its view is gone.
        /// </summary>
        public override void OnDestroyView()
        {
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
