/*
 * Shows a bottom sheet for one reward source (common enemy, elite enemy or ley line outcrop), with
 * its enemy type, its description, cards for the materials it drops and a map button.
 * CreateInstance stores the header data plus the source's type and name in the arguments, and
 * OnCreate uses that pair to look the source up again in Database. OnCreateView finds the drops
 * container and map button, then hides the button when there is no map location. OnViewCreated
 * fills the text, awaits every drop card, and only then wires the map click and reveals the
 * content. OnDestroyView detaches the handlers again.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;
using GenshinAssistant.AppDomain.Models.Sources.Other;
using GenshinAssistant.Exceptions;
using GenshinAssistant.Extensions;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Abstract;
using GenshinAssistant.Views.Wrappers;
using Google.Android.Material.Button;

namespace GenshinAssistant.Views.Dialogs.Database
{
    internal class SourceDialog : BaseSourceHeaderBottomSheet, View.IOnClickListener
    {
        private IRewardSource _source;

        private ViewGroup _containerDrops;
        private MaterialButton _buttonMap;

        /// <summary>
        /// Holds every drop card created, so OnDestroyView can pass them all to CleanUp along with
        /// Material_OnClick.
        /// </summary>
        private System.Collections.Generic.List<RarityCardView> _clickableMaterials;

        public static SourceDialog CreateInstance(IRewardSource source)
        {
            var bundle = new Bundle();
            bundle.PutInt("Layout", Resource.Layout.item_source_dialog);
            bundle.PutInt("Icon", source.Icon);
            bundle.PutString("Title", source.Name);
            bundle.PutString("Subtitle", source.GetTitle());

            bundle.PutString("Type Of Source", source.TypeOfSource);
            // The name is stored under a key equal to the type string. For type "Elite Enemy", the
            // name goes under "Elite Enemy", which is the key OnCreate reads for that case.
            bundle.PutString(source.TypeOfSource, source.Name);

            return new SourceDialog {Arguments = bundle};
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var typeOfSource = Arguments.GetString("Type Of Source");
            // An unlisted type throws UnknownEntityException, while a known type with no matching
            // name leaves _source null.
            _source = typeOfSource switch
            {
                "Common Enemy" => Database.GetCommonEnemies().FirstOrDefault(x =>
                    x.Name == Arguments.GetString("Common Enemy")),

                "Elite Enemy" => Database.GetEliteEnemies().FirstOrDefault(x =>
                    x.Name == Arguments.GetString("Elite Enemy")),

                "Ley Line Outcrop" => Database.GetLeyLineOutcrops().FirstOrDefault(x =>
                    x.Name == Arguments.GetString("Ley Line Outcrop")),

                _ => throw new UnknownEntityException<IRewardSource>(typeOfSource),
            };

            // Created here, before any view exists, because SetDropsForEnemies adds to it during
            // OnViewCreated.
            _clickableMaterials = new System.Collections.Generic.List<RarityCardView>();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.layout_source_sheet_content);
            HideContentContainer(false);
            _containerDrops = view.FindViewById<ViewGroup>(Resource.Id.view_group_sources);
            _buttonMap = view.FindViewById<MaterialButton>(Resource.Id.button_map).ToFont();

            // Must follow the FindViewById for _buttonMap, since this may hide that button.
            SetMapLocation();

            return view;
        }

        /// <summary>
        /// Events are registered and the content shown only after every drop card has been awaited
        /// and added.
        /// </summary>
        public override async void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Ley line outcrops are not enemies, so the enemy-type divider and text are hidden.
            if (_source is LeyLineOutcrop)
            {
                view.FindViewById<View>(Resource.Id.view_type).SetVisible(false);
                view.FindViewById<TextView>(Resource.Id.text_view_enemy_type).SetVisible(false);
            }
            else
            {
                view.FindViewById<View>(Resource.Id.view_type).SetTitleDivider("Enemy Type");
                view.FindViewById<TextView>(Resource.Id.text_view_enemy_type)
                    .SetText(_source.TypeOfSource).ToFont();
            }
            
            view.FindViewById<View>(Resource.Id.view_desc).SetTitleDivider("Description");
            view.FindViewById<TextView>(Resource.Id.text_view_description)
                .SetText(_source.Description ?? "None").ToFont();

            await SetDropsForEnemies(view);

            RegisterEvents();

            ShowContentContainer();
            HideProgressSpinner();
        }
        
        private void RegisterEvents()
        {
            _buttonMap.Click += ButtonMap_OnClick;
        }

        private void UnregisterEvents()
        {
            _buttonMap.Click -= ButtonMap_OnClick;
        }

        /// <summary>
        /// If a dialog with this class name as its tag is already active and implements
        /// IDestroyableDialog, its InvokeOnExit runs before the new sheet is shown under the same
        /// tag.
        /// </summary>
        public override void Show(BaseActivity activity)
        {
            var tag = GetType().Name;
            if (DialogManager.IsActive(activity, tag))
            {
                if (DialogManager.GetDialogFragment(activity, tag) is IDestroyableDialog dialog)
                    dialog.InvokeOnExit();
            }

            base.Show(activity.SupportFragmentManager, tag);
        }

        private void SetMapLocation()
        {
            // The button stays visible only for an Enemy whose map name MapManager knows. Outcrops
            // and enemies without a location hide it.
            if (_source is Enemy enemy && MapManager.Instance.HasMapLocation(enemy.GetNameForMapLocation())) return;

            _buttonMap.SetVisible(false);
        }

        private async Task SetDropsForEnemies(View view)
        {
            var materialSets = _source.GetMaterialSets();
            // With no sets at all, the whole Drops section is hidden. Sets that exist but are all
            // empty still show the Drops title with no cards.
            if (materialSets.Count == 0)
            {
                view.FindViewById<View>(Resource.Id.view_drops).SetVisible(false);
                return;
            }

            view.FindViewById<View>(Resource.Id.view_drops).SetTitleDivider("Drops");

            for (var i = 0; i < materialSets.Count; i++)
            {
                var materialSet = materialSets[i];
                if (materialSet.Materials.Count <= 0) continue;

                for (var j = 0; j < materialSet.Materials.Count; j++)
                {
                    var material = materialSet.Materials[j];
                    // Cards are awaited one at a time, so they appear in set order, then material
                    // order within each set.
                    var rarityCardView = await RarityCardView.CreateAsync(AsyncInflater, _containerDrops, material);
                    rarityCardView.ItemClick += Material_OnClick;
                    _clickableMaterials.Add(rarityCardView);

                    _containerDrops.AddView(rarityCardView.View);
                }
            }
        }

        private void ButtonMap_OnClick(object sender, System.EventArgs e)
        {
            _buttonMap.HapticFeedback();

            // Other sources have the button hidden by SetMapLocation, so this only returns early.
            if (_source is not Enemy enemy) return;

            // Opens MapActivity with "Map" set to "Reward Source" and "Reward Source" set to the
            // enemy's map name, both inside the "Bundle" extra.
            Launch.ActivityWithBundle<MapActivity>(Activity, "Bundle",
                new System.Collections.Generic.KeyValuePair<string, string>("Map",
                    "Reward Source"),
                new System.Collections.Generic.KeyValuePair<string, string>("Reward Source",
                    enemy.GetNameForMapLocation()));
        }

        private void Material_OnClick(RarityCardView rarityCardView)
        {
            Hide();
            // The sheet is hidden first, then the material's view is launched with this dialog's
            // Show method handed to LaunchView.
            rarityCardView.Entity.LaunchView(Activity, Show);
        }

        public override void OnDestroyView()
        {
            // Runs before base.OnDestroyView while the cards and button still exist.
            _clickableMaterials.CleanUp(Material_OnClick, false);
            UnregisterEvents();

            base.OnDestroyView();
        }

        public void OnClick(View view)
        {
            // Only gives haptic feedback on the clicked view.
            view.HapticFeedback();
        }
        
        public override void OnDestroy()
        {
            base.OnDestroy();
        }
    }
}
