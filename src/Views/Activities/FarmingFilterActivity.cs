/*
 * Shows a screen of switches that edit one farming filter, chosen by the "Feature" intent extra:
 * either the party filter or the custom farming guide filter. OnCreate reads the intent first, so
 * `_filter` exists before the switches are seeded from it. Events are wired only after that
 * seeding. Each toggle writes one boolean on the filter, saves both the party and farming guide
 * stores, and re-runs UpdateView. Four master switches decide whether their container of
 * sub-switches is shown, and visibility changes are animated through a delayed auto transition on
 * the content container.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Filters.Farming;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using Google.Android.Material.SwitchMaterial;
using System;
using System.Collections.Generic;
using AndroidX.Transitions;

namespace GenshinAssistant.Views.Activities
{
	/// <summary>
	/// Portrait-only activity; it holds no state of its own beyond the views and the filter it
	/// edits.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	class FarmingFilterActivity : BaseActivity
	{
		#region Fields & Properties

		// Switches (Main Categories)
		private SwitchMaterial _switchWeeklyDomains;
		private SwitchMaterial _switchWeeklyBosses;
		private SwitchMaterial _switchNormalBosses;
		private SwitchMaterial _switchEliteEnemies;

		// Containers (Subcategories)
		private View _containerWeeklyDomains;
		private View _containerWeeklyBosses;
		private View _containerNormalBosses;
		private View _containerEliteEnemies;

		/// <summary>
		/// Set once in CheckIntent; every toggle mutates this object in place, and the later
		/// SaveChanges calls write it out.
		/// </summary>
		private FarmingGuideFilter _filter;
		/// <summary>
		/// Holds all seventeen switches, four masters and thirteen subcategory switches, so events
		/// can be attached and detached in one pass; nothing else reads it.
		/// </summary>
		private List<SwitchMaterial> _switches;

		#endregion

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.activity_farming_filter, Resource.Id.toolbar);
			// Must come before InitializeViews, because every switch is seeded from `_filter`; a
			// missing or unknown feature throws here, before any view is touched.
			CheckIntent();
			HideContentContainer(false);
			// Registering events only after this step matters: setting a checked state fires
			// CheckedChange, so seeding with handlers attached would save the filter once per
			// switch.
			InitializeViews();
			RegisterEvents();
			ShowContentContainer(true);
		}

		private void CheckIntent()
		{
			var title = Intent.GetStringExtra("Title");
			var feature = Intent.GetStringExtra("Feature");

			// "Party" selects the party filter, and "Custom Farming Guide" selects the farming
			// guide filter; any other value, including a missing extra (null), reaches the discard
			// arm and throws.
			_filter = feature switch
			{
				"Party" => PartyManager.GetPartyFarmingFilter(),
				"Custom Farming Guide" => FarmingGuide.GetFarmingGuideFilter(),
				_ => throw new ArgumentException("Did not pass the feature that determines which Filter to use."),
			};

			SetToolbarTitle(title);
		}

		private void InitializeViews()
		{
			// The four master switches are assigned to their fields inside the initializer, so
			// each one is both in the list and directly reachable by UpdateView; ToFont and
			// SetChecked return the switch itself, which makes the chain possible.
			_switches = new List<SwitchMaterial>()
			{
				// Weekly Domain(s)
				(_switchWeeklyDomains = FindViewById<SwitchMaterial>(Resource.Id.switch_weekly_domains).ToFont().SetChecked(_filter.WeeklyDomains)),
				FindViewById<SwitchMaterial>(Resource.Id.switch_only_current_weekday).ToFont().SetChecked(_filter.WeeklyDomains_OnlyToday),
				FindViewById<SwitchMaterial>(Resource.Id.switch_talent_domains).ToFont().SetChecked(_filter.WeeklyDomains_TalentDomains),
				FindViewById<SwitchMaterial>(Resource.Id.switch_weapon_domains).ToFont().SetChecked(_filter.WeeklyDomains_WeaponDomains),
				FindViewById<SwitchMaterial>(Resource.Id.switch_artifact_domains).ToFont().SetChecked(_filter.ArtifactDomains),

				// Weekly Boss(es)
				(_switchWeeklyBosses = FindViewById<SwitchMaterial>(Resource.Id.switch_weekly_bosses).ToFont().SetChecked(_filter.WeeklyBosses)),
				FindViewById<SwitchMaterial>(Resource.Id.switch_ascension_materials_2).ToFont().SetChecked(_filter.WeeklyBosses_AscensionGems),
				FindViewById<SwitchMaterial>(Resource.Id.switch_talent_levelup_2).ToFont().SetChecked(_filter.WeeklyBosses_Talent),
				FindViewById<SwitchMaterial>(Resource.Id.switch_artifacts_2).ToFont().SetChecked(_filter.WeeklyBosses_Artifacts),

				// Normal Boss(es)
				(_switchNormalBosses = FindViewById<SwitchMaterial>(Resource.Id.switch_normal_bosses).ToFont().SetChecked(_filter.NormalBosses)),
				FindViewById<SwitchMaterial>(Resource.Id.switch_ascension_materials_1).ToFont().SetChecked(_filter.NormalBosses_AscensionGems),
				FindViewById<SwitchMaterial>(Resource.Id.switch_elemental_stones).ToFont().SetChecked(_filter.NormalBosses_AscensionElemental),
				FindViewById<SwitchMaterial>(Resource.Id.switch_artifacts_1).ToFont().SetChecked(_filter.NormalBosses_Artifacts),

				// Elite Enemie(s)
				(_switchEliteEnemies = FindViewById<SwitchMaterial>(Resource.Id.switch_elite_enemies).ToFont().SetChecked(_filter.EliteEnemies)),
				FindViewById<SwitchMaterial>(Resource.Id.switch_weapon_ascension).ToFont().SetChecked(_filter.EliteEnemies_WeaponAscension),
				FindViewById<SwitchMaterial>(Resource.Id.switch_artifacts_weapon).ToFont().SetChecked(_filter.EliteEnemies_Artifacts),
				FindViewById<SwitchMaterial>(Resource.Id.switch_silver_enemies).ToFont().SetChecked(_filter.CommonEnemies),
			};

			// Each container starts in a state that matches its master switch's seeded value, so
			// the UpdateView call below normally finds nothing to change.
			_containerWeeklyDomains = FindViewById<View>(Resource.Id.container_switch_domains).SetVisible(_switchWeeklyDomains.Checked, ViewStates.Gone);
			_containerWeeklyBosses = FindViewById<View>(Resource.Id.container_switch_weekly_bosses).SetVisible(_switchWeeklyBosses.Checked, ViewStates.Gone);
			_containerNormalBosses = FindViewById<View>(Resource.Id.container_switch_normal_bosses).SetVisible(_switchNormalBosses.Checked, ViewStates.Gone);
			_containerEliteEnemies = FindViewById<View>(Resource.Id.container_switch_enemies).SetVisible(_switchEliteEnemies.Checked, ViewStates.Gone);

			UpdateView();
		}

		protected override void RegisterEvents()
		{
			// Null entries are skipped rather than subscribed.
			_switches.ForEach(x => { if (x != null) x.CheckedChange += Switch_OnToggle; });
		}

		protected override void UnregisterEvents()
		{
			_switches.ForEach(x => { if (x != null) x.CheckedChange -= Switch_OnToggle; });
			// After clearing, the list is empty, so a later RegisterEvents call attaches nothing
			// unless InitializeViews rebuilds the list.
			_switches.Clear();
		}

		/// <summary>
		/// For each of the four pairs, a checked master shows its container and an unchecked one
		/// hides it; SetVisibleIf acts only when the lambda holds. For example, checked with the
		/// container Gone becomes Visible, while checked with it already Visible is left untouched.
		/// </summary>
		private void UpdateView()
		{
			if (_switchWeeklyDomains.Checked)
				_containerWeeklyDomains.SetVisibleIf(() => _containerWeeklyDomains.Visibility == ViewStates.Gone, ViewStates.Visible);
			else
				_containerWeeklyDomains.SetVisibleIf(() => _containerWeeklyDomains.Visibility == ViewStates.Visible, ViewStates.Gone);

			if (_switchWeeklyBosses.Checked)
				_containerWeeklyBosses.SetVisibleIf(() => _containerWeeklyBosses.Visibility == ViewStates.Gone, ViewStates.Visible);
			else
				_containerWeeklyBosses.SetVisibleIf(() => _containerWeeklyBosses.Visibility == ViewStates.Visible, ViewStates.Gone);

			if (_switchNormalBosses.Checked)
				_containerNormalBosses.SetVisibleIf(() => _containerNormalBosses.Visibility == ViewStates.Gone, ViewStates.Visible);
			else
				_containerNormalBosses.SetVisibleIf(() => _containerNormalBosses.Visibility == ViewStates.Visible, ViewStates.Gone);

			if (_switchEliteEnemies.Checked)
				_containerEliteEnemies.SetVisibleIf(() => _containerEliteEnemies.Visibility == ViewStates.Gone, ViewStates.Visible);
			else
				_containerEliteEnemies.SetVisibleIf(() => _containerEliteEnemies.Visibility == ViewStates.Visible, ViewStates.Gone);

			// Begin transition for sub containers
			TransitionManager.BeginDelayedTransition(ContentContainer as ViewGroup, TransitionFactory.AutoTransition(300, 0));
		}

		#region Events

		/// <summary>
		/// A single handler serves every switch and tells them apart by view Id.
		/// </summary>
		private void Switch_OnToggle(object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			var switchMaterial = sender as SwitchMaterial;
			switchMaterial.HapticFeedback();

			var isChecked = switchMaterial.Checked;

			// An Id not listed here changes nothing on the filter, but the code below still saves
			// and refreshes.
			switch (switchMaterial.Id)
			{
				#region Weekly Domain(s)

				case Resource.Id.switch_weekly_domains:
					_filter.WeeklyDomains = isChecked;
					break;

				case Resource.Id.switch_only_current_weekday:
					_filter.WeeklyDomains_OnlyToday = isChecked;
					break;

				case Resource.Id.switch_talent_domains:
					_filter.WeeklyDomains_TalentDomains = isChecked;
					break;

				case Resource.Id.switch_weapon_domains:
					_filter.WeeklyDomains_WeaponDomains = isChecked;
					break;

				case Resource.Id.switch_artifact_domains:
					_filter.ArtifactDomains = isChecked;
					break;

				#endregion

				#region Weekly Boss(es)

				case Resource.Id.switch_weekly_bosses:
					_filter.WeeklyBosses = isChecked;
					break;

				case Resource.Id.switch_ascension_materials_2:
					_filter.WeeklyBosses_AscensionGems = isChecked;
					break;

				case Resource.Id.switch_talent_levelup_2:
					_filter.WeeklyBosses_Talent = isChecked;
					break;

				case Resource.Id.switch_artifacts_2:
					_filter.WeeklyBosses_Artifacts = isChecked;
					break;

				#endregion

				#region Normal Boss(es)

				case Resource.Id.switch_normal_bosses:
					_filter.NormalBosses = isChecked;
					break;

				case Resource.Id.switch_ascension_materials_1:
					_filter.NormalBosses_AscensionGems = isChecked;
					break;

				case Resource.Id.switch_elemental_stones:
					_filter.NormalBosses_AscensionElemental = isChecked;
					break;

				case Resource.Id.switch_artifacts_1:
					_filter.NormalBosses_Artifacts = isChecked;
					break;

				#endregion

				#region Elite Enemie(s)

				case Resource.Id.switch_elite_enemies:
					_filter.EliteEnemies = isChecked;
					break;

				case Resource.Id.switch_weapon_ascension:
					_filter.EliteEnemies_WeaponAscension = isChecked;
					break;

				case Resource.Id.switch_artifacts_weapon:
					_filter.EliteEnemies_Artifacts = isChecked;
					break;

				case Resource.Id.switch_silver_enemies:
					_filter.CommonEnemies = isChecked;
					break;

					#endregion
			}

			// Both stores are saved whichever feature opened the screen, because `_filter` may
			// belong to either one.
			PartyManager.SaveChanges();
			FarmingGuide.SaveChanges();
			// This is what shows or hides a subcategory container right after its master switch is
			// toggled.
			UpdateView();
		}

		#endregion
	}
}
