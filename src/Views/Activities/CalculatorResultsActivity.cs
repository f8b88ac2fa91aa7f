/*
 * Builds a read-only results screen for the upgrade calculator. On creation it reads the
 * calculator settings and walks the selected characters and weapons. Remaining material amounts
 * are summed into one shared dictionary, and mora costs into per-category counters. Grouped tables
 * and a cost summary are then inflated into the container. Order matters: the Create*Results
 * methods must fill _materialAmounts before the tables filter its keys by material type, and the
 * cost rows read the counters only after every section has run. Material cards compare the
 * required amount with inventory, and domain notes estimate minimum runs from drop ranges.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.DrawerLayout.Widget;
using AndroidX.Transitions;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.EXP;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.AppDomain.Models.Sources.Domains;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Persistance;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Wrappers;
using System;
using System.Collections.Generic;
using System.Linq;
using Calculator = GenshinAssistant.Persistance.Calculator;
using Character = GenshinAssistant.AppDomain.Models.Entities.Character;
using Weapon = GenshinAssistant.AppDomain.Models.Entities.Weapon;
using EXP = GenshinAssistant.AppDomain.Models.EXP;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class CalculatorResultsActivity : BaseActivity, View.IOnClickListener
    {
        /// <summary>
        /// Taken from TrackerSystem.Calculator in InitializeViews. It supplies the enable flags,
        /// the selected characters and weapons, and the per-item trackers used by every calculation
        /// below.
        /// </summary>
        Calculator _calculator;
        /// <summary>
        /// Root view into which every section is appended, in the order CreateResultsView builds
        /// them.
        /// </summary>
        ViewGroup _container;

        /// <summary>
        /// Shared accumulator from material to total remaining amount, summed over all characters,
        /// weapons and upgrade kinds. A material needed by two characters has one key holding the
        /// sum, and each table reads its numbers from here.
        /// </summary>
        Dictionary<Material, int> _materialAmounts;

        /// <summary>
        /// Running mora totals, one per category and summed across items. A total of zero hides its
        /// row in the cost section.
        /// </summary>
        int _costCharacterEnhancement;
        int _costWeaponEnhancement;
        int _costCharacterAscension;
        int _costTalentAscension;
        int _costWeaponAscension;

        /// <summary>
        /// Passed into every GetMoraRemaining call for ascension and talents.
        /// </summary>
        Mora _mora;

        /// <summary>
        /// InitializeViews must run before CreateResultsView, because the latter dereferences
        /// _calculator, _container and _materialAmounts straight away.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.common_recycler_layout, Resource.Id.container);
            SetToolbarTitle("Results (Beta)");
            SetToolbarSubtitle("May contain bugs/inaccuracies");
            InitializeViews();
            CreateResultsView();
        }

        /// <summary>
        /// The accumulators are created fresh here, so each creation of the activity starts its
        /// totals from zero.
        /// </summary>
        private void InitializeViews()
        {
            _calculator = TrackerSystem.Calculator;
            _container = FindViewById<ViewGroup>(Resource.Id.container);
            _materialAmounts = new();
            _mora = new();
        }

        /// <summary>
        /// A section is built only when its category is enabled and has at least one entry. Both
        /// predicates are reused for the shared common-enemy section.
        /// </summary>
        bool CharactersPredicate() => _calculator.CharactersEnabled && _calculator.Characters.Count > 0;
        bool WeaponsPredicate() => _calculator.WeaponsEnabled && _calculator.Weapons.Count > 0;

        private void CreateResultsView()
        {

            // Inflates a headed section without attaching it (false), then adds it to the root and
            // returns the inner container so that tables nest under the heading.
            ViewGroup CreateContainer(string title)
            {
                var result = LayoutInflater.Inflate(Resource.Layout.fragment_container_for_result, _container, false);
                result.FindViewById<TextView>(Resource.Id.txt_heading).SetText(title).ToFont();
                _container.AddView(result);
                return result.FindViewById<ViewGroup>(Resource.Id.container);
            }

            // Built first, so the adventure rank block appears above every material section.
            if (_calculator.AdventureRankEnabled) CreateAdventureRankResults();

            if (CharactersPredicate())
            {
                // Fills _materialAmounts with the character keys. The type filters below see only
                // keys present at this point, since weapons have not been processed yet.
                CreateCharacterResults();

                // Keys are split by runtime type. A key whose type is not listed in these filters
                // appears in no table of this section.
                var enhancement = _materialAmounts.Keys.Where(x => x is CharacterEnhancementMaterial).ToList();
                var ascension = _materialAmounts.Keys.Where(x => x is CharacterAscensionMaterial).ToList();
                var normalBoss = _materialAmounts.Keys.Where(x => x is NormalBossMaterial).ToList();
                var localSpeciality = _materialAmounts.Keys.Where(x => x is LocalSpeciality).ToList();
                var talentLevel = _materialAmounts.Keys.Where(x => x is TalentBookMaterial).ToList();
                var weeklyBoss = _materialAmounts.Keys.Where(x => x is WeeklyBossMaterial).ToList();

                var characterAscensionContainer = CreateContainer("Character Ascension Materials");

                CreateResultTable("Enhancement Materials", enhancement, characterAscensionContainer);
                CreateResultTable("Ascension Gems", ascension, characterAscensionContainer);
                CreateResultTable("Normal Boss Materials", normalBoss, characterAscensionContainer);
                CreateResultTable("Local Specialities", localSpeciality, characterAscensionContainer);

                var characterTalentContainer = CreateContainer("Character Talent Materials");
                
                // The run notes are computed from the same talent list as the table, so each
                // domain row matches the cards shown above it.
                CreateResultTable("Talent Domain Materials", talentLevel, characterTalentContainer, CreateNotesForTalentDomainMaterials(talentLevel));
                CreateResultTable("Weekly Boss Materials", weeklyBoss, characterTalentContainer);
            }

            if (WeaponsPredicate())
            {
                // Runs after the character pass and adds into the same dictionary. The type
                // filters below keep only the weapon material kinds.
                CreateWeaponResults();

                var enhancement = _materialAmounts.Keys.Where(x => x is WeaponEnhancementMaterial).ToList();
                var ascension = _materialAmounts.Keys.Where(x => x is WeaponAscensionMaterial).ToList();
                var eliteEnemy = _materialAmounts.Keys.Where(x => x is EliteEnemyMaterial).ToList();

                var weaponContainer = CreateContainer("Weapon Ascension Materials");
                CreateResultTable("Ehancement Materials", enhancement, weaponContainer);
                CreateResultTable("Weapon Domain Materials", ascension, weaponContainer, CreateNotesForWeaponDomainMaterials(ascension));
                CreateResultTable("Elite Enemy Materials", eliteEnemy, weaponContainer);
            }

            // Built once after both passes, so common enemy amounts show combined totals for
            // characters and weapons together.
            if (CharactersPredicate() || WeaponsPredicate())
            {
                var commonEnemy = _materialAmounts.Keys.Where(x => x is CommonEnemyMaterial).ToList();
                var commonEnemiesContainers = CreateContainer("Character & Weapon Materials");
                CreateResultTable("Common Enemy Materials", commonEnemy, commonEnemiesContainers);
            }

            // The costs section is always created. CreateCostsRow hides zero rows, so with
            // ascension 120,000 and talents 0 only the ascension and total rows appear, both
            // showing 120,000.
            var costContainer = CreateContainer("Costs");
            CreateCostsRow("Character Ascension", _costCharacterAscension, costContainer);
            CreateCostsRow("Character Enhancement", _costCharacterEnhancement, costContainer);
            CreateCostsRow("Talent Level-Up", _costTalentAscension, costContainer);
            CreateCostsRow("Weapon Ascension", _costWeaponAscension, costContainer);
            CreateCostsRow("Weapon Enhancement", _costWeaponEnhancement, costContainer);
            AddDivider(costContainer);
            CreateCostsRow("Total", (_costCharacterAscension + _costCharacterEnhancement + _costTalentAscension + _costWeaponAscension + _costWeaponEnhancement), costContainer);
        }

        private void CreateCostsRow(string title, int amount, ViewGroup container)
        {
            // Zero-cost categories add no row, which keeps unused categories out of the summary.
            if (amount == 0) return;
            var result = LayoutInflater.Inflate(Resource.Layout.adapter_cost_item, container, false);
            result.FindViewById<TextView>(Resource.Id.txt_amount).SetText(title).ToFont();
            // "N0" formats with the current culture's group separators and no decimals, for
            // example 1234567 as "1,234,567".
            result.FindViewById<TextView>(Resource.Id.txt_mora).SetText(string.Format("{0:N0}", amount)).ToFont();
            container.AddView(result);
        }

        private void AddDivider(ViewGroup container) => container.AddView(LayoutInflater.Inflate(Resource.Layout.adapter_cost_divider, container, false));

        /// <summary>
        /// Returns without adding any view when the stored rank already equals
        /// GIDatabase.ADVENTURE_RANK_MAX. A stored rank of 0 falls back to the game tracker's rank.
        /// The block shows the EXP to the next rank and to the calculator's target.
        /// </summary>
        void CreateAdventureRankResults()
        {
            var currentAdventureRank = _calculator.AdventureRank;

            if (currentAdventureRank == GIDatabase.ADVENTURE_RANK_MAX)
                return;
            else if (currentAdventureRank == 0)
                currentAdventureRank = TrackerSystem.GetGameTracker().AdventureRank;

            var target = TrackerSystem.GetTargetLevelForCalculator(ProgressTracker.AdventureRank);

            // The next level is always current + 1, independent of the target. With current 45,
            // this is the EXP from 45 to 46.
            var remainingEXPToNextLevel = AdventureEXP.RemainingEXP(currentAdventureRank, currentAdventureRank + 1);
            var remainingEXPToTargetLevel = AdventureEXP.RemainingEXP(currentAdventureRank, target);

            var result = LayoutInflater.Inflate(Resource.Layout.fragment_container_for_result_2, _container, false);

            result.FindViewById<View>(Resource.Id.layout_progress_fragment).SetProgressFragmentTitle("Adventure Rank", currentAdventureRank, target);
            result.FindViewById<TextView>(Resource.Id.txt_remaining_exp_level).ToFont();
            result.FindViewById<TextView>(Resource.Id.txt_remaining_exp_target).ToFont();
            result.FindViewById<TextView>(Resource.Id.txt_remaining_exp_level_value).SetText(string.Format("{0:N0}", remainingEXPToNextLevel)).ToFont();
            result.FindViewById<TextView>(Resource.Id.txt_remaining_exp_target_value).SetText(string.Format("{0:N0}", remainingEXPToTargetLevel)).ToFont();

            var adventureEXP = new AdventureEXP();

            // The same AdventureEXP icon fills both image slots.
            result.FindViewById<ImageView>(Resource.Id.img_icon_item).SetImageResized(adventureEXP.Icon);
            result.FindViewById<ImageView>(Resource.Id.img_icon_category_pic).SetImageResized(adventureEXP.Icon);

            _container.AddView(result);
        }

        /// <summary>
        /// For each character, asks how much of each enhancement material is still needed between
        /// the tracked level and the calculator target. Each amount is added to _materialAmounts,
        /// and the EXP those items give is summed per rarity to derive mora.
        /// </summary>
        void CreateCharacterEnhancementResults(List<Character> characters)
        {
            if (characters.Count == 0) return;

            for (int i = 0; i < characters.Count; i++)
            {
                var character = characters[i];
                var ct = _calculator.GetCharacterTracker(character);
                var requiredEnhanceMaterials = RequiredMaterials.GetRequiredEnhancementMaterials(Database, character);
                var enhanceCost = new Dictionary<int, int>();

                for (int j = 0; j < requiredEnhanceMaterials.Materials.Count; j++)
                {
                    var material = requiredEnhanceMaterials.Materials[j];
                    // The target level is fetched from TrackerSystem on every material iteration
                    // rather than once per character.
                    var amount = requiredEnhanceMaterials.GetAmountRemaining(ct.Level, TrackerSystem.GetTargetLevelForCalculator(character, ProgressTracker.Level), material);

                    // Materials not needed are skipped, so they add neither a dictionary key nor
                    // EXP to the cost.
                    if (amount == 0) continue;

                    // The EXP contributed is the per-item EXP for that rarity times the count. For
                    // example, 20,000 EXP per item and 3 items gives 60,000.
                    enhanceCost.Add(material.Rarity, requiredEnhanceMaterials.EXPBasedOnRarity(material.Rarity) * amount);

                    if (_materialAmounts.ContainsKey(material))
                        _materialAmounts[material] += amount;
                    else
                        _materialAmounts.Add(material, amount);
                }

                // The EXP is summed first, then integer-divided once per character, so a remainder
                // is dropped once per character. For example, 60,000 EXP at 5 points per mora adds
                // 12,000.
                _costCharacterEnhancement += enhanceCost.Sum(x => x.Value) / requiredEnhanceMaterials.PointsPerMora();
            }
        }

        /// <summary>
        /// Mirrors the character enhancement pass but uses GetAmountRemainingWithWaste. Only its
        /// Needed count is used for the dictionary and the EXP cost.
        /// </summary>
        void CreateWeaponEnhancementResults(List<Weapon> weapons)
        {
            if (weapons.Count == 0) return;

            for (int i = 0; i < weapons.Count; i++)
            {
                var weapon = weapons[i];
                // Weapon trackers and targets are looked up with index 0 throughout this class.
                var tracker = _calculator.GetWeaponTracker(weapon, 0);
                var requiredEnhanceMaterials = RequiredMaterials.GetRequiredEnhancementMaterials(Database, weapon);
                var enhanceCost = new Dictionary<int, int>();
                // Reassigned on every material iteration. Only the current iteration's Needed
                // value is read.
                RequiredExperienceItems remainingAmountData = default;

                for (int j = 0; j < requiredEnhanceMaterials.Materials.Count; j++)
                {
                    var material = requiredEnhanceMaterials.Materials[j];
                    remainingAmountData = requiredEnhanceMaterials.GetAmountRemainingWithWaste(tracker.Level, TrackerSystem.GetTargetLevelForCalculator(weapon, 0, ProgressTracker.Level), material);
                    if (remainingAmountData.Needed == 0) continue;

                    enhanceCost.Add(material.Rarity, requiredEnhanceMaterials.EXPBasedOnRarity(material.Rarity) * remainingAmountData.Needed);

                    if (_materialAmounts.ContainsKey(material))
                        _materialAmounts[material] += remainingAmountData.Needed;
                    else
                        _materialAmounts.Add(material, remainingAmountData.Needed);
                }

                _costWeaponEnhancement += enhanceCost.Sum(x => x.Value) / requiredEnhanceMaterials.PointsPerMora();
            }
        }

        /// <summary>
        /// All three passes add into the same _materialAmounts, so a material shared between
        /// enhancement, ascension and talents ends up with one combined total.
        /// </summary>
        private void CreateCharacterResults()
        {
            var characters = _calculator.Characters.ToCharacterList(Database);

            CreateCharacterEnhancementResults(characters);
            CreateAscensionMaterialResults(characters);
            CreateTalentMaterialResults(characters);
        }

        private void CreateWeaponResults()
        {
            var weapons = _calculator.Weapons.ToWeaponList(Database);

            CreateWeaponEnhancementResults(weapons);
            CreateAscensionMaterialResults(weapons);
        }

        /// <summary>
        /// Adds the remaining ascension materials between the character's current phase and the
        /// target phase. The mora for that span is added even when every material amount is zero.
        /// </summary>
        void CreateAscensionMaterialResults(List<Character> characters)
        {
            if (characters.Count == 0) return;

            for (int i = 0; i < characters.Count; i++)
            {
                var character = characters[i];
                var ct = _calculator.GetCharacterTracker(character);
                var requiredAscensionMaterials = RequiredMaterials.GetRequiredAscensionMaterials(Database, character);

                for (int j = 0; j < requiredAscensionMaterials.Materials.Count; j++)
                {
                    var material = requiredAscensionMaterials.Materials[j];
                    var amount = requiredAscensionMaterials.GetAmountRemaining(ct.GetAscensionPhase(), TrackerSystem.GetTargetLevelForCalculator(character, ProgressTracker.Ascension), material);

                    if (amount == 0) continue;

                    if (_materialAmounts.ContainsKey(material))
                        _materialAmounts[material] += amount;
                    else
                        _materialAmounts.Add(material, amount);
                }

                // Mora comes from the same phase and target span as the materials, and is
                // accumulated into _costCharacterAscension across characters.
                var mora = requiredAscensionMaterials.GetMoraRemaining(ct.GetAscensionPhase(), TrackerSystem.GetTargetLevelForCalculator(character, ProgressTracker.Ascension), _mora);
                _costCharacterAscension += mora;
            }
        }

        /// <summary>
        /// Weapon overload of the ascension pass. It reads the phase from the tracker's
        /// AscensionPhase property and adds its mora to _costWeaponAscension.
        /// </summary>
        void CreateAscensionMaterialResults(List<Weapon> weapons)
        {
            if (weapons.Count == 0) return;

            for (int i = 0; i < weapons.Count; i++)
            {
                var weapon = weapons[i];
                var tracker = _calculator.GetWeaponTracker(weapon, 0);
                var requiredAscensionMaterials = RequiredMaterials.GetRequiredAscensionMaterials(Database, weapon);

                for (int j = 0; j < requiredAscensionMaterials.Materials.Count; j++)
                {
                    var material = requiredAscensionMaterials.Materials[j];
                    var amount = requiredAscensionMaterials.GetAmountRemaining(tracker.AscensionPhase, TrackerSystem.GetTargetLevelForCalculator(weapon, 0, ProgressTracker.Ascension), material);

                    if (amount == 0) continue;

                    if (_materialAmounts.ContainsKey(material))
                        _materialAmounts[material] += amount;
                    else
                        _materialAmounts.Add(material, amount);
                }

                var mora = requiredAscensionMaterials.GetMoraRemaining(tracker.AscensionPhase, TrackerSystem.GetTargetLevelForCalculator(weapon, 0, ProgressTracker.Ascension), _mora);
                _costWeaponAscension += mora;
            }
        }

        /// <summary>
        /// The local SetTalentMaterials adds the materials and mora for one talent between its
        /// current level and its target. Characters whose TryGetTalents fails are skipped. The
        /// first three talents map in order to normal attack, elemental skill and elemental burst,
        /// and any further talents are not counted.
        /// </summary>
        void CreateTalentMaterialResults(List<Character> characters)
        {
            void SetTalentMaterials(RequiredTalentMaterials requiredMaterials, int phase, int max)
            {
                for (int j = 0; j < requiredMaterials.Materials.Count; j++)
                {
                    var material = requiredMaterials.Materials[j];
                    var amount = requiredMaterials.GetAmountRemaining(phase, max, material);

                    if (amount == 0) continue;

                    if (_materialAmounts.ContainsKey(material))
                        _materialAmounts[material] += amount;
                    else
                        _materialAmounts.Add(material, amount);
                }

                var mora = requiredMaterials.GetMoraRemaining(phase, max, _mora);
                _costTalentAscension += mora;
            }

            // This check follows the local function declaration. An empty list adds nothing.
            if (characters.Count == 0) return;

            for (int i = 0; i < characters.Count; i++)
            {
                var character = characters[i];
                var ct = _calculator.GetCharacterTracker(character);

                if (!character.TryGetTalents(out var talents)) continue;

                // Each guard allows characters with fewer than three talents. With two talents,
                // only the normal attack and skill are computed.
                if (talents.Count >= 1)
                    SetTalentMaterials(RequiredMaterials.GetRequiredTalentMaterials(Database, character, talents[0]), ct.GetNormalAttackLevel(), TrackerSystem.GetTargetLevelForCalculator(character, ProgressTracker.NormalAttack));

                if (talents.Count >= 2)
                    SetTalentMaterials(RequiredMaterials.GetRequiredTalentMaterials(Database, character, talents[1]), ct.GetElementalSkillLevel(), TrackerSystem.GetTargetLevelForCalculator(character, ProgressTracker.ElementalSkill));

                if (talents.Count >= 3)
                    SetTalentMaterials(RequiredMaterials.GetRequiredTalentMaterials(Database, character, talents[2]), ct.GetElementalBurstLevel(), TrackerSystem.GetTargetLevelForCalculator(character, ProgressTracker.ElementalBurst));
            }
        }

        /// <summary>
        /// Adds a titled card grid for the given materials, showing inventory against required,
        /// plus optional domain rows giving minimum runs. The item is inflated through the
        /// Inflate&lt;View&gt; extension, and the whole item is appended to contentContainer at the
        /// end.
        /// </summary>
        private void CreateResultTable(string title, List<Material> materials, ViewGroup contentContainer, Dictionary<Domain, int> runAmounts = null)
        {
            var resultItem = this.LayoutInflater.Inflate<View>(Resource.Layout.fragment_container_for_result_1, contentContainer);
            resultItem.FindViewById<TextView>(Resource.Id.txt_heading).SetText(title).ToFont();
            resultItem.FindViewById<ImageView>(Resource.Id.img_heading).SetImageResource(Resource.Drawable.item_small_icons_009_crops_20_20_at_0_0);
            var inventory = resultItem.FindViewById<ViewGroup>(Resource.Id.container_inventory);

            foreach (var material in materials)
            {
                // Every material in the list was taken from _materialAmounts keys, so this lookup
                // finds an entry.
                var amount = _materialAmounts[material];
                var amountInInventory = InventorySystem.GetAmount(material);

                EntityCardView entityCard;

                // A card is added only for a non-zero total. A material stored with 0 produces no
                // card.
                if (amount != 0)
                {
                    entityCard = EntityCardView.Create(this.LayoutInflater, inventory, material)
                       .SetAmountAndRequired(amountInInventory, amount)
                       .SetDescription(material.Name)
                       .SetRarityStars(material.Rarity);

                    // The callback captures this material and its required amount. When the
                    // options dialog finishes, the inventory amount is read again so that the card
                    // reflects any change, while the required amount stays fixed.
                    entityCard.SetOnClickCallback(x => x.As<Material>().LaunchOptionsDialog(this, () => entityCard.SetAmountAndRequired(InventorySystem.GetAmount(material), amount)));

                    inventory.AddView(entityCard);
                }
            }

            // A null runAmounts, as passed by most tables, adds no domain rows. An empty
            // dictionary also adds none.
            if (!(runAmounts is null))
            {
                foreach (var domain in runAmounts)
                {
                    // The domain container is made visible on every iteration. Each domain adds
                    // one row with its name and run count.
                    var container = resultItem.FindViewById<ViewGroup>(Resource.Id.container_domain).SetVisible(true, ViewStates.Gone);
                    var result = this.LayoutInflater.Inflate(Resource.Layout.adapter_guess_item, container, false);
                    result.FindViewById<TextView>(Resource.Id.txt_heading).SetText(domain.Key.Name).ToFont();
                    result.FindViewById<TextView>(Resource.Id.txt_crew).SetText($"Minimum Runs {domain.Value}").ToFont();
                    container.AddView(result);
                }
            }

            contentContainer.AddView(resultItem);
        }

        /// <summary>
        /// For each talent material, finds the first DomainOfMastery that drops it and turns the
        /// total needed into a minimum run count. Materials with no matching domain are left out.
        /// Runs for several materials of the same domain are summed.
        /// </summary>
        private Dictionary<Domain, int> CreateNotesForTalentDomainMaterials(List<Material> talentDomainsMaterials)
        {
            var dictionary = new Dictionary<Domain, int>();

            for (int i = 0; i < talentDomainsMaterials.Count; i++)
            {
                var material = talentDomainsMaterials[i];
                var amount = _materialAmounts[material];
                var domain = Database.GetDomains<DomainOfMastery>().FirstOrDefault(x => x.DropsMaterial(material.GetEnum()));

                if (domain == null) continue;

                // An adventure rank of 0 is treated as 1 before asking the domain for its drop
                // range.
                var adventureRank = TrackerSystem.GetGameTracker().AdventureRank;
                if (adventureRank == 0) adventureRank = 1;
                var range = domain.AmountRangeDropped(material, adventureRank);

                var minRun = 0;
                // A single-value range is used as is. For a two-value range, the second value is
                // used as the per-run drop. Any other length leaves 0, so the domain is still
                // listed with 0 runs.
                if (range.Length == 1) minRun = range[0];
                if (range.Length == 2) minRun = range[1];
                // This is ceiling division. For example, 10 needed at 3 per run gives (10 + 2) / 3
                // = 4 runs.
                if (minRun > 0) minRun = (amount + minRun - 1) / minRun;

                // Summed per domain. Two materials of one domain needing 4 and 2 runs show 6.
                if (dictionary.ContainsKey(domain))
                {
                    dictionary[domain] += minRun;
                }
                else
                {
                    dictionary.Add(domain, minRun);
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Weapon counterpart of the talent notes. It uses DomainOfForgery, the same adventure-rank
        /// fallback and range rule, and the same per-domain summing.
        /// </summary>
        private Dictionary<Domain, int> CreateNotesForWeaponDomainMaterials(List<Material> weaponDomainMaterials)
        {
            var dictionary = new Dictionary<Domain, int>();

            for (int i = 0; i < weaponDomainMaterials.Count; i++)
            {
                var material = weaponDomainMaterials[i];
                var amount = _materialAmounts[material];
                var domain = Database.GetDomains<DomainOfForgery>().FirstOrDefault(x => x.DropsMaterial(material.GetEnum()));

                if (domain == null) continue;

                var adventureRank = TrackerSystem.GetGameTracker().AdventureRank;
                if (adventureRank == 0) adventureRank = 1;
                var range = domain.AmountRangeDropped(material, adventureRank);

                var minRun = 0;
                if (range.Length == 1) minRun = range[0];
                if (range.Length == 2) minRun = range[1];
                // For example, 7 needed at 2 per run gives (7 + 1) / 2 = 4 runs.
                if (minRun > 0) minRun = (amount + minRun - 1) / minRun;

                if (dictionary.ContainsKey(domain))
                {
                    dictionary[domain] += minRun;
                }
                else
                {
                    dictionary.Add(domain, minRun);
                }
            }

            return dictionary;
        }

        /// <summary>
        /// The activity has no events to register or unregister. Card taps are wired directly in
        /// CreateResultTable.
        /// </summary>
        protected override void RegisterEvents() { }
        protected override void UnregisterEvents() { }

        /// <summary>
        /// Plays haptic feedback for the clicked view and does nothing else.
        /// </summary>
        public void OnClick(View view)
        {
            view.HapticFeedback();
        }
    }
}
