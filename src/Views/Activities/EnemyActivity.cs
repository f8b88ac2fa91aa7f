/*
 * Shows one enemy or boss, looked up from the "Type Of Source" and "Enemy" intent extras, with its
 * portrait, name, type, description, a map button and its material drops. OnCreate runs
 * InitializeViews, then SetDropsAsync, then RegisterEvents. Each step depends on fields set by the
 * one before: _buttonMap, _containerDrops and _rarityCardViews. SetDropsAsync sorts the drop sets
 * into four categories, and SetDrops renders each non-empty category as a titled flexbox of
 * RarityCardView cells. Tapping a cell opens that material's own view unless a MaterialDialog is
 * already open.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Google.Android.Material.Button;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;
using GenshinAssistant.Extensions;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Database;
using GenshinAssistant.Views.Wrappers;

namespace GenshinAssistant.Views.Activities {

    [Android.App.Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    internal class EnemyActivity : BaseActivity {
        private IRewardSource _source;

        private Android.Views.ViewGroup _containerDrops;
        private MaterialButton _buttonMap;

        private List<RarityCardView> _rarityCardViews;

        protected override async void OnCreate(Android.OS.Bundle? savedInstanceState) {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_enemy, Resource.Id.content_container);
            FindViewById<Android.Views.View>(Resource.Id.collapsingToolbar).Post(() => FadeInToolbarTitle(tag: nameof(EnemyActivity)));
            HideContentContainer(false);
            ShowProgressSpinner(false);

            if (!CheckIntent()) {
                Finish();
                return;
            }

            // The container stays hidden and the content unrevealed until both awaited steps
            // finish. InitializeViews must complete first because it creates _containerDrops and
            // _rarityCardViews, which SetDropsAsync fills. It also sets _buttonMap, which
            // RegisterEvents subscribes to.
            await RunTaskAsync("Initialize Enemy Activity", InitializeViews());
            await RunTaskAsync("Set Enemy Drops", SetDropsAsync());
            RegisterEvents();
            ShowContentContainer(true);
            HideProgressSpinner(false);
        }

        private bool CheckIntent() {
            if (Intent is null) {
                return false;
            }

            var typeOfSource = Intent!.GetStringExtra("Type Of Source");
            var name = Intent!.GetStringExtra("Enemy");
            // Null when either extra is missing or no enemy matches, which makes OnCreate finish
            // the activity.
            _source = Database.GetEnemy(typeOfSource, name);
            return _source != null;
        }

        private async Task InitializeViews() {
            var imageIcon = FindViewById<Android.Widget.ImageView>(Resource.Id.img_icon)!;
            // Weekly bosses use Portrait; a normal boss falls back to Icon when its Portrait is 0;
            // any other source uses Icon.
            var portrait = this._source switch {
                WeeklyBoss boss => boss.Portrait,
                NormalBoss boss => boss.Portrait == 0 ? boss.Icon : boss.Portrait,
                _ => _source.Icon
            };
            await imageIcon.SetImageResourceAsync(portrait);

            FindViewById<Android.Widget.TextView>(Resource.Id.tv_name)!
                .SetText(_source.Name)
                .ToFont();
            FindViewById<Android.Widget.TextView>(Resource.Id.tv_title)!
                .SetText(_source.GetTitle())
                .ToFont();

            FindViewById<Android.Views.View>(Resource.Id.view_enemyType)!
                .SetTitleDivider("Enemy Type");
            FindViewById<Android.Widget.TextView>(Resource.Id.tv_enemyType)!
                .SetText(_source.TypeOfSource)
                .ToFont();

            FindViewById<Android.Views.View>(Resource.Id.view_description)!
                .SetTitleDivider("Description");
            FindViewById<Android.Widget.TextView>(Resource.Id.tv_description)!
                .SetText(_source.Description)
                .ToFont();

            SetMapLocation();

            _containerDrops = FindViewById<Android.Views.ViewGroup>(Resource.Id.container_drops)!;
            _rarityCardViews = new List<RarityCardView>();
        }

        protected override void RegisterEvents() {
            _buttonMap.Click += ButtonMap_OnClick;
        }

        protected override void UnregisterEvents() {
            _buttonMap.Click -= ButtonMap_OnClick;
        }

        private void SetMapLocation() {
            // Kept in a field because RegisterEvents and UnregisterEvents attach to the same
            // instance. The button is hidden, not removed, when MapManager has no location for the
            // name.
            _buttonMap = FindViewById<MaterialButton>(Resource.Id.button_map)!.ToFont();
            if (!Singleton<MapManager>.Instance.HasMapLocation(_source.Name)) {
                _buttonMap.SetVisible(false);
            }
        }

        private async Task SetDropsAsync() {
            var materialSets = _source.GetMaterialSets();
            if (materialSets.Count == 0) {
                return;
            }

            // Sets with no materials are skipped, and a set whose GetEnum result matches none of
            // the four type patterns is dropped.
            var characterAscensionMaterials = new List<MaterialSet>();
            var normalBossMaterials = new List<MaterialSet>();
            var weeklyMaterials = new List<MaterialSet>();
            var artifacts = new List<MaterialSet>();
            foreach (var materialSet in materialSets) {
                if (materialSet.Materials.Count == 0) {
                    continue;
                }

                // The cases are type patterns, so a set is sorted by the runtime type of the value
                // GetEnum returns.
                switch (materialSet.GetEnum()) {
                    case TypeOfCharacterAscensionMaterial:
                        characterAscensionMaterials.Add(materialSet);
                        break;

                    case TypeOfNormalBossMaterial:
                        normalBossMaterials.Add(materialSet);
                        break;

                    case TypeOfWeeklyBossMaterial:
                        weeklyMaterials.Add(materialSet);
                        break;

                    case TypeOfArtifact:
                        artifacts.Add(materialSet);
                        break;
                }
            }

            // The awaits run one after another, so sections appear in this order: character
            // ascension, normal boss, weekly boss, artifacts.
            await SetDrops(characterAscensionMaterials, dividerTitle: GetString(Resource.String.weekdays));
            await SetDrops(normalBossMaterials, dividerTitle: GetString(Resource.String.enemy_boss_drops_divider));
            await SetDrops(weeklyMaterials, dividerTitle: GetString(Resource.String.character_dropsFrom_weeklyBoss_select));
            await SetDrops(artifacts, dividerTitle: GetString(Resource.String.domain_artifacts_download_option));
        }

        private async Task SetDrops(List<MaterialSet> materialSets, string dividerTitle) {
            // An empty category adds nothing, not even its divider.
            if (materialSets.Count == 0) {
                return;
            }

            var divider = await AsyncInflater.InflateAsync<Android.Views.View>(Resource.Layout.view_divider_no_padding, _containerDrops)!;
            divider.SetTitleDivider(dividerTitle);
            _containerDrops.AddView(divider);

            var dropAreaView = await AsyncInflater.InflateAsync<Android.Views.View>(Resource.Layout.cell_drop_area, _containerDrops)!;
            // The drop area's own title is hidden because the divider above already carries the
            // category title.
            dropAreaView.FindViewById<Android.Views.View>(Resource.Id.title_container)!
                .SetVisible(false);
            var flexbox = dropAreaView.FindViewById<Android.Flexbox.FlexboxLayout>(Resource.Id.flexbox_drops)!;
            _containerDrops.AddView(dropAreaView);

            // All sets in one category share a single flexbox, so their materials wrap together in
            // one block.
            for (var i = 0; i < materialSets.Count; i++) {
                var materialSet = materialSets[index: i];
                if (materialSet.Materials.Count == 0) {
                    continue;
                }

                for (var j = 0; j < materialSet.Materials.Count; j++) {
                    var material = materialSet.Materials[index: j];
                    var rarityCardViewNew = await RarityCardView.CreateAsync(AsyncInflater, _containerDrops, material);
                    // Each card is kept in _rarityCardViews so OnDestroy can pass it, with this
                    // same handler, to CleanUp.
                    rarityCardViewNew.ItemClick += Material_OnClick;
                    _rarityCardViews.Add(rarityCardViewNew);
                    flexbox.AddView(rarityCardViewNew.View);
                }
            }
        }

        private void ButtonMap_OnClick(object? sender, EventArgs e) {
            _buttonMap.HapticFeedback();
            // Same bundle shape as on the domain screen: MapActivity is asked to show the location
            // of the reward source with this name.
            Launch.ActivityWithBundle<MapActivity>(this, "Bundle", new("Map", "Reward Source"), new("Reward Source", _source.Name));
        }

        private void Material_OnClick(RarityCardView rarityCardView) {
            // Stops a second material view from opening while a MaterialDialog is already showing.
            if (DialogManager.IsActive<MaterialDialog>(this)) {
                return;
            }

            // Entity may be null, in which case the tap does nothing.
            rarityCardView.Entity?.LaunchView(this);
        }

        protected override void OnDestroy() {
            // The handler passed is the one each card subscribed to in SetDrops, and recycling is
            // requested for every tracked card.
            _rarityCardViews.CleanUp(Material_OnClick, recycle: true);
            base.OnDestroy();
        }
    }
}
