/*
 * Holds the app's fixed game data and builds each collection only when it is first read. Every
 * public property checks its private backing field with ??=, calls the matching data class or
 * factory once, and stores the result, so later reads return that same instance. The two
 * reward-source dictionaries are assembled from other properties, so reading them also loads the
 * domains, bosses and enemy groups they draw on. No member clears a field, so once loaded, data
 * stays for the provider's lifetime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.AppDatabase.Activities;
using GenshinAssistant.AppDatabase.Banners;
using GenshinAssistant.AppDatabase.Challenges;
using GenshinAssistant.AppDatabase.Elemental;
using GenshinAssistant.AppDatabase.Entities;
using GenshinAssistant.AppDatabase.Extra;
using GenshinAssistant.AppDatabase.Materials;
using GenshinAssistant.AppDatabase.Other;
using GenshinAssistant.AppDatabase.Sources;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Activities;
using GenshinAssistant.AppDomain.Models.Banners;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Challenges;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Elemental;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.AppDomain.Models.Other;
using GenshinAssistant.AppDomain.Models.Sources.Domains;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;
using GenshinAssistant.AppDomain.Models.Sources.Other;
using GenshinAssistant.AppDomain.Models.Talents;
using GenshinAssistant.Factory;

namespace GenshinAssistant.AppDatabase
{
    /// <summary>
    /// Callers share whatever a property returns, so adding to or editing a returned list or
    /// dictionary changes what every later reader of that property sees.
    /// </summary>
    internal class DataProvider
    {
        /// <summary>
        /// Each field stays null until its property is first read; a null here means not yet
        /// loaded, not empty data.
        /// </summary>
        private Dictionary<string, Character> _characters;
        private List<Weapon> _weapons;
        private List<ArtifactSet> _artifactSets;
        private List<Vision> _visions;
        private List<Character> _travelers;
        private List<GameActivity> _activities;
        /// <summary>
        /// Keyed by the concrete source type, filled once from Domains, WeeklyBosses, NormalBosses,
        /// EliteEnemyGroup and CommonEnemyGroup.
        /// </summary>
        private Dictionary<Type, List<IDailyRewardSource>> _rewardSources;
        /// <summary>
        /// Keyed by the domain subtype whose rewards depend on the day of the week.
        /// </summary>
        private Dictionary<Type, List<IWeeklyRewardSource>> _dayOfWeekRewardSources;
        private List<Domain> _domains;
        private List<WeeklyBoss> _weeklyBosses;
        private List<NormalBoss> _normalBosses;
        private List<EliteEnemy> _eliteEnemies;
        private List<EliteEnemyGroup> _eliteEnemyGroup;
        private List<CommonEnemy> _commonEnemies;
        private List<CommonEnemyGroup> _commonEnemyGroup;
        private List<LeyLineOutcrop> _leylines;
        private Dictionary<string, List<DomainChallenge>> _domainChallenges;
        private List<Nation> _nations;
        private Dictionary<TypeOfArtifact, List<Artifact>> _artifacts;
        private List<CharacterAscensionMaterial> _characterAscensionMaterials;
        private List<NormalBossMaterial> _normalBossCharacterAscensionMaterials;
        private List<LocalSpeciality> _localSpecialities;
        private List<WeaponAscensionMaterial> _weaponAscensionMaterials;
        private List<EliteEnemyMaterial> _eliteEnemyWeaponAscensionMaterials;
        private List<CommonEnemyMaterial> _commonEnemyAscensionMaterials;
        private List<TalentBookMaterial> _talentBookMaterials;
        private List<WeeklyBossMaterial> _weeklyBossTalentMaterials;
        private List<EventMaterial> _eventMaterials;
        /// <summary>
        /// The currency objects take no data class; they are plain new instances created on first
        /// read and cached like the collections.
        /// </summary>
        private OriginalResin _originalResin;
        private IntertwinedFate _intertwinedFate;
        private AcquaintFate _acquaintFate;
        private Mora _mora;
        private List<CharacterEnhancementMaterial> _characterEnhancementMaterials;
        private List<WeaponEnhancementMaterial> _weaponEnhancementMaterials;
        private Dictionary<string, List<Talent>> _talents;
        private Dictionary<string, List<Constellation>> _constellations;
        private Dictionary<Element, List<Talent>> _travelerTalents;
        private Dictionary<Element, List<Constellation>> _travelerConstellations;
        private Dictionary<string, CharacterStory> _characterStories;
        private Dictionary<string, List<CharacterStats>> _characterStats;
        private Dictionary<string, List<WeaponStats>> _weaponStats;
        private Dictionary<string, List<CharacterBuild>> _characterBuilds;
        private Dictionary<Element, List<CharacterBuild>> _travelerBuilds;
        private List<Namecard> _namecards;
        private List<CharacterWishBanner> _characterWishBanners;
        private WeaponWishBanner _weaponWishBanner;
        private StandardWishBanner _standardWishBanner;

        /// <summary>
        /// The ??= operator runs the right side only while the field is null, so if GetData ever
        /// returned null the data class would be built again on the next read.
        /// </summary>
        public Dictionary<string, Character> Characters =>
            _characters ??= new CharacterData().GetData();

        /// <summary>
        /// Sorted by Name once, before caching, so every reader gets the same alphabetical order;
        /// the sort does not run again on later reads.
        /// </summary>
        public List<Weapon> Weapons =>
            _weapons ??= new WeaponData().GetData().OrderBy(x => x.Name).ToList();

        public List<ArtifactSet> ArtifactSets =>
            _artifactSets ??= new ArtifactSetData().GetData();

        public List<Vision> Visions =>
            _visions ??= new VisionData().GetData();

        /// <summary>
        /// Travelers come from TravelerFactory rather than a data class and are kept apart from
        /// Characters.
        /// </summary>
        public List<Character> Travelers =>
            _travelers ??= TravelerFactory.GetTravelers();

        public List<GameActivity> Activities =>
            _activities ??= new GameActivityData().GetData();

        /// <summary>
        /// Building this dictionary reads Domains, WeeklyBosses, NormalBosses, EliteEnemyGroup and
        /// CommonEnemyGroup, loading any not yet cached. Only domains that are DomainOfBlessing (or
        /// a subtype of it) go under that key. Cast throws InvalidCastException during ToList if an
        /// element does not implement IDailyRewardSource. Lookups must use the exact Type used as a
        /// key: a subtype's Type finds nothing. Adding a second entry with a key already present
        /// makes the initializer throw ArgumentException.
        /// </summary>
        public Dictionary<Type, List<IDailyRewardSource>> RewardSources =>
            _rewardSources ??= new Dictionary<Type, List<IDailyRewardSource>>
            {
                {typeof(DomainOfBlessing), Domains.Where(x => x is DomainOfBlessing).Cast<IDailyRewardSource>().ToList()},
                {typeof(WeeklyBoss), WeeklyBosses.Cast<IDailyRewardSource>().ToList()},
                {typeof(NormalBoss), NormalBosses.Cast<IDailyRewardSource>().ToList()},
                {typeof(EliteEnemyGroup), EliteEnemyGroup.Cast<IDailyRewardSource>().ToList()},
                {typeof(CommonEnemyGroup), CommonEnemyGroup.Cast<IDailyRewardSource>().ToList()}
            };

        /// <summary>
        /// Splits the shared Domains list by subtype, so a domain that is neither mastery nor
        /// forgery appears in neither list; Cast throws if a matched domain does not implement
        /// IWeeklyRewardSource.
        /// </summary>
        public Dictionary<Type, List<IWeeklyRewardSource>> DayOfWeekRewardSources =>
            _dayOfWeekRewardSources ??= new Dictionary<Type, List<IWeeklyRewardSource>>
            {
                {typeof(DomainOfMastery), Domains.Where(x => x is DomainOfMastery).Cast<IWeeklyRewardSource>().ToList()},
                {typeof(DomainOfForgery), Domains.Where(x => x is DomainOfForgery).Cast<IWeeklyRewardSource>().ToList()}
            };

        /// <summary>
        /// Also the source for both reward-source dictionaries, which copy its elements into new
        /// lists, so adding a domain here after those dictionaries are built does not reach them.
        /// </summary>
        public List<Domain> Domains =>
            _domains ??= new DomainData().GetData();

        public List<WeeklyBoss> WeeklyBosses =>
            _weeklyBosses ??= new WeeklyBossData().GetData();

        public List<NormalBoss> NormalBosses =>
            _normalBosses ??= new NormalBossData().GetData();

        public List<EliteEnemy> EliteEnemies =>
            _eliteEnemies ??= new EliteEnemyData().GetData();

        public List<EliteEnemyGroup> EliteEnemyGroup =>
            _eliteEnemyGroup ??= new EliteEnemyGroupData().GetData();

        public List<CommonEnemy> CommonEnemies =>
            _commonEnemies ??= new CommonEnemyData().GetData();

        public List<CommonEnemyGroup> CommonEnemyGroup =>
            _commonEnemyGroup ??= new CommonEnemyGroupData().GetData();

        public List<LeyLineOutcrop> LeyLineOutcrops =>
            _leylines ??= new LeyLineOutcropData().GetData();

        public Dictionary<string, List<DomainChallenge>> DomainChallenges =>
            _domainChallenges ??= new DomainChallengeData().GetData();

        public Dictionary<TypeOfArtifact, List<Artifact>> Artifacts =>
            _artifacts ??= new ArtifactData().GetData();

        public List<CharacterAscensionMaterial> CharacterAscensionMaterials =>
            _characterAscensionMaterials ??= new CharacterAscensionMaterialData().GetData();

        public List<NormalBossMaterial> NormalBossCharacterAscensionMaterials =>
            _normalBossCharacterAscensionMaterials ??= new NormalBossMaterialData().GetData();

        public List<LocalSpeciality> LocalSpecialities =>
            _localSpecialities ??= new LocalSpecialityData().GetData();

        public List<WeaponAscensionMaterial> WeaponAscensionMaterials =>
            _weaponAscensionMaterials ??= new WeaponAscensionMaterialData().GetData();

        public List<EliteEnemyMaterial> EliteEnemyWeaponAscensionMaterials =>
            _eliteEnemyWeaponAscensionMaterials ??= new EliteEnemyMaterialData().GetData();

        public List<CommonEnemyMaterial> CommonEnemyAscensionMaterials =>
            _commonEnemyAscensionMaterials ??= new CommonEnemyMaterialData().GetData();

        public List<TalentBookMaterial> TalentBookMaterials =>
            _talentBookMaterials ??= new TalentBookMaterialData().GetData();

        public List<WeeklyBossMaterial> WeeklyBossTalentMaterials =>
            _weeklyBossTalentMaterials ??= new WeeklyBossMaterialData().GetData();

        public List<EventMaterial> EventMaterials =>
            _eventMaterials ??= new EventMaterialData().GetData();

        public List<CharacterEnhancementMaterial> CharacterEnhancementMaterials =>
            _characterEnhancementMaterials ??= new CharacterEnhancementMaterialData().GetData();

        public List<WeaponEnhancementMaterial> WeaponEnhancementMaterials =>
            _weaponEnhancementMaterials ??= new WeaponEnhancementMaterialData().GetData();

        /// <summary>
        /// Each currency instance is created once and then returned on every read.
        /// </summary>
        public Mora Mora =>
            _mora ??= new Mora();

        public IntertwinedFate IntertwinedFate =>
            _intertwinedFate ??= new IntertwinedFate();

        public AcquaintFate AcquaintFate =>
            _acquaintFate ??= new AcquaintFate();

        public OriginalResin OriginalResin =>
            _originalResin ??= new OriginalResin();

        public List<Nation> Nations =>
            _nations ??= new NationData().GetData();
        
        /// <summary>
        /// Talents and TravelerTalents each create their own TalentData, and each result is cached
        /// on its own; TravelerTalents is keyed by Element, not by a string key.
        /// </summary>
        public Dictionary<string, List<Talent>> Talents =>
            _talents ??= new TalentData().GetData();
        
        /// <summary>
        /// As with talents, general and traveler constellations come from separate
        /// ConstellationData instances with different key types.
        /// </summary>
        public Dictionary<string, List<Constellation>> Constellations =>
            _constellations ??= new ConstellationData().GetData();
        
        public Dictionary<Element, List<Talent>> TravelerTalents =>
            _travelerTalents ??= new TalentData().GetTravelerData();
        
        public Dictionary<Element, List<Constellation>> TravelerConstellations =>
            _travelerConstellations ??= new ConstellationData().GetTravelerData();

        public Dictionary<string, CharacterStory> CharacterStories =>
            _characterStories ??= new CharacterStoryData().GetData();
        
        public Dictionary<string, List<CharacterStats>> CharacterStats =>
            _characterStats ??= new CharacterStatsData().GetData();

        public Dictionary<string, List<WeaponStats>> WeaponStats =>
            _weaponStats ??= new WeaponStatsData().GetData();
        
        /// <summary>
        /// CharacterBuilds and TravelerBuilds each use a fresh CharacterBuildData and cache their
        /// own results.
        /// </summary>
        public Dictionary<string, List<CharacterBuild>> CharacterBuilds =>
            _characterBuilds ??= new CharacterBuildData().GetData();

        public Dictionary<Element, List<CharacterBuild>> TravelerBuilds =>
            _travelerBuilds ??= new CharacterBuildData().GetTravelerData();
        
        public List<Namecard> Namecards =>
            _namecards ??= new NamecardData().GetData();

        /// <summary>
        /// The three banner properties each create their own WishBannerData, so loading one banner
        /// kind does not load the others.
        /// </summary>
        public List<CharacterWishBanner> CharacterWishBanners =>
            _characterWishBanners ??= new WishBannerData().GetCharactersBanners();
        
        /// <summary>
        /// A single weapon banner object, cached like the collections.
        /// </summary>
        public WeaponWishBanner WeaponWishBanner =>
            _weaponWishBanner ??= new WishBannerData().GetWeaponBannerData();
        
        public StandardWishBanner StandardWishBanner =>
            _standardWishBanner ??= new WishBannerData().GetStandardBannerData();
    }
}
