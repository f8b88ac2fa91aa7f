/*
 * Shows and edits one character's progress: level, friendship, ascension phase, constellation and
 * three talent levels, each in a ProgressTrackerView row with a detail panel that can be opened
 * and closed. The character comes from the launching Intent, and its CharacterTracker comes from
 * TrackerSystem. Every edit writes to that tracker, saves through TrackerSystem and then runs the
 * shared _updates list, which pushes the values into the rows and rebuilds any detail fragment
 * that is open. Tapping a row opens a number picker for the value and its target, and tapping its
 * details button toggles a fragment built by CreateFragment. Material panels report back through
 * the "Commit Materials" fragment result, which raises the stored value by one after a
 * confirmation dialog, while Traveler element buttons restart the screen and a settings menu
 * resets everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Lifecycle;
using AndroidX.AppCompat.Widget;
using AndroidX.AppCompat.View.Menu;
using AndroidX.Fragment.App;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Format;
using GenshinAssistant.Models;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Elemental;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.EXP;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.AppDomain.Models.Talents;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Fragments.ProgressViewFragments;
using GenshinAssistant.Views.Dialogs.Alerts;
using GenshinAssistant.Views.Dialogs.Input;
using GenshinAssistant.Views.Wrappers;

namespace GenshinAssistant.Views.Activities;

/// <summary>
/// Portrait-only activity that is its own click, menu-item and fragment-result listener, so every
/// button, the settings popup and the material panels all route back into the methods of this one
/// class.
/// </summary>
[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
class CharacterTrackerActivity : BaseActivity, View.IOnClickListener, IMenuItemOnMenuItemClickListener, IFragmentResultListener
{
    /// <summary>
    /// Progress record for _character, fetched from TrackerSystem in InitializeViews; every picker
    /// confirmation and material commit writes to it before saving.
    /// </summary>
    private CharacterTracker _tracker = null!;
    /// <summary>
    /// Read from the Intent in CheckIntent; the rest of the activity is only set up when this is
    /// non-null.
    /// </summary>
    private Character _character = null!;
    /// <summary>
    /// Filled by TryGetTalents in SetupTalentTrackers and indexed as 0, 1 and 2 for normal attack,
    /// elemental skill and elemental burst.
    /// </summary>
    private List<Talent> _talents = null!;

    /// <summary>
    /// Rows for the four character-wide values; each wraps a layout section that has its own click
    /// target, details button, arrow image and fragment container.
    /// </summary>
    private ProgressTrackerView _levelProgressTrackerView = null!;
    private ProgressTrackerView _friendshipProgressTrackerView = null!;
    private ProgressTrackerView _ascensionProgressTrackerView = null!;
    private ProgressTrackerView _constellationProgressTrackerView = null!;

    /// <summary>
    /// Talent rows; the skill and burst rows are built with constellationAffect so they can show a
    /// level raised by 3.
    /// </summary>
    private ProgressTrackerView _normalAttackProgressTrackerView = null!;
    private ProgressTrackerView _elementalSkillProgressTrackerView = null!;
    private ProgressTrackerView _elementalBurstProgressTrackerView = null!;

    /// <summary>
    /// Maps each row's Details button instance to the action that toggles that row's panel;
    /// OnClick's default branch looks the clicked view up here.
    /// </summary>
    private Dictionary<View, Action> _detailCallbacks = null!;
    /// <summary>
    /// Refresh actions run in list order after every change; the row progress setters come before
    /// the fragment rebuilds, so CreateFragment reads the talent views after their constellation
    /// state has been set.
    /// </summary>
    private List<Action> _updates = null!;

    /// <summary>
    /// Stay null unless the character is a Traveler, which is why every use goes through the
    /// null-conditional operator.
    /// </summary>
    private View? _buttonAnemo = null!;
    private View? _buttonGeo = null!;
    private View? _buttonElectro = null!;
    /// <summary>
    /// Anchor for the settings popup menu and the view that gives haptic feedback when a menu item
    /// is picked.
    /// </summary>
    private View _buttonSettings = null!;

    /// <summary>
    /// Builds the screen while the content container is hidden and shows it at the end; if the
    /// Intent has no character, the activity finishes without wiring views or events.
    /// </summary>
    protected override void OnCreate(Android.OS.Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        SetContentView(Resource.Layout.activity_character_tracker, Resource.Id.activity_character_tracker);
        // Hidden before any view is filled in, so the rows are not seen half set up.
        HideContentContainer(false);

        // InitializeViews has to run before RegisterEvents, because registration calls methods on
        // the row views that InitializeViews creates.
        if(CheckIntent())
        {
            InitializeViews();
            RegisterEvents();
        }
        else Finish();

        // Runs on both paths, including the one that has just called Finish.
        ShowContentContainer(true);
    }

    /// <summary>
    /// Returns false when there is no Intent or when GetCharacter yields null, and stores the
    /// character as a side effect.
    /// </summary>
    private bool CheckIntent()
    {
        if(Intent is null) return false;

        _character = Intent.GetCharacter()!;

        return _character != null;
    }
    /// <summary>
    /// The two collections are created first because the setup methods below append to them.
    /// _tracker has to be set before the final pass over _updates, since every update lambda reads
    /// it. SetupTrackerDetails has to follow the two row setups, because it reads their Details
    /// buttons and FragmentContainers.
    /// </summary>
    private void InitializeViews()
    {
        _updates = new List<Action>();
        _detailCallbacks = new Dictionary<View, Action>();

        FindViewById<ImageView>(Resource.Id.image_view_profile).SetImageResource(_character.Banner);
        FindViewById<ImageView>(Resource.Id.image_view_character_namecard).SetImageResource(_character.Namecard);
        FindViewById<ImageView>(Resource.Id.image_view_character_element).SetImageResized(Vision.GetIcon(_character.Element), Resource.Dimension.general_menu_small_icon);
        FindViewById<TextView>(Resource.Id.text_view_character).SetText(_character.DisplayName).ToFont();
        FindViewById<ImageView>(Resource.Id.image_view_rarity).SetRarityStars(_character.Rarity);

        // Only Traveler characters get the element switch buttons; for other characters those
        // three fields stay null.
        if (_character is Traveler)
        {
            // Each button is looked up and made visible through SetVisible with Gone as its hidden
            // state, then given its glowing element icon below.
            _buttonAnemo = FindViewById<View>(Resource.Id.frame_layout_anemo).SetVisible(true, ViewStates.Gone);
            _buttonGeo = FindViewById<View>(Resource.Id.frame_layout_geo).SetVisible(true, ViewStates.Gone);
            _buttonElectro = FindViewById<View>(Resource.Id.frame_layout_electro).SetVisible(true, ViewStates.Gone);

            _buttonAnemo.FindViewById<ImageView>(Resource.Id.image_view_anemo_icon).SetImageResized(Vision.GetGlowingIcon(Element.Anemo), Resource.Dimension.general_menu_small_icon);
            _buttonGeo.FindViewById<ImageView>(Resource.Id.image_view_geo_icon).SetImageResized(Vision.GetGlowingIcon(Element.Geo), Resource.Dimension.general_menu_small_icon);
            _buttonElectro.FindViewById<ImageView>(Resource.Id.image_view_electro_icon).SetImageResized(Vision.GetGlowingIcon(Element.Electro), Resource.Dimension.general_menu_small_icon);
        }

        _buttonSettings = FindViewById<View>(Resource.Id.image_button_settings);

        // Fetched after the header views and before the rows, which take their targets from
        // TrackerSystem and their values from this tracker.
        _tracker = TrackerSystem.GetCharacterTracker(_character);

        SetupCharacterProgressTrackers();
        SetupTalentTrackers();
        SetupTrackerDetails();

        // When the content container is a LinearLayout, layout changes inside it are animated,
        // which covers the panels that SetFragment adds and removes.
        if(ContentContainer is LinearLayout container) container.SetAnimateLayoutChanges();
        // First fill of every row from the tracker. The UpdateFragment entries do nothing on this
        // pass, because no panel fragment exists yet.
        _updates.ForEach(x => x?.Invoke());
    }

    /// <summary>
    /// Builds the detail panel for one row by comparing the tracker's current value with its
    /// TrackerSystem target. When they differ, the panel shows what the next step needs; when they
    /// are equal, it shows a message that depends on whether the target is the GIDatabase maximum.
    /// Unknown enum values give null, which both callers treat as "add nothing".
    /// </summary>
    private BaseFragment? CreateFragment(ProgressTracker progress)
    {
        switch (progress)
        {
            case ProgressTracker.Level:
                {
                    // For example, level 80 with target 90 builds a NextLevelFragment from
                    // AmountRequired(80).Required and RemainingEXP(80, 90), while level 90 with
                    // target 90 gives one of the two messages, chosen by whether 90 equals
                    // CHARACTER_LEVEL_MAX.
                    int level = _tracker.GetLevel(), target = TrackerSystem.GetTargetLevel(_character, ProgressTracker.Level);
                    if (level != target)
                    {
                        // Only the Required part of the returned experience value is passed on;
                        // the remaining EXP to the target is computed separately.
                        var experience = CharacterEXP.AmountRequired(level);
                        return NextLevelFragment.CreateInstance("Character EXP", experience.Required, CharacterEXP.RemainingEXP(level, target), 
                            Resource.Drawable.ic_game_mora, _character, level, target, "Enhancement Materials");
                    }
                    else return MessageFragment.CreateInstance(target == GIDatabase.CHARACTER_LEVEL_MAX ? "You have reached the maximum level.": "You have reached your target level.");
                }
            case ProgressTracker.Friendship:
                {
                    // Same pattern as level, but using companionship EXP and a plain EXPFragment
                    // with no materials attached.
                    int friendship = _tracker.GetFriendship(), target = TrackerSystem.GetTargetLevel(_character, ProgressTracker.Friendship);
                    if (friendship != target)
                    {
                        var experience = CompanionshipEXP.AmountRequired(friendship);
                        return EXPFragment.CreateInstance("Companionship EXP", experience.Required, CompanionshipEXP.RemainingEXP(friendship, target), 
                            Resource.Drawable.ic_ui_item_vision_cards);
                    }
                    else return MessageFragment.CreateInstance(target == GIDatabase.FRIENDSHIP_LEVEL_MAX ? "You have reached the maximum level." : "You have reached your target level.");
                }
            case ProgressTracker.Ascension:
                {
                    // The labels "Ascension Materials", "Talent 1", "Talent 2" and "Talent 3"
                    // given to RequiredMaterialsFragment are the same strings OnFragmentResult
                    // compares with the bundle's Materials entry, so a rename on one side only
                    // leaves that commit case unmatched.
                    int ascension = _tracker.GetAscensionPhase(), target = TrackerSystem.GetTargetLevel(_character, ProgressTracker.Ascension);
                    if (ascension != target) return RequiredMaterialsFragment.CreateInstance(_character, ascension, target,
                        "Ascension Materials", false);
                    else return MessageFragment.CreateInstance(target == GIDatabase.ASCENSION_LEVEL_MAX ? "You have reached the maximum phase." : "You have reached your target phase.");
                }
            case ProgressTracker.Constellation:
                {
                    int constellation = _tracker.GetConstellation(), target = TrackerSystem.GetTargetLevel(_character, ProgressTracker.Constellation);
                    // Unlike the other rows, the constellation panel gets only the current value
                    // and not the target.
                    if (constellation != target) return NextConstellationFragment.CreateInstance(_character, constellation);
                    else return MessageFragment.CreateInstance(target == GIDatabase.CHARACTER_CONSTELLATION_MAX ? "You have unlocked every Constellation." : "You have reached unlocked your target Constellation.");
                }
            case ProgressTracker.NormalAttack:
                {
                    int normalAttack = _tracker.GetNormalAttackLevel(), target = TrackerSystem.GetTargetLevel(_character, ProgressTracker.NormalAttack);
                    if (normalAttack != target) return RequiredMaterialsFragment.CreateInstance(_character, normalAttack, target, "Talent 1", false);
                    else return MessageFragment.CreateInstance(target == GIDatabase.TALENT_LEVEL_MAX ? "You have reached the maximum level." : "You have reached your target level.");
                }
            case ProgressTracker.ElementalSkill:
                {
                    int skill = _tracker.GetElementalSkillLevel(), target = TrackerSystem.GetTargetLevel(_character, ProgressTracker.ElementalSkill);
                    // The flag is read from the view at the moment the panel is built, so it
                    // reflects the last pass of the skill row's update lambda.
                    bool constellation = _elementalSkillProgressTrackerView.ConstellationAffect;

                    if (skill != target) return RequiredMaterialsFragment.CreateInstance(_character, skill, target, "Talent 2", constellation);
                    else return MessageFragment.CreateInstance(target == GIDatabase.TALENT_LEVEL_MAX ? "You have reached the maximum level." : "You have reached your target level.");
                }
            case ProgressTracker.ElementalBurst:
                {
                    int burst = _tracker.GetElementalBurstLevel(), target = TrackerSystem.GetTargetLevel(_character, ProgressTracker.ElementalBurst);
                    bool constellation = _elementalBurstProgressTrackerView.ConstellationAffect;

                    if (burst != target) return RequiredMaterialsFragment.CreateInstance(_character, burst, target, "Talent 3", constellation);
                    else return MessageFragment.CreateInstance(target == GIDatabase.TALENT_LEVEL_MAX ? "You have reached the maximum level." : "You have reached your target level.");
                }
            // Null here means no panel; SetFragment and UpdateFragment both return early when they
            // get it.
            default: return null;
        }
    }

    /// <summary>
    /// Refreshes a panel only if one is already shown: it looks the fragment up by the enum name as
    /// tag, and if it is found, replaces it with a freshly built one in the given container. A
    /// closed panel stays closed, so this is safe to run from _updates and from inventory events.
    /// </summary>
    private void UpdateFragment(View view, ProgressTracker progress)
    {
        string tag = progress.ToString();
        var fragment = SupportFragmentManager.FindFragmentByTag(tag);

        //we obtained the fragment, create a new one so the fragment content is updated
        void AddFragment()
        {
            fragment = CreateFragment(progress);
            if (fragment is null) return;
            // Replacing under the same tag keeps later FindFragmentByTag lookups working for this
            // row.
            SupportFragmentManager.BeginTransaction().Replace(view.Id, fragment, tag).CommitAllowingStateLoss();

            // The new fragment instance needs the result listener again, so commits from the
            // rebuilt materials panel still reach OnFragmentResult.
            if (fragment is RequiredMaterialsFragment)
                SupportFragmentManager.SetFragmentResultListener("Commit Materials", this, this);
        }
        if (fragment is not null) AddFragment();
    }
    /// <summary>
    /// Toggles a row's panel. If no fragment with the row's tag exists, it builds one into the
    /// row's FragmentContainer; otherwise it removes it. In both cases the arrow turns by 180
    /// degrees, so two taps bring it back to where it started.
    /// </summary>
    private void SetFragment(ProgressTrackerView view, ProgressTracker progress)
    {
        string tag = progress.ToString();
        // The tag is the ProgressTracker name, so each row can have at most one panel that is
        // found by these lookups.
        var fragment = SupportFragmentManager.FindFragmentByTag(tag);

        //should add the fragment
        void AddFragment()
        {
            // When CreateFragment returns null, nothing is added, but the arrow below still
            // rotates.
            fragment = CreateFragment(progress);
            if (fragment is null) return;
            // A single "Commit Materials" listener on this activity serves every open materials
            // panel, so registering it again for each new one simply replaces it.
            SupportFragmentManager.BeginTransaction().Replace(view.FragmentContainer.Id, fragment, tag).CommitAllowingStateLoss();

            //we obtained the fragment, set a result listener
            if (fragment is RequiredMaterialsFragment)
                SupportFragmentManager.SetFragmentResultListener("Commit Materials", this, this);
        }

        //we obtained the fragment, remove it
        void RemoveFragment()
        {
            //unregister the listener
            if (fragment is RequiredMaterialsFragment && SupportFragmentManager.Fragments.Count(x => x is RequiredMaterialsFragment) <= 1)
                SupportFragmentManager.SetFragmentResultListener("Commit Materials", this, null);

            // The listener is only cleared when the removed fragment is a
            // RequiredMaterialsFragment and at most one is in the manager. For example, with the
            // ascension and Talent 1 panels both open the count is 2, so closing ascension keeps
            // the listener for Talent 1.
            SupportFragmentManager.BeginTransaction().Remove(fragment!).CommitAllowingStateLoss();
        }

        // Both branches rotate the arrow in the same way; only the fragment action differs.
        if (fragment is null)
        {
            AddFragment();
            view.ImageView_Arrow.Animate().RotationBy(180).SetDuration(250).Start();
        }
        else
        {
            RemoveFragment();
            view.ImageView_Arrow.Animate().RotationBy(180).SetDuration(250).Start();
        }
    }

    /// <summary>
    /// Handles the result key "Commit Materials" and ignores any other key. The bundle from the
    /// materials panel is passed unchanged to AscendDialog for display, and its Materials string
    /// then decides which tracker value is raised by one.
    /// </summary>
    public void OnFragmentResult(string requestKey, Android.OS.Bundle bundle)
    {
        switch(requestKey)
        {
            //commit materials
            case "Commit Materials":
                {
                    // The confirm and exit handlers below are local functions that capture this
                    // dialog and the bundle, so each result gets its own pair.
                    var dialog = AscendDialog.CreateInstance(bundle);

                    dialog.Confirm += OnConfirm;
                    dialog.Exit += OnExit;

                    dialog.Show(this);

                    void OnConfirm()
                    {
                        // Exit runs first, which detaches both handlers and dismisses the dialog,
                        // so a second confirm on the same dialog cannot raise the value twice.
                        dialog.InvokeOnExit();

                        //depending on the key
                        switch(bundle.GetString("Materials"))
                        {
                            // Raising the phase also moves the level to the one
                            // LevelBasedOnAscensionPhase gives for the new phase, which keeps
                            // level and phase consistent.
                            case "Ascension Materials":
                                {
                                    _tracker.SetAscensionPhase(_tracker.GetAscensionPhase() + 1);
                                    _tracker.SetLevel(_tracker.LevelBasedOnAscensionPhase(_tracker.GetAscensionPhase()));
                                    break;
                                }
                            // The stored talent levels are raised, not the displayed ones, so a
                            // skill shown as 12 because of its +3 offset is stored 9 and becomes
                            // 10.
                            case "Talent 1":
                                {
                                    _tracker.SetNormalAttackLevel(_tracker.GetNormalAttackLevel() + 1);
                                    break;
                                }
                            case "Talent 2":
                                {
                                    _tracker.SetElementalSkillLevel(_tracker.GetElementalSkillLevel() + 1);
                                    break;
                                }
                            case "Talent 3":
                                {
                                    _tracker.SetElementalBurstLevel(_tracker.GetElementalBurstLevel() + 1);
                                    break;
                                }
                        }

                        // Any other Materials string falls through without a change, but both
                        // stores are still saved and the rows refreshed.
                        TrackerSystem.SaveTrackerChanges();
                        InventorySystem.SaveChanges();

                        // The refresh also rebuilds every open panel, so the materials panel that
                        // sent the result now shows the next step or the target-reached message.
                        _updates.ForEach(x => x?.Invoke());
                    }
                    // Detaching both handlers before dismissing means the captured closures no
                    // longer react to this dialog.
                    void OnExit()
                    {
                        dialog.Confirm -= OnConfirm;
                        dialog.Exit -= OnExit;

                        dialog.DismissAllowingStateLoss();
                    }

                    break;
                }
        }
    }
    /// <summary>
    /// Builds the four character-wide rows with their icon, title and current target as the
    /// maximum, then adds one update each that copies the tracker's value into the row.
    /// </summary>
    private void SetupCharacterProgressTrackers()
    {
        _levelProgressTrackerView = new(FindViewById<View>(Resource.Id.constraint_layout_level), Resource.Drawable.ic_game_mora, "Level", target: TrackerSystem.GetTargetLevel(_character, ProgressTracker.Level));
        _friendshipProgressTrackerView = new(FindViewById<View>(Resource.Id.constraint_layout_friendship), Resource.Drawable.ic_ui_item_vision_cards, "Friendship", target: TrackerSystem.GetTargetLevel(_character, ProgressTracker.Friendship));
        // Ascension and constellation pass min 0 to the row; ascension's icon is tinted with the
        // universal red color, and constellation's with the character's element color code.
        _ascensionProgressTrackerView = new ProgressTrackerView(FindViewById<View>(Resource.Id.constraint_layout_ascension), Resource.Drawable.ic_side_tab_bag, "Ascension Phase", min: 0, target: TrackerSystem.GetTargetLevel(_character, ProgressTracker.Ascension))
            .SetIconTint(App.GetColorCompat(Resource.Color.universalRed));
        _constellationProgressTrackerView = new ProgressTrackerView(FindViewById<View>(Resource.Id.constraint_layout_constellation), Resource.Drawable.ic_ui_star_6, "Constellation", min: 0, target: TrackerSystem.GetTargetLevel(_character, ProgressTracker.Constellation))
            .SetIconTint(FormattedText.GetColorCode(_character.Element));

        //live updates for the levels
        _updates.Add(() => _levelProgressTrackerView.SetProgress(_tracker.GetLevel()));
        // Each of these reads the tracker when the update runs, not when it is added, so later
        // changes to _tracker values show up.
        _updates.Add(() => _friendshipProgressTrackerView.SetProgress(_tracker.GetFriendship()));
        _updates.Add(() => _ascensionProgressTrackerView.SetProgress(_tracker.GetAscensionPhase()));
        _updates.Add(() => _constellationProgressTrackerView.SetProgress(_tracker.GetConstellation()));
    }
    /// <summary>
    /// Builds the three talent rows from the first three talents; the list must have at least three
    /// entries or the indexing throws. The skill and burst updates check for a constellation bonus
    /// each time they run and either mark the row and show the stored level plus 3, or clear the
    /// mark and show the stored level.
    /// </summary>
    private void SetupTalentTrackers()
    {
        // The bool result is not checked; _talents is read directly afterwards.
        _character.TryGetTalents(out _talents);

        // Row titles come from the talent names and icons, with a fixed subtitle naming the talent
        // slot.
        _normalAttackProgressTrackerView = new(FindViewById<View>(Resource.Id.constraint_layout_talent_1), _talents[0].Icon, _talents[0].Name, subtitle: "Normal Attack", target: TrackerSystem.GetTargetLevel(_character, ProgressTracker.NormalAttack));
        _elementalSkillProgressTrackerView = new(FindViewById<View>(Resource.Id.constraint_layout_talent_2), _talents[1].Icon, _talents[1].Name, subtitle: "Elemental Skill", target: TrackerSystem.GetTargetLevel(_character, ProgressTracker.ElementalSkill), constellationAffect: true);
        _elementalBurstProgressTrackerView = new(FindViewById<View>(Resource.Id.constraint_layout_talent_3), _talents[2].Icon, _talents[2].Name, subtitle: "Elemental Burst", target: TrackerSystem.GetTargetLevel(_character, ProgressTracker.ElementalBurst), constellationAffect: true);

        //live updates for the levels
        _updates.Add(() => _normalAttackProgressTrackerView.SetProgress(_tracker.GetNormalAttackLevel()));
        // For example, a stored skill level of 9 with the bonus is shown as 12; without the bonus,
        // it is shown as 9.
        _updates.Add(() =>
        {
            // HasConstellationAffect depends on the current constellation, so changing the
            // constellation flips this branch on the next refresh.
            if(_tracker.HasConstellationAffect(_character, _talents[1]))
            {
                _elementalSkillProgressTrackerView.AddConstellationAffect();
                _elementalSkillProgressTrackerView.SetProgress(_tracker.GetElementalSkillLevel() + 3);
            }
            else
            {
                _elementalSkillProgressTrackerView.RemoveConstellationAffect();
                _elementalSkillProgressTrackerView.SetProgress(_tracker.GetElementalSkillLevel());
            }
        });
        _updates.Add(() =>
        {
            if (_tracker.HasConstellationAffect(_character, _talents[2]))
            {
                _elementalBurstProgressTrackerView.AddConstellationAffect();
                _elementalBurstProgressTrackerView.SetProgress(_tracker.GetElementalBurstLevel() + 3);
            }
            else
            {
                _elementalBurstProgressTrackerView.RemoveConstellationAffect();
                _elementalBurstProgressTrackerView.SetProgress(_tracker.GetElementalBurstLevel());
            }
        });
    }
    /// <summary>
    /// Connects each row's Details button to the panel toggle for that row, then queues a panel
    /// rebuild for every row so open panels follow tracker changes.
    /// </summary>
    private void SetupTrackerDetails()
    {
        // Dictionary.Add throws on a duplicate key, so each row must have its own Details button
        // instance.
        _detailCallbacks.Add(_levelProgressTrackerView.Button_Details, () => SetFragment(_levelProgressTrackerView, ProgressTracker.Level));
        _detailCallbacks.Add(_friendshipProgressTrackerView.Button_Details, () => SetFragment(_friendshipProgressTrackerView, ProgressTracker.Friendship));
        _detailCallbacks.Add(_ascensionProgressTrackerView.Button_Details, () => SetFragment(_ascensionProgressTrackerView, ProgressTracker.Ascension));
        _detailCallbacks.Add(_constellationProgressTrackerView.Button_Details, () => SetFragment(_constellationProgressTrackerView, ProgressTracker.Constellation));

        _detailCallbacks.Add(_normalAttackProgressTrackerView.Button_Details, () => SetFragment(_normalAttackProgressTrackerView, ProgressTracker.NormalAttack));
        _detailCallbacks.Add(_elementalSkillProgressTrackerView.Button_Details, () => SetFragment(_elementalSkillProgressTrackerView, ProgressTracker.ElementalSkill));
        _detailCallbacks.Add(_elementalBurstProgressTrackerView.Button_Details, () => SetFragment(_elementalBurstProgressTrackerView, ProgressTracker.ElementalBurst));

        //update the fragments incase the trackers updated
        _updates.Add(() => UpdateFragment(_levelProgressTrackerView.FragmentContainer, ProgressTracker.Level));
        // These run after the progress setters in _updates, so a rebuilt panel sees the talent
        // views' latest constellation state.
        _updates.Add(() => UpdateFragment(_friendshipProgressTrackerView.FragmentContainer, ProgressTracker.Friendship));
        _updates.Add(() => UpdateFragment(_ascensionProgressTrackerView.FragmentContainer, ProgressTracker.Ascension));
        _updates.Add(() => UpdateFragment(_constellationProgressTrackerView.FragmentContainer, ProgressTracker.Constellation));

        _updates.Add(() => UpdateFragment(_normalAttackProgressTrackerView.FragmentContainer, ProgressTracker.NormalAttack));
        _updates.Add(() => UpdateFragment(_elementalSkillProgressTrackerView.FragmentContainer, ProgressTracker.ElementalSkill));
        _updates.Add(() => UpdateFragment(_elementalBurstProgressTrackerView.FragmentContainer, ProgressTracker.ElementalBurst));
    }

    /// <summary>
    /// Each row gets two listeners: the row itself opens the number picker, matched in OnClick by
    /// its layout id, and the Details button toggles the panel through _detailCallbacks.
    /// </summary>
    protected override void RegisterEvents()
    {
        _levelProgressTrackerView.SetOnClickListener(this);
        _levelProgressTrackerView.SetDetailsOnClickListener(this);

        _friendshipProgressTrackerView.SetOnClickListener(this);
        _friendshipProgressTrackerView.SetDetailsOnClickListener(this);

        _ascensionProgressTrackerView.SetOnClickListener(this);
        _ascensionProgressTrackerView.SetDetailsOnClickListener(this);
        
        _constellationProgressTrackerView.SetOnClickListener(this);
        _constellationProgressTrackerView.SetDetailsOnClickListener(this);

        _normalAttackProgressTrackerView.SetOnClickListener(this);
        _normalAttackProgressTrackerView.SetDetailsOnClickListener(this);

        _elementalSkillProgressTrackerView.SetOnClickListener(this);
        _elementalSkillProgressTrackerView.SetDetailsOnClickListener(this);

        _elementalBurstProgressTrackerView.SetOnClickListener(this);
        _elementalBurstProgressTrackerView.SetDetailsOnClickListener(this);

        // The element buttons only exist for a Traveler; otherwise these calls are skipped.
        _buttonAnemo?.SetOnClickListener(this);
        _buttonGeo?.SetOnClickListener(this);
        _buttonElectro?.SetOnClickListener(this);

        _buttonSettings.SetOnClickListener(this);

        // MaterialsChanged is static, so this subscription keeps the activity reachable until
        // UnregisterEvents removes it.
        InventorySystem.MaterialsChanged += InventorySystem_MaterialsChanged;
    }
    /// <summary>
    /// Mirrors RegisterEvents exactly, clearing every listener it set and detaching the inventory
    /// handler.
    /// </summary>
    protected override void UnregisterEvents()
    {
        _levelProgressTrackerView.SetOnClickListener(null);
        _levelProgressTrackerView.SetDetailsOnClickListener(null);

        _friendshipProgressTrackerView.SetOnClickListener(null);
        _friendshipProgressTrackerView.SetDetailsOnClickListener(null);

        _ascensionProgressTrackerView.SetOnClickListener(null);
        _ascensionProgressTrackerView.SetDetailsOnClickListener(null);

        _constellationProgressTrackerView.SetOnClickListener(null);
        _constellationProgressTrackerView.SetDetailsOnClickListener(null);

        _normalAttackProgressTrackerView.SetOnClickListener(null);
        _normalAttackProgressTrackerView.SetDetailsOnClickListener(null);

        _elementalSkillProgressTrackerView.SetOnClickListener(null);
        _elementalSkillProgressTrackerView.SetDetailsOnClickListener(null);

        _elementalBurstProgressTrackerView.SetOnClickListener(null);
        _elementalBurstProgressTrackerView.SetDetailsOnClickListener(null);

        _buttonAnemo?.SetOnClickListener(null);
        _buttonGeo?.SetOnClickListener(null);
        _buttonElectro?.SetOnClickListener(null);

        _buttonSettings.SetOnClickListener(null);

        InventorySystem.MaterialsChanged -= InventorySystem_MaterialsChanged;
    }
    /// <summary>
    /// Rebuilds the open level, ascension and talent panels, whose content is built from EXP and
    /// material requirements; the friendship and constellation panels are not refreshed here.
    /// </summary>
    private void InventorySystem_MaterialsChanged()
    {
        UpdateFragment(_levelProgressTrackerView.FragmentContainer, ProgressTracker.Level);
        UpdateFragment(_ascensionProgressTrackerView.FragmentContainer, ProgressTracker.Ascension);

        UpdateFragment(_normalAttackProgressTrackerView.FragmentContainer, ProgressTracker.NormalAttack);
        UpdateFragment(_elementalSkillProgressTrackerView.FragmentContainer, ProgressTracker.ElementalSkill);
        UpdateFragment(_elementalBurstProgressTrackerView.FragmentContainer, ProgressTracker.ElementalBurst);
    }

    /// <summary>
    /// Dispatches on the clicked view's id: a row id opens its number picker, an element id
    /// switches the Traveler, the settings id opens the menu, and any other view is looked up among
    /// the Details buttons.
    /// </summary>
    public void OnClick(View? view)
    {
        view!.HapticFeedback();

        int? viewID = view?.Id;
        switch (viewID)
        {
            // The picker starts at the current level and target. On confirm, the level and target
            // are saved, then the ascension phase and the target phase are pulled into line with
            // them.
            case Resource.Id.constraint_layout_level:
                {
                    LaunchInputDialog("Set Character Level", Resource.Drawable.ic_game_mora, 0,
                        new NumberValues() { Min = GIDatabase.CHARACTER_LEVEL_MIN, Max = GIDatabase.CHARACTER_LEVEL_MAX, Value = _tracker.GetLevel() }, TrackerSystem.GetTargetLevel(_character, ProgressTracker.Level),
                        (value, target) =>
                        {
                            // The level goes through TrackerSystem.SetTrackerLevel rather than a
                            // direct setter on the tracker.
                            TrackerSystem.SetTrackerLevel(_character, _tracker, value);
                            TrackerSystem.SetTargetLevel(_character, ProgressTracker.Level, target);
                            _levelProgressTrackerView.SetMax(target);

                            //automatically increment the pase
                            if (!_tracker.PhaseWithinLevel(_tracker.GetAscensionPhase(), value))
                                _tracker.SetAscensionPhase(_tracker.AscensionPhaseBasedOnLevel(value));

                            // The target phase is moved only when it does not fit the new target
                            // level; the ascension row's maximum is then updated to match, because
                            // it shows the target.
                            if (!_tracker.PhaseWithinLevel(TrackerSystem.GetTargetLevel(_character, ProgressTracker.Ascension), target))
                            {
                                var phase = _tracker.AscensionPhaseBasedOnLevel(target);
                                TrackerSystem.SetTargetLevel(_character, ProgressTracker.Ascension, phase);
                                _ascensionProgressTrackerView.SetMax(phase);
                            }

                            // Saving happens once, after both the value and the dependent phase
                            // changes.
                            TrackerSystem.SaveTrackerChanges();

                            _updates.ForEach(x => x?.Invoke());
                        }
                    );

                    break;
                }
            case Resource.Id.constraint_layout_friendship:
                {
                    LaunchInputDialog("Set Friendship Level", Resource.Drawable.ic_ui_item_vision_cards, 0,
                        new NumberValues() { Min = GIDatabase.FRIENDSHIP_LEVEL_MIN, Max = GIDatabase.FRIENDSHIP_LEVEL_MAX, Value = _tracker.GetFriendship() }, TrackerSystem.GetTargetLevel(_character, ProgressTracker.Friendship),
                        (value, target) =>
                        {
                            _tracker.SetFriendship(value);
                            TrackerSystem.SetTargetLevel(_character, ProgressTracker.Friendship, target);
                            _friendshipProgressTrackerView.SetMax(target);

                            TrackerSystem.SaveTrackerChanges();

                            _updates.ForEach(x => x?.Invoke());
                        }
                    );

                    break;
                }
            case Resource.Id.constraint_layout_ascension:
                {
                    // Mirror of the level case with the roles swapped: a phase that no longer fits
                    // the current level moves the level, and a target phase that no longer fits
                    // the target level moves the target level and the level row's maximum.
                    LaunchInputDialog("Set Ascension Phase", Resource.Drawable.ic_side_tab_bag, Resource.Color.universalRed,
                        new NumberValues() { Min = GIDatabase.ASCENSION_LEVEL_MIN, Max = GIDatabase.ASCENSION_LEVEL_MAX, Value = _tracker.GetAscensionPhase() }, TrackerSystem.GetTargetLevel(_character, ProgressTracker.Ascension),
                        (value, target) =>
                        {
                            _tracker.SetAscensionPhase(value);
                            TrackerSystem.SetTargetLevel(_character, ProgressTracker.Ascension, target);
                            _ascensionProgressTrackerView.SetMax(target);

                            //automatically increment the level
                            if (!_tracker.PhaseWithinLevel(value, _tracker.GetLevel()))
                                _tracker.SetLevel(_tracker.LevelBasedOnAscensionPhase(value));

                            // Checks the new target phase against the level target as it stands
                            // before this change.
                            if (!_tracker.PhaseWithinLevel(target, TrackerSystem.GetTargetLevel(_character, ProgressTracker.Level)))
                            {
                                var level = _tracker.LevelBasedOnAscensionPhase(target);
                                TrackerSystem.SetTargetLevel(_character, ProgressTracker.Level, level);
                                _levelProgressTrackerView.SetMax(level);
                            }

                            TrackerSystem.SaveTrackerChanges();

                            _updates.ForEach(x => x?.Invoke());
                        }
                    );

                    break;
                }
            case Resource.Id.constraint_layout_constellation:
                {
                    // The picker icon uses the element's color resource, while the row icon was
                    // tinted with the element's color code.
                    LaunchInputDialog("Set Constellation", Resource.Drawable.ic_ui_star_6, FormattedText.GetColorResource(_character.Element),
                        new NumberValues() { Min = GIDatabase.CHARACTER_CONSTELLATION_MIN, Max = GIDatabase.CHARACTER_CONSTELLATION_MAX, Value = _tracker.GetConstellation() }, TrackerSystem.GetTargetLevel(_character, ProgressTracker.Constellation),
                        (value, target) =>
                        {
                            // The constellation goes through TrackerSystem, and the next refresh
                            // of the skill and burst rows rechecks their +3 bonus against it.
                            TrackerSystem.SetCharacterTrackerConstellation(_character, _tracker, value);
                            TrackerSystem.SetTargetLevel(_character, ProgressTracker.Constellation, target);
                            _constellationProgressTrackerView.SetMax(target);

                            TrackerSystem.SaveTrackerChanges();

                            _updates.ForEach(x => x?.Invoke());
                        }
                    );

                    break;
                }
            case Resource.Id.constraint_layout_talent_1:
                {
                    LaunchInputDialog($"Set Normal Attack Level", _talents![0].Icon, 0,
                        new NumberValues() { Min = GIDatabase.TALENT_LEVEL_MIN, Max = GIDatabase.TALENT_LEVEL_MAX, Value = _tracker.GetNormalAttackLevel() }, TrackerSystem.GetTargetLevel(_character, ProgressTracker.NormalAttack),
                        (value, target) =>
                        {
                            _tracker.SetNormalAttackLevel(value);
                            TrackerSystem.SetTargetLevel(_character, ProgressTracker.NormalAttack, target);
                            _normalAttackProgressTrackerView.SetMax(target);

                            TrackerSystem.SaveTrackerChanges();

                            _updates.ForEach(x => x?.Invoke());
                        }
                    );

                    break;
                }
            case Resource.Id.constraint_layout_talent_2:
                {
                    // With the constellation bonus, the picker works in the displayed range, 4 to
                    // 13, with value and target raised by 3. The confirm subtracts 3 before
                    // storing, so a stored 7 with target 10 appears as 10 and 13, and choosing 11
                    // and 13 saves 8 and 10.
                    if (_tracker.HasConstellationAffect(_character, _talents![1]))
                        LaunchInputDialog($"Set Elemental Skill Level", _talents![1].Icon, 0,
                            new NumberValues() { Min = 4, Max = 13, Value = _tracker.GetElementalSkillLevel() + 3 }, TrackerSystem.GetTargetLevel(_character, ProgressTracker.ElementalSkill) + 3,
                            (value, target) =>
                            {
                                // Both numbers are shifted back so that the tracker and
                                // TrackerSystem always hold the unboosted levels.
                                value -= 3;
                                target -= 3;

                                _tracker.SetElementalSkillLevel(value);
                                TrackerSystem.SetTargetLevel(_character, ProgressTracker.ElementalSkill, target);
                                _elementalSkillProgressTrackerView.SetMax(target);

                                TrackerSystem.SaveTrackerChanges();

                                _updates.ForEach(x => x?.Invoke());
                            }
                        );
                    else LaunchInputDialog($"Set Elemental Skill Level", _talents![1].Icon, 0,
                            new NumberValues() { Min = GIDatabase.TALENT_LEVEL_MIN, Max = GIDatabase.TALENT_LEVEL_MAX, Value = _tracker.GetElementalSkillLevel() }, TrackerSystem.GetTargetLevel(_character, ProgressTracker.ElementalSkill),
                            (value, target) =>
                            {
                                // Without the bonus, the picker uses the plain GIDatabase talent
                                // limits and stores the values as picked.
                                _tracker.SetElementalSkillLevel(value);
                                TrackerSystem.SetTargetLevel(_character, ProgressTracker.ElementalSkill, target);
                                _elementalSkillProgressTrackerView.SetMax(target);

                                TrackerSystem.SaveTrackerChanges();

                                _updates.ForEach(x => x?.Invoke());
                            }
                        );

                    break;
                }
            case Resource.Id.constraint_layout_talent_3:
                {
                    // Same +3 handling as the elemental skill, applied to the burst.
                    if (_tracker.HasConstellationAffect(_character, _talents![2]))
                        LaunchInputDialog($"Set Elemental Burst Level", _talents![2].Icon, 0,
                            new NumberValues() { Min = 4, Max = 13, Value = _tracker.GetElementalBurstLevel() + 3 }, TrackerSystem.GetTargetLevel(_character, ProgressTracker.ElementalBurst) + 3,
                            (value, target) =>
                            {
                                value -= 3;
                                target -= 3;

                                _tracker.SetElementalBurstLevel(value);
                                TrackerSystem.SetTargetLevel(_character, ProgressTracker.ElementalBurst, target);
                                _elementalBurstProgressTrackerView.SetMax(target);

                                TrackerSystem.SaveTrackerChanges();

                                _updates.ForEach(x => x?.Invoke());
                            }
                        );
                    else LaunchInputDialog($"Set Elemental Burst Level", _talents![2].Icon, 0,
                        new NumberValues() { Min = GIDatabase.TALENT_LEVEL_MIN, Max = GIDatabase.TALENT_LEVEL_MAX, Value = _tracker.GetElementalBurstLevel() }, TrackerSystem.GetTargetLevel(_character, ProgressTracker.ElementalBurst),
                        (value, target) =>
                        {
                            // Plain burst path with no offset.
                            _tracker.SetElementalBurstLevel(value);
                            TrackerSystem.SetTargetLevel(_character, ProgressTracker.ElementalBurst, target);
                            _elementalBurstProgressTrackerView.SetMax(target);

                            TrackerSystem.SaveTrackerChanges();

                            _updates.ForEach(x => x?.Invoke());
                        }
                    );
                    break;
                }
            // Picking the element the Traveler already has returns without saving or restarting.
            case Resource.Id.frame_layout_anemo:
                {
                    if (_character.Element is Element.Anemo) return;

                    // The choice is stored in the Traveler settings before the new screen starts.
                    FileSystem.TravelerSettings.Element = Element.Anemo;
                    FileSystem.TravelerSettings.Store();

                    // The screen restarts as a new instance of this activity for a new Traveler of
                    // the chosen element, and the current one finishes.
                    var intent = new Android.Content.Intent(this, typeof(CharacterTrackerActivity)).PutCharacter(new AnemoTraveler());
                    StartActivity(intent);

                    Finish();
                    // The Anemo button uses the navigation default animations, while Geo and
                    // Electro slide in from the left.
                    OverridePendingTransition(Resource.Animation.nav_default_enter_anim, Resource.Animation.nav_default_exit_anim);
                    break;
                }
            case Resource.Id.frame_layout_geo:
                {
                    if (_character.Element is Element.Geo) return;

                    FileSystem.TravelerSettings.Element = Element.Geo;
                    FileSystem.TravelerSettings.Store();

                    var intent = new Android.Content.Intent(this, typeof(CharacterTrackerActivity)).PutCharacter(new GeoTraveler());
                    StartActivity(intent);

                    Finish();
                    OverridePendingTransition(Resource.Animation.anim_slide_in_left, Resource.Animation.anim_slide_out_left);
                    break;
                }
            case Resource.Id.frame_layout_electro:
                {
                    if (_character.Element is Element.Electro) return;

                    FileSystem.TravelerSettings.Element = Element.Electro;
                    FileSystem.TravelerSettings.Store();

                    var intent = new Android.Content.Intent(this, typeof(CharacterTrackerActivity)).PutCharacter(new ElectroTraveler());
                    StartActivity(intent);

                    Finish();
                    OverridePendingTransition(Resource.Animation.anim_slide_in_left, Resource.Animation.anim_slide_out_left);
                    break;
                }
            // Opens the popup anchored to the settings button; the popup's item clicks come back
            // through OnMenuItemClick.
            case Resource.Id.image_button_settings:
                {
                    Settings_OnClick();
                    break;
                }
            default:
                {
                    // Views that are not Details buttons, or that have no callback, are ignored.
                    if(_detailCallbacks.TryGetValue(view, out var cb) && cb is not null)
                        cb();
                    break;
                }
        }
    }
    /// <summary>
    /// Shows the number picker with the given icon, tint, limits and target, and passes the picked
    /// value and target to onConfirm. Most callers pass 0 as the tint, while ascension and
    /// constellation pass a color resource.
    /// </summary>
    private void LaunchInputDialog(string title, int icon, int iconTint, NumberValues values, int target, Action<int, int> onConfirm)
    {
        var dialog = TrackerNumberPickerDialog.CreateInstance(icon, iconTint, title, values, target);

        dialog.Confirm += OnConfirm;
        dialog.Exit += OnExit;

        dialog.Show(this);

        // Exit runs before the callback, so the dialog is unsubscribed and dismissed even if
        // onConfirm throws.
        void OnConfirm(int value, int target)
        {
            dialog.InvokeOnExit();
            onConfirm?.Invoke(value, target);
        }
        // Removing both handlers ends this dialog's link to the captured closures before it is
        // dismissed.
        void OnExit()
        {
            dialog.Confirm -= OnConfirm;
            dialog.Exit -= OnExit;

            dialog.DismissAllowingStateLoss();
        }
    }

    /// <summary>
    /// Resets all targets for the character in TrackerSystem, saves them, and sets each row's
    /// maximum to its GIDatabase maximum, so the rows' limits match the reset targets without a
    /// restart.
    /// </summary>
    private void ResetTargetLevels()
    {
        TrackerSystem.ResetAllTargetLevels(_character);
        TrackerSystem.SaveTrackerChanges();

        _levelProgressTrackerView.SetMax(GIDatabase.CHARACTER_LEVEL_MAX);
        _friendshipProgressTrackerView.SetMax(GIDatabase.FRIENDSHIP_LEVEL_MAX);
        _ascensionProgressTrackerView.SetMax(GIDatabase.ASCENSION_LEVEL_MAX);
        _constellationProgressTrackerView.SetMax(GIDatabase.CHARACTER_CONSTELLATION_MAX);

        _normalAttackProgressTrackerView.SetMax(GIDatabase.TALENT_LEVEL_MAX);
        _elementalSkillProgressTrackerView.SetMax(GIDatabase.TALENT_LEVEL_MAX);
        _elementalBurstProgressTrackerView.SetMax(GIDatabase.TALENT_LEVEL_MAX);
    }

    /// <summary>
    /// Builds a popup from menu_tracker_settings with icons shown, anchored to the settings button.
    /// Only the delete item is given this activity as a click listener.
    /// </summary>
    private void Settings_OnClick()
    {
        MenuBuilder builder = new(this);
        builder.SetOptionalIconsVisible(true);

        MenuPopupHelper popupMenu = new MenuPopupHelper(this, builder);
        // The menu is inflated into the builder before the delete item is looked up, because
        // FindItem searches the inflated items.
        new MenuInflater(this).Inflate(Resource.Menu.menu_tracker_settings, builder);
        popupMenu.SetAnchorView(_buttonSettings);

        ActionDelete();

        popupMenu.Show();

        void ActionDelete()
        {
            builder.FindItem(Resource.Id.action_delete).SetOnMenuItemClickListener(this);
        }
    }
    /// <summary>
    /// The delete item opens the reset confirmation and reports the click as handled; any other
    /// item returns false.
    /// </summary>
    public bool OnMenuItemClick(IMenuItem? item)
    {
        _buttonSettings.HapticFeedback();

        if (item!.ItemId == Resource.Id.action_delete)
        {
            ResetTracker();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Asks for confirmation before wiping the tracker. The confirm handler resets the tracker
    /// values and the targets, then refreshes every row and open panel.
    /// </summary>
    private void ResetTracker()
    {
        var dialog = ConfirmationDialog.CreateInstance("Are you sure?", $"Do you want to reset {_character}'s progress?", false);

        dialog.Confirm += OnConfirm;
        dialog.Exit += OnExit;

        dialog.Show(this);

        void OnConfirm()
        {
            // Tracker values are reset and saved first; ResetTargetLevels then resets the targets
            // and saves again.
            _tracker.ResetTracker();

            TrackerSystem.SaveTrackerChanges();
            ResetTargetLevels();

            // The refresh runs after the targets are reset, so the rebuilt panels compare the
            // reset values with the reset targets.
            _updates.ForEach(x => x?.Invoke());

            // Unlike the other dialogs here, this one exits only after the reset work is done.
            dialog.InvokeOnExit();
        }
        void OnExit()
        {
            dialog.Confirm -= OnConfirm;
            dialog.Exit -= OnExit;

            dialog.DismissAllowingStateLoss();
        }
    }
}
