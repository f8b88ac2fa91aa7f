/*
 * Shows one material in a bottom sheet: its type, description, inventory amount, map button, the
 * characters and weapons that need it, and where it drops. CreateInstance packs the material into
 * fragment arguments, and OnCreate resolves it from Database or throws. OnCreateView binds the
 * static text. The async OnViewCreated then fills each optional section, hiding any that comes up
 * empty, and only afterwards registers click listeners and reveals the content. Map and amount
 * clicks go through OnClick, while cards, the weapons button and source views use their own event
 * handlers, all of which OnDestroyView detaches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDatabase.Sources;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;
using GenshinAssistant.AppDomain.Models.Sources.Other;
using GenshinAssistant.Exceptions;
using GenshinAssistant.Extensions;
using GenshinAssistant.Layout;
using GenshinAssistant.Models;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Dialogs.Abstract;
using GenshinAssistant.Views.Dialogs.Input;
using Google.Android.Material.Button;

namespace GenshinAssistant.Views.Dialogs.Database
{
    /// <summary>
    /// Implements View.IOnClickListener so a single OnClick can dispatch both the map button and
    /// the set-amount button by view id.
    /// </summary>
    internal class MaterialDialog : BaseRarityHeaderBottomSheet, View.IOnClickListener
    {
        private ViewGroup _containerRequiredCharacters;
        private ViewGroup _containerRequiredWeapons;
        private ViewGroup _containerSources;
        private TextView _textviewMaterialAmount;
        private View _buttonSetMaterialAmount;
        private MaterialButton _buttonMap;

        private Material _material;
        private MaterialButton _buttonViewWeapons;
        /// <summary>
        /// Starts empty in OnCreate and is replaced by SetRequiredWeapons, so
        /// ButtonViewWeapons_OnClick can read Count even when the weapons section was never built.
        /// </summary>
        private List<Weapon> _requiredForWeapons;
        private List<Views.Wrappers.RarityCardView> _rarityCardViews;
        /// <summary>
        /// Maps each inflated source view to the reward source it shows. Source_OnClick finds the
        /// clicked source through this map, and OnDestroyView walks its keys to unsubscribe them.
        /// </summary>
        private Dictionary<View, IRewardSource> _clickableSources;

        /// <summary>
        /// The type name is stored under "Material", and the material name is stored under a key
        /// equal to that type name. OnCreate reads both in two steps to recover the name. The other
        /// keys are not read anywhere in this class.
        /// </summary>
        public static MaterialDialog CreateInstance(Material material)
        {
            MaterialDialog dialog = new MaterialDialog();

            Bundle bundle = new Bundle();
            bundle.PutString("Material", material.GetType().Name);
            bundle.PutString(material.GetType().Name, material.Name);
            bundle.PutInt("Layout", Resource.Layout.item_skeleton_database);
            bundle.PutInt("Icon", material.Icon);
            bundle.PutString("Title", material.Name);
            bundle.PutString("Subtitle", material.PurposeOfMaterial);
            bundle.PutInt("Rarity", material.Rarity);

            dialog.Arguments = bundle;

            return dialog;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The collections are created before any view exists so that OnDestroyView can always
            // iterate them, even if view creation stopped early.
            _requiredForWeapons = new List<Weapon>();
            _rarityCardViews = new List<Views.Wrappers.RarityCardView>();
            _clickableSources = new Dictionary<View, IRewardSource>();

            string typeOfMaterial = Arguments.GetString("Material");
            string nameOfMaterial = Arguments.GetString(typeOfMaterial);

            // The lookup uses the name alone. If it fails, the exception is built from the type
            // name and not from the missing name.
            if (!Database.TryGetMaterial(nameOfMaterial, out _material))
            {
                throw new UnknownEntityException<Material>(typeOfMaterial);
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            SetContentView(view, Resource.Id.dialog_material);
            // Content stays hidden while the sections load asynchronously, and OnViewCreated shows
            // it again with ShowContentContainer once everything is added.
            HideContentContainer(false);
            CreateContentView(view);

            return view;
        }

        private void CreateContentView(View view)
        {
            _textviewMaterialAmount = view.FindViewById<TextView>(Resource.Id.textview_material_amount)
                .ToFont();
            _buttonSetMaterialAmount = view.FindViewById<View>(Resource.Id.button_set_amount);

            view.FindViewById<View>(Resource.Id.container_active_description).SetTitleDivider("Description");
            view.FindViewById<View>(Resource.Id.container_item_type).SetTitleDivider("Item Type");
            view.FindViewById<TextView>(Resource.Id.textview_type_of_material)
                .SetText(_material.TypeOfMaterial)
                .ToFont();

            _containerRequiredCharacters = view.FindViewById<ViewGroup>(Resource.Id.container_required_characters);
            _containerRequiredWeapons = view.FindViewById<ViewGroup>(Resource.Id.container_required_weapons);
            _containerSources = view.FindViewById<ViewGroup>(Resource.Id.container_sources);
            _buttonMap = view.FindViewById<MaterialButton>(Resource.Id.button_map)
                .ToFont();

            view.FindViewById<TextView>(Resource.Id.textview_description)
                .SetText(_material.Description)
                .ToFont();
        }

        /// <summary>
        /// Uses async void because the lifecycle override cannot return a Task. The sections are
        /// awaited one after another, so characters, weapons and sources fill in that order. The
        /// map and amount buttons get their listeners only after every section has loaded.
        /// </summary>
        public override async void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Only materials implementing IInventoryItem show the amount row; for all others the
            // row is hidden and never filled.
            if (_material is IInventoryItem)
            {
                view.FindViewById<View>(Resource.Id.layout_material_amount).SetVisible(true);
                SetMaterialAmount();
            }
            else
            {
                view.FindViewById<View>(Resource.Id.layout_material_amount).SetVisible(false);
            }

            SetMapLocation();

            // A material matching either interface takes the same branch. The weapon check is a
            // separate switch, so one material can show both the characters section and the
            // weapons section.
            switch (_material)
            {
                case ICharacterAscensionMaterial _:
                case ITalentLevelUpMaterial _:
                    await SetRequiredCharacters(view);
                    break;
                default:
                    view.FindViewById<View>(Resource.Id.layout_required_characters).SetVisible(false);
                    break;
            }

            switch (_material)
            {
                case IWeaponAscensionMaterial _:
                    await SetRequiredWeapons(view);
                    break;
                default:
                    view.FindViewById<View>(Resource.Id.layout_required_weapons).SetVisible(false);
                    break;
            }

            await SetSources(view);
            RegisterEvents();

            ShowContentContainer(true);
            HideProgressSpinner(false);
        }

        private void SetMapLocation()
        {
            // The button is only hidden here, and RegisterEvents still attaches its listener.
            if (!MapManager.Instance.HasMapLocation(_material.Name))
            {
                _buttonMap.SetVisible(false);
            }
        }

        private void RegisterEvents()
        {
            _buttonMap.SetOnClickListener(this);
            _buttonSetMaterialAmount.SetOnClickListener(this);
        }
        private void UnregisterEvents()
        {
            _buttonMap.SetOnClickListener(null);
            _buttonSetMaterialAmount.SetOnClickListener(null);
        }

        public void OnClick(View view)
        {
            // Haptic feedback fires for any click that reaches this method, even for an id that
            // neither case handles.
            view.HapticFeedback();

            switch (view.Id)
            {
                case Resource.Id.button_map:
                    ButtonMap_OnClick();
                    break;
                case Resource.Id.button_set_amount:
                    ButtonSetMaterialAmount_OnClick();
                    break;
            }
        }

        /// <summary>
        /// The picker opens at the current inventory amount and is limited to the range 0 to 9999.
        /// </summary>
        private void ButtonSetMaterialAmount_OnClick()
        {
            int amount = InventorySystem.GetAmount(_material);
            NumberPickerDialog dialog = NumberPickerDialog.CreateInstance(_material.Icon, "Set Amount in Inventory",
                _material.Name, new NumberValues
                {
                    Value = amount,
                    Min = 0,
                    Max = 9999,
                }, true);

            // Both delegates are declared as null first so that the onExit lambda can refer to
            // itself and to onConfirm when it unsubscribes them. Without this, the handlers would
            // stay attached to the dialog.
            Action<int> onConfirm = null;
            Action onExit = null;

            // Closes the picker through InvokeOnExit first, then stores the new amount, saves it,
            // and refreshes the label in this sheet.
            onConfirm = value =>
            {
                dialog.InvokeOnExit();
                InventorySystem.SetAmount(_material, value);
                InventorySystem.SaveChanges();
                SetMaterialAmount();
            };
            onExit = () =>
            {
                dialog.Confirm -= onConfirm;
                dialog.Exit -= onExit;
                dialog.DismissAllowingStateLoss();
            };

            dialog.Confirm += onConfirm;
            dialog.Exit += onExit;

            dialog.Show(Activity);
        }

        private void SetMaterialAmount()
        {
            int amount = InventorySystem.GetAmount(_material);
            // The N0 format adds culture-specific group separators and drops decimals. For
            // example, 1234 shows as "1,234" in an English culture.
            _textviewMaterialAmount.SetText($"{amount:N0}");
        }

        private async Task SetRequiredCharacters(View view)
        {
            // Matches characters by the material's enum value and not by its name.
            List<Character> characters = Database.GetCharacters()
                .Where(x => x.RequiresMaterial(_material.GetEnum()))
                .ToList();

            if (characters.Count == 0)
            {
                view.FindViewById<View>(Resource.Id.layout_required_characters).SetVisible(false);
                return;
            }

            view.FindViewById<View>(Resource.Id.layout_required_characters).SetTitleDivider("Required for Characters");

            for (int i = 0; i < characters.Count; i++)
            {
                // Each card is inflated and awaited one at a time. Every card subscribes
                // RarityCardView_OnClick and is kept in _rarityCardViews so OnDestroyView can
                // release it.
                Views.Wrappers.RarityCardView card = await characters[i].ToRarityCardViewAsync(Activity.AsyncInflater, _containerRequiredCharacters);
                card.ItemClick += RarityCardView_OnClick;

                _rarityCardViews.Add(card);
                _containerRequiredCharacters.AddView(card.View);
            }
        }

        private async Task SetRequiredWeapons(View view)
        {
            // Stored in a field rather than a local because ButtonViewWeapons_OnClick later reads
            // the names from this list.
            _requiredForWeapons = Database.GetWeapons()
                .Where(x => x.RequiresMaterial(_material.GetEnum()))
                .ToList();

            if (_requiredForWeapons.Count == 0)
            {
                view.FindViewById<View>(Resource.Id.layout_required_weapons).SetVisible(false);
                return;
            }

            view.FindViewById<View>(Resource.Id.layout_required_weapons).SetTitleDivider("Required for Weapons");

            // Instead of listing each weapon, this adds a single button that opens the weapon
            // database for the matching weapons.
            _buttonViewWeapons = await Activity.AsyncInflater.InflateAsync<MaterialButton>(Resource.Layout.button_view, _containerRequiredWeapons);
            _buttonViewWeapons.SetText("View Weapons")
                .ToFont();

            _buttonViewWeapons.Click += ButtonViewWeapons_OnClick;
            _containerRequiredWeapons.AddView(_buttonViewWeapons);
        }

        private async Task SetSources(View view)
        {
            List<IRewardSource> sources = new List<IRewardSource>();

            // Cases are tested in order, so a material matching several patterns only gets the
            // sources of the first one. A material matching none leaves the list empty, and the
            // whole sources section is then hidden.
            switch (_material)
            {
                case CharacterEnhancementMaterial _:
                    // Ley line outcrops are picked by an exact name comparison, so the string must
                    // match the data exactly.
                    sources.AddRange(new LeyLineOutcropData().GetData()
                        .Where(x => x.Name == "Blossom of Revelation"));
                    break;
                case ICharacterAscensionMaterial _:
                    sources.AddRange(Database.GetWeeklyBosses()
                        .Where(x => x.DropsMaterial(_material.GetEnum())));
                    sources.AddRange(Database.GetNormalBosses()
                        .Where(x => x.DropsMaterial(_material.GetEnum())));
                    sources.AddRange(Database.GetRewardSources<CommonEnemyGroup>()
                        .Where(x => x.DropsMaterial(_material.GetEnum())));
                    break;
                case ITalentLevelUpMaterial _:
                    sources.AddRange(Database.GetDomains<AppDomain.Models.Sources.Domains.DomainOfMastery>()
                        .Where(x => x.DropsMaterial(_material.GetEnum())));
                    sources.AddRange(Database.GetWeeklyBosses()
                        .Where(x => x.DropsMaterial(_material.GetEnum())));
                    break;
                case IWeaponAscensionMaterial _:
                    sources.AddRange(Database.GetDomains<AppDomain.Models.Sources.Domains.DomainOfForgery>()
                        .Where(x => x.DropsMaterial(_material.GetEnum())));
                    sources.AddRange(Database.GetRewardSources<EliteEnemyGroup>()
                        .Where(x => x.DropsMaterial(_material.GetEnum())));
                    break;
                case Mora _:
                    sources.AddRange(new LeyLineOutcropData().GetData()
                        .Where(x => x.Name == "Blossom of Wealth"));
                    break;
            }

            if (sources.Count == 0)
            {
                view.FindViewById<View>(Resource.Id.layout_sources).SetVisible(false);
                return;
            }

            view.FindViewById<View>(Resource.Id.layout_sources).SetTitleDivider("Source");

            for (int i = 0; i < sources.Count; i++)
            {
                IRewardSource source = sources[i];

                // A domain gets a header row with its image, name and title. Any other source gets
                // only an icon. Both kinds are recorded in _clickableSources for click lookup.
                switch (source)
                {
                    case Domain domain:
                        {
                            View domainHeader = await Activity.AsyncInflater.InflateAsync<View>(Resource.Layout.item_domain_header, _containerSources);
                            await domainHeader.FindViewById<ImageView>(Resource.Id.image_domain).SetImageResourceAsync(domain.Icon);
                            domainHeader.FindViewById<TextView>(Resource.Id.textview_title)
                                .SetText(domain.Name)
                                .ToFont();
                            domainHeader.FindViewById<TextView>(Resource.Id.textview_subtitle)
                                .SetText(domain.GetTitle())
                                .ToFont();

                            domainHeader.Click += Source_OnClick;
                            domainHeader.SetMargin(new Margin(5, 5, 5, 5));
                            // Dictionary.Add throws on a duplicate key, which cannot happen here
                            // because each loop pass inflates a new view.
                            _clickableSources.Add(domainHeader, domain);

                            _containerSources.AddView(domainHeader);
                            break;
                        }
                    default:
                        {
                            ImageView icon = await Activity.AsyncInflater.InflateAsync<ImageView>(Resource.Layout.view_material, _containerSources);

                            icon.Click += Source_OnClick;
                            icon.SetMargin(new Margin(5, 5, 5, 5));
                            _clickableSources.Add(icon, source);

                            // The icon is resized to a 45dp square, using the same dimension for
                            // width and height.
                            await icon.SetResizedImageResourceAsync(source.Icon, App.GetDimension(Resource.Dimension.dimen_45dp), App.GetDimension(Resource.Dimension.dimen_45dp));
                            _containerSources.AddView(icon);
                            break;
                        }
                }
            }
        }

        private void RarityCardView_OnClick(Views.Wrappers.RarityCardView rarityCardView)
        {
            // The null-conditional operator skips a null card. The entity's view is launched with
            // this dialog's Show method passed along.
            rarityCardView?.Entity.LaunchView(Activity, Show);
        }

        private void ButtonViewWeapons_OnClick(object sender, System.EventArgs e)
        {
            // Guards against a click when no weapon needs this material, although the button is
            // only created when the list has entries.
            if (_requiredForWeapons.Count == 0)
            {
                return;
            }

            string[] weapons = _requiredForWeapons.Select(x => x.Name).ToArray();

            _buttonViewWeapons.HapticFeedback();

            // The activity receives the entity type "Weapon" and the weapon names as a string
            // array under "Weapons".
            Intent intent = new Intent(Activity, typeof(EntityDatabaseActivity));
            intent.PutExtra("Type Of Entity", "Weapon")
                .PutExtra("Weapons", weapons);
            StartActivity(intent);
        }

        private void Source_OnClick(object sender, System.EventArgs e)
        {
            // Only views registered in _clickableSources are handled. The sheet hides before the
            // source view launches, and Show is handed to that view.
            if (sender is View view && _clickableSources.TryGetValue(view, out IRewardSource rewardSource))
            {
                view.HapticFeedback();
                Hide();

                rewardSource.LaunchView(Activity, Show);
            }
        }

        private void ButtonMap_OnClick()
        {
            // The map activity gets a bundle that marks the map mode as "Item" and names the
            // material.
            Launch.ActivityWithBundle<MapActivity>(Activity, "Bundle",
                KeyValuePair.Create("Map", "Item"),
                KeyValuePair.Create("Item", _material.Name));
        }

        /// <summary>
        /// Event handlers are detached from the cards, the source views and the weapons button
        /// before the click listeners are cleared and the base teardown runs.
        /// </summary>
        public override void OnDestroyView()
        {
            _rarityCardViews.CleanUp(RarityCardView_OnClick);

            foreach (View view in _clickableSources.Keys)
            {
                // Skips null keys as a defensive check, since a Dictionary never holds a null key
                // in the first place.
                if (view != null)
                {
                    view.Click -= Source_OnClick;
                }
            }
            _clickableSources.Clear();

            // The weapons button only exists when SetRequiredWeapons found at least one weapon, so
            // it may still be null here.
            if (_buttonViewWeapons != null)
            {
                _buttonViewWeapons.Click -= ButtonViewWeapons_OnClick;
            }

            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
