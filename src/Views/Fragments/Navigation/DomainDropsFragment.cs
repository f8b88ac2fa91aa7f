/*
 * Builds a screen, for one weekday, of the talent and weapon domains whose material sets can be
 * farmed that day, each with the characters or weapons that need them. CreateInstance stores the
 * day in the fragment arguments, and OnCreate reads it back together with the saved filter.
 * OnViewCreated builds talent domain sections first and weapon domain sections second, then
 * reveals the content. If nothing was added, it tells the parent through a fragment result. Every
 * clickable view shares one OnClick, which looks up its action in _clickables, and every card
 * built is kept so OnDestroyView can destroy it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.OS;
using Android.Views;
using Android.Widget;

using Google.Android.Material.Button;

using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Farming;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Fragments.Navigation.Abstract;
using GenshinAssistant.Views.Wrappers;

using AndroidX.Fragment.App;

namespace GenshinAssistant.Views.Fragments.Navigation
{
    /// <summary>
    /// Registers itself as the single click listener for icons and buttons, so each view's
    /// behaviour lives in _clickables rather than in separate listener objects.
    /// </summary>
    internal class DomainDropsFragment : BaseNavigationFragment, View.IOnClickListener
    {
        /// <summary>
        /// Set only from the arguments bundle in OnCreate, so it matches the value passed to
        /// CreateInstance.
        /// </summary>
        private DayOfWeek _dayOfWeek;
        /// <summary>
        /// Decides which domain kinds are built and whether characters and weapons come from the
        /// inventory, the party or the full database.
        /// </summary>
        private DomainDropsFilter _filter;
        /// <summary>
        /// Maps each clickable view to its action. Entries are added as domain views and weapon
        /// buttons are built, and OnClick looks them up.
        /// </summary>
        private Dictionary<View, Action> _clickables;
        /// <summary>
        /// Collects every card created by the SetIconLayout overloads so OnDestroyView can destroy
        /// each one.
        /// </summary>
        private List<EntityCardView> _entityCardViews;

        #region Fragment Methods

        /// <summary>
        /// The key "Day Of Week" must match the one read in OnCreate. Storing the day in Arguments
        /// rather than a field lets it come back when the system recreates the fragment.
        /// </summary>
        public static DomainDropsFragment CreateInstance(DayOfWeek dayOfWeek)
            => new DomainDropsFragment().Apply(x => x.Arguments = new Bundle().Apply(b => b.PutEnum("Day Of Week", dayOfWeek)));

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _dayOfWeek = Arguments.GetEnum<DayOfWeek>("Day Of Week");
            _filter = FileSystem.DomainDropsFilter;
            _clickables = new Dictionary<View, Action>();
            _entityCardViews = new List<EntityCardView>();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_farming_domain_drops, container, false);
            
            // The content stays hidden and the spinner shows while the domain sections are built
            // asynchronously in OnViewCreated.
            SetContentView(view, Resource.Id.layout_drops, Resource.Id.layout_scroll_pad);
            HideContentContainer(false);
            ShowProgressSpinner(false);

            return view;
        }

        /// <summary>
        /// Declared async void because it overrides a lifecycle method. The two awaits run one
        /// after the other, so all talent sections are appended to ContentContainer before any
        /// weapon section.
        /// </summary>
        public override async void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            await RunTaskAsync("Create Talent Domain View", CreateTalentDomainView());
            await RunTaskAsync("Create Weapon Domain View", CreateWeaponDomainView());

            ShowContentContainer(true, transitionDuration: 500L);
            HideProgressSpinner(false);

            // Zero children means no domain had a material set with a matching entity, or both
            // domain kinds were turned off in the filter. The parent is then sent "Empty List" =
            // true under the "Domain Drops" key.
            if (ContentContainer.ChildCount == 0) 
            {
                var result = new Bundle().Apply(x => x.PutBoolean("Empty List", true));
                ParentFragmentManager?.SetFragmentResult("Domain Drops", result);
            }
        }

        #endregion

        #region View Listeners

        /// <summary>
        /// Haptic feedback fires for every click. A view with no entry in _clickables does nothing
        /// more.
        /// </summary>
        public void OnClick(View view)
        {
            view.HapticFeedback();

            if (_clickables.TryGetValue(view, out var action))
            {
                action.Invoke();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The source is chosen in a fixed order: inventory filter, then party filter, then every
        /// database character except the first entry.
        /// </summary>
        private List<Character> GetCharacters()
        {
            var characters = new List<Character>();

            if (_filter.InventoryFilter)
            {
                characters.AddRange(InventorySystem.Characters);
            }
            else if (_filter.PartyFilter)
            {
                characters.AddRange(PartyManager.Items);
            }
            else
            {
                characters.AddRange(Database.GetCharacters().Skip(1));
            }

            // A database traveler is skipped when a Traveler already in the list has the same
            // element. For example, an inventory traveler of one element keeps the database
            // traveler of that element from being added twice.
            if (_filter.ShowTraveler)
            {
                characters.AddRange(Database.GetTravelers().Where(x =>
                {
                    var character = characters.FirstOrDefault(s => s is Traveler);
                    return character == null || character.Element != x.Element;
                }));
            }

            return characters;
        }

        /// <summary>
        /// Uses the same source order as GetCharacters. In party mode it resolves the weapon
        /// associated with each party member, and it drops any association the database cannot
        /// resolve.
        /// </summary>
        private List<Weapon> GetWeapons()
        {
            var weapons = new List<Weapon>();

            if (_filter.InventoryFilter)
            {
                weapons.AddRange(InventorySystem.Weapons);
            }
            else if (_filter.PartyFilter)
            {
                foreach (var association in PartyManager.Items.Select(x => PartyManager.GetAssociation(x)).ToList())
                {
                    if (Database.TryGetWeapon(association.Weapon, out var weapon))
                    {
                        weapons.Add(weapon);
                    }
                }
            }
            else
            {
                weapons.AddRange(Database.GetWeapons());
            }

            return weapons;
        }

        /// <summary>
        /// For each mastery domain it takes that day's talent book sets and collects the characters
        /// that need each set. Sets with no character are dropped. A domain header is created only
        /// when at least one set survives, so domains with nothing relevant leave no trace on
        /// screen.
        /// </summary>
        private async Task CreateTalentDomainView()
        {
            if (!_filter.TalentDomains)
            {
                return;
            }

            var domains = Database.GetDomains<AppDomain.Models.Sources.Domains.DomainOfMastery>();
            var characters = GetCharacters();

            for (int i = 0; i < domains.Count; i++)
            {
                var domain = domains[i];
                var materialSets = Database.GetTalentBookMaterialSets(_dayOfWeek, domain as AppDomain.Models.Sources.Domains.DomainOfMastery);
                var characterMaterialSets = new Dictionary<MaterialSet, List<Character>>();

                foreach (var set in materialSets)
                {
                    var characterList = new List<Character>();
                    
                    characterList.AddRange(characters.Where(character =>
                    {
                        // With the inventory or party filter on, the match uses the tracker's
                        // record of what a character still requires. Otherwise it compares
                        // material type flags.
                        if (_filter.InventoryFilter || _filter.PartyFilter)
                        {
                            return set.Materials.Any(x => character.RequiresMaterialForTalentAccordingToTracker(character, x));
                        }
                        else
                        {
                            // The flag check runs in opposite directions. A normal character
                            // matches when the set's flags include its type. A traveler matches
                            // when its own flags include the set's, so one traveler value can hold
                            // several book types.
                            return (character is not Traveler)
                                ? set.Enum.HasFlag(character.TypeOfTalentBookMaterial)
                                : character.TypeOfTalentBookMaterial.HasFlag(set.Enum);
                        }
                    }));

                    if (characterList.Count > 0)
                    {
                        characterMaterialSets.Add(set, characterList);
                    }
                }

                if (characterMaterialSets.Count > 0)
                {
                    var container = (await CreateDomainView(domain)).FindViewById<LinearLayout>(Resource.Id.layout_drops);

                    foreach (var entry in characterMaterialSets)
                    {
                        // Each matched set becomes one chunk in the domain's drops layout.
                        // SetMaterialRow decides whether the chunk is actually attached.
                        var chunkView = LayoutInflater.Inflate(Resource.Layout.linearlayout_farming_drops_chunk, container, false);
                        
                        SetMaterialRow(container, chunkView, domain, entry.Key.Materials, "Talent Level Up Material", "Required for Characters");

                        var layoutCharacters = chunkView.FindViewById<Android.Flexbox.FlexboxLayout>(Resource.Id.layout_icons);

                        foreach (var character in entry.Value)
                        {
                            SetIconLayout(layoutCharacters, character);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like CreateTalentDomainView for forgery domains. Instead of listing weapon icons,
        /// each chunk gets a button that opens the matched weapons in another activity.
        /// </summary>
        private async Task CreateWeaponDomainView()
        {
            if (!_filter.WeaponDomains)
            {
                return;
            }

            var domains = Database.GetDomains<AppDomain.Models.Sources.Domains.DomainOfForgery>();
            var weapons = GetWeapons();

            for (int i = 0; i < domains.Count; i++)
            {
                var domain = domains[i];
                var materialSets = Database.GetWeaponAscensionMaterialSets(_dayOfWeek, domain as AppDomain.Models.Sources.Domains.DomainOfForgery);
                var weaponMaterialSets = new Dictionary<MaterialSet, List<Weapon>>();

                foreach (var set in materialSets)
                {
                    var weaponList = new List<Weapon>();

                    weaponList.AddRange(weapons.Where(weapon =>
                    {
                        if (_filter.InventoryFilter || _filter.PartyFilter)
                        {
                            return set.Materials.Any(x => weapon.RequiresMaterialForAscensionAccordingToTracker(x));
                        }
                        else
                        {
                            return set.Enum.HasFlag(weapon.TypeOfWeaponAscensionMaterial);
                        }
                    }));

                    if (weaponList.Count > 0)
                    {
                        weaponMaterialSets.Add(set, weaponList);
                    }
                }

                if (weaponMaterialSets.Count > 0)
                {
                    var container = (await CreateDomainView(domain)).FindViewById<LinearLayout>(Resource.Id.layout_drops);

                    foreach (var weaponMaterialSet in weaponMaterialSets)
                    {
                        var chunkView = LayoutInflater.Inflate(Resource.Layout.linearlayout_farming_drops_chunk_button, container, false);
                        
                        SetMaterialRow(container, chunkView, domain, weaponMaterialSet.Key.Materials, "Weapon Ascension Material", "Required for Weapons");

                        var buttonViewWeapons = chunkView.FindViewById<MaterialButton>(Resource.Id.button_view_weapons);
                        buttonViewWeapons.SetDrawableToIcon(Resource.Drawable.round_view_wheel_white_48);
                        buttonViewWeapons.SetOnClickListener(this);
                        // Foreach gives each iteration its own variable, so every button's action
                        // captures the weapon list of its own set. Each button is a newly inflated
                        // view, so its key is not already in the dictionary.
                        _clickables.Add(buttonViewWeapons, () => ButtonViewWeapons_OnClick(weaponMaterialSet.Value));
                    }
                }
            }
        }

        /// <summary>
        /// Inflates off the main layout pass with ContentContainer as the parent for layout
        /// parameters, then appends the view itself. Sections therefore appear in the order this
        /// method is called.
        /// </summary>
        private async Task<View> CreateDomainView(Domain domain)
        {
            var view = await Activity.AsyncInflater.InflateAsync<View>(Resource.Layout.linearlayout_farming_domain_drops_chunk, ContentContainer);

            // Image
            var imageViewIcon = view.FindViewById<ImageView>(Resource.Id.imageview_icon);
            // An Icon of 0 means no image was set, so a generic domain drawable is used instead.
            imageViewIcon.SetImageResource(domain.Icon != 0 ? domain.Icon : Resource.Drawable.round_domain_torn_region_5_white_48);
            imageViewIcon.SetOnClickListener(this);
            _clickables.Add(imageViewIcon, () => domain.LaunchView(Activity, null));

            // Title
            view.FindViewById<TextView>(Resource.Id.textview_title)
                .SetText(domain.Name).ToFont();
            
            // Subtitle
            view.FindViewById<TextView>(Resource.Id.textview_subtitle)
                .SetText(domain.GetTitle()).ToFont();

            ContentContainer.AddView(view);
            return view;
        }

        /// <summary>
        /// Fills a chunk's two titles and its material icons, then attaches the chunk to container
        /// only if at least one material was shown. That is tracked by amountRange staying null
        /// until an icon is added.
        /// </summary>
        private void SetMaterialRow(
            LinearLayout container,
            View            view, 
            Domain          domain, 
            List<Material>  materials, 
            string          drops,
            string          required)
        {
            // Set Row Titles
            view.FindViewById<View>(Resource.Id.divider_title_material_drops)
                .SetTitleDivider(drops);
            view.FindViewById<View>(Resource.Id.divider_title_material_required)
                .SetTitleDivider(required);

            // Set Icons
            var layoutIcons = view.FindViewById<Android.Flexbox.FlexboxLayout>(Resource.Id.layout_materials);

            var adventureRank = TrackerSystem.GetGameTracker().AdventureRank;
            var worldLevel    = TrackerSystem.GetGameTracker().WorldLevel;

            string amountRange = null;

            foreach (var material in materials)
            {
                // With no world level set, every material is shown with a dash. Otherwise only the
                // materials the domain drops at the tracker's adventure rank are shown, each
                // labelled with its drop range.
                if (worldLevel == WorldLevel.NotApplicable)
                {
                    // Show the materials regardless of World Level
                    amountRange = "—";
                    SetIconLayout(layoutIcons, material, amountRange);
                }
                else if (domain.DropsMaterial(material, adventureRank))
                {
                    // Show these materials only for the user's World Level
                    amountRange = domain.AmountRangeDroppedToString(material, adventureRank);
                    SetIconLayout(layoutIcons, material, amountRange);
                }
            }

            // For example, if none of three materials drops at the current adventure rank,
            // amountRange stays null and the chunk is left out.
            if (amountRange != null)
            {
                container.AddView(view);
            }
        }

        private void SetIconLayout(Android.Flexbox.FlexboxLayout container, Material material, string label)
        {
            // Tapping the card opens the material's options dialog. The card is kept in
            // _entityCardViews so it is destroyed with the view.
            var cardViewMaterial = EntityCardView.Create(LayoutInflater, container, material, entity => 
                entity.As<Material>().LaunchOptionsDialog(Activity, null))
                .SetDescription(material.Name)
                .SetRarityStars(material.Rarity)
                .SetLabel(label);

            _entityCardViews.Add(cardViewMaterial);
            container.AddView(cardViewMaterial);
        }

        private void SetIconLayout(Android.Flexbox.FlexboxLayout container, Character character)
        {
            // Character cards carry only the display name as a label, with no rarity or
            // description.
            var cardViewCharacter = EntityCardView.Create(LayoutInflater, container, character, entity => 
                entity.As<Character>().LaunchOptionsDialog(Activity))
                .SetLabel(character.DisplayName);

            _entityCardViews.Add(cardViewCharacter);
            container.AddView(cardViewCharacter);
        }

        private void ButtonViewWeapons_OnClick(List<Weapon> weapons)
        {
            // Weapon lists are only stored when non-empty, so this guard does not normally block.
            // The target activity receives weapon names, not objects, under the "Weapons" extra.
            if (weapons.Count > 0)
            {
                var intent = new Android.Content.Intent(Activity, typeof(EntityDatabaseActivity));
                    intent.PutExtra("Type Of Entity", "Weapon");
                    intent.PutExtra("Title", "Relevant Weapons");
                    intent.PutExtra("Weapons", weapons.Select(x => x.Name).ToArray());
                
                StartActivity(intent);
            }
        }

        #endregion

        #region Destroyers

        public override void OnDestroyView()
        {
            // Cards are destroyed before the base teardown. The list is cleared so a later view
            // creation starts with a fresh set, and null entries are tolerated.
            _entityCardViews.ForEach(x => x?.Destroy());
            _entityCardViews.Clear();

            base.OnDestroyView();
        }
        #endregion
    }
}
