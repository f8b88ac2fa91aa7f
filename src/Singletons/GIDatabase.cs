/*
 * Answers every query for the game reference data held by one DataProvider, which the constructor
 * creates and every method reads through _provider. Methods either return provider collections,
 * look one item up by name or enum key, or filter provider lists with enum equality or HasFlag
 * tests and regroup the matches into MaterialSet or MaterialCollection objects for display.
 * Display labels come from Resources.GetString, while set names come from formatting the enum key,
 * from the ResolveName extension or from the first material's Name. GetMaterials and GetEnemies
 * join several provider lists into a new list, and TryGetMaterial and TryGetEnemy search those
 * joined lists in the order they are built. Fixed game bounds are held as constants, and the
 * Validate methods at the end clamp raw numbers into them.
 */
using GenshinAssistant.AppDatabase;
using GenshinAssistant.AppDatabase.Materials;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Activities;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Challenges;
using GenshinAssistant.AppDomain.Models.Collections;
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
using GenshinAssistant.AppDomain.Models.Banners;
using GenshinAssistant.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.Singletons;

/// <summary>
/// No method here changes provider data, but many return the provider's members as they are,
/// without building a new list around them.
/// </summary>
internal class GIDatabase : Singleton<GIDatabase>
{
    /// <summary>
    /// Inclusive lower and upper bounds for player and item progression. The Validate methods clamp
    /// into the character level, friendship, ascension, talent and constellation pairs. The three
    /// pity values are plain counts kept beside these bounds.
    /// </summary>
    public const int ADVENTURE_RANK_MIN = 1;
    public const int ADVENTURE_RANK_MAX = 60;
    public const WorldLevel WORLDLEVEL_MIN = WorldLevel.Zero;
    public const WorldLevel WORLDLEVEL_MAX = WorldLevel.Eight;
    public const int TRUST_RANK_MIN = 0;
    public const int TRUST_RANK_MAX = 10;
    public const int CHARACTER_LEVEL_MIN = 1;
    public const int CHARACTER_LEVEL_MAX = 90;
    public const int CHARACTER_CONSTELLATION_MIN = 0;
    public const int CHARACTER_CONSTELLATION_MAX = 6;
    public const int FRIENDSHIP_LEVEL_MIN = 1;
    public const int FRIENDSHIP_LEVEL_MAX = 10;
    public const int ASCENSION_LEVEL_MIN = 0;
    public const int ASCENSION_LEVEL_MAX = 6;
    public const int TALENT_LEVEL_MIN = 1;
    public const int TALENT_LEVEL_MAX = 10;
    public const int REFINEMENT_LEVEL_MIN = 1;
    public const int REFINEMENT_LEVEL_MAX = 5;
    public const int CHARACTER_WISH_PITY = 90;
    public const int WEAPON_WISH_PITY = 80;
    public const int STANDARD_WISH_PITY = 90;
    /// <summary>
    /// Assigned once in the constructor and read by every query method, so all results share one
    /// source of data.
    /// </summary>
    private readonly DataProvider _provider;

    /// <summary>
    /// The constructor is public, so each GIDatabase created directly gets its own DataProvider
    /// rather than sharing one.
    /// </summary>
    public GIDatabase()
    {
        _provider = new DataProvider();
    }

    public bool TryGetCharacter(string name, out Character character)
    {
        // A null name is replaced with the empty string before the keyed lookup, so null is never
        // passed to the lookup as a key. A miss returns false and leaves character at its default.
        return _provider.Characters.TryGetValue(name ?? string.Empty, out character);
    }

    public bool TryGetWeapon(string name, out Weapon weapon)
    {
        // Linear scan using exact, case-sensitive string equality. The first weapon with a
        // matching name wins, and a miss sets weapon to null and returns false.
        weapon = _provider.Weapons.FirstOrDefault(x => x.Name == name);

        return weapon is not null;
    }

    public bool TryGetArtifact(string name, out ArtifactSet artifact)
    {
        artifact = _provider.ArtifactSets.FirstOrDefault(x => x.Name == name);

        return artifact is not null;
    }

    /// <summary>
    /// Matches by set type instead of name, using exact enum equality. A combined flag value only
    /// matches a set stored with that same combined value.
    /// </summary>
    public bool TryGetArtifact(TypeOfArtifact typeOfArtifact, out ArtifactSet artifact)
    {
        artifact = _provider.ArtifactSets.FirstOrDefault(x => x.TypeOfArtifact == typeOfArtifact);

        return artifact is not null;
    }

    public List<Character> GetCharacters()
    {
        // Projects the dictionary's values into a new list on each call, so a caller can reorder
        // or trim the result without touching the provider's dictionary.
        return _provider.Characters.Select(x => x.Value).ToList();
    }

    public List<Character> GetCharacters(TypeOfWeapon typeOfWeapon)
    {   
        // Same projection as the parameterless overload, then filtered by exact weapon type
        // equality.
        return _provider.Characters.Select(x => x.Value).Where(x => x.TypeOfWeapon == typeOfWeapon).ToList();
    }

    public List<Character> GetTravelers()
    {
        return _provider.Travelers;
    }

    /// <summary>
    /// Picks the source list by the exact generic type, so T must be Character, Weapon or
    /// ArtifactSet itself. Any other GIEntity type, including a subclass of those three, falls
    /// through and gets null.
    /// </summary>
    public T GetRandomEntity<T>() where T : GIEntity
    {
        var type = typeof(T);

        if (type == typeof(Character))
        {
            var list = GetCharacters();

            // The upper bound of Random.Next is exclusive, so the index runs from 0 to Count-1.
            // With an empty list, Next returns 0 and the indexer throws
            // ArgumentOutOfRangeException. The as T cast succeeds because this branch only runs
            // when T is exactly Character.
            return list[new Random().Next(0, list.Count)] as T;
        }
        else if (type == typeof(Weapon))
        {
            var list = GetWeapons();

            return list[new Random().Next(0, list.Count)] as T;
        }
        else if (type == typeof(ArtifactSet))
        {
            var list = GetArtifactSets();

            return list[new Random().Next(0, list.Count)] as T;
        }

        // Reached for every T other than the three handled types.
        return null;
    }

    public List<Weapon> GetWeapons(TypeOfWeapon typeOfWeapon)
    {
        // Filters by exact weapon type and returns a new list.
        return _provider.Weapons.Where(x => x.TypeOfWeapon == typeOfWeapon).ToList();
    }

    public List<Weapon> GetWeapons()
    {
        return _provider.Weapons;
    }

    public List<Character> GetCharacters(string[] names)
    {
        // A null array and an empty array both return every character. Otherwise a character is
        // kept only if its name matches exactly. Results follow the dictionary's value order, not
        // the order of names, and unknown names are dropped.
        return names == null || names.Length == 0
            ? GetCharacters()
            : _provider.Characters.Values.Where(x => names.Contains(x.Name)).ToList();
    }

    public List<Weapon> GetWeapons(string[] names, bool ordered = false)
    {
        // Unlike GetCharacters(string[]), only null means all weapons. An empty array falls
        // through to the final filter and yields an empty list.
        if (names == null)
        {
            return GetWeapons();
        }

        // The ordered path walks names in the order given and adds one entry per name, so
        // duplicates repeat and a name with no weapon adds null. The unordered path keeps provider
        // order and drops misses. Example: names B, A, B gives B, A, B when ordered, and A and B
        // once each in provider order when not.
        if (ordered)
        {
            var result = new List<Weapon>();

            foreach (var name in names)
            {
                // GetWeapons() is called once per name, so the whole weapon list is scanned again
                // for each entry.
                var item = GetWeapons()
                    .FirstOrDefault(x => x.Name == name);

                result.Add(item);
            }

            return result;
        }

        return _provider.Weapons
            .Where(x => names.Contains(x.Name))
            .ToList();
    }

    public List<ArtifactSet> GetArtifactSets()
    {
        return _provider.ArtifactSets;
    }

    public bool IsTraveler(string name)
    {
        // Uses ordinal string equality against three localized resource strings. The result
        // depends on the current resource language, and only these three strings count.
        return name == Resources.GetString(Resource.String.Anemo_Traveler) ||
               name == Resources.GetString(Resource.String.Geo_Traveler) ||
               name == Resources.GetString(Resource.String.Electro_Traveler);
    }

    public List<Vision> GetVisions()
    {
        return _provider.Visions;
    }

    public Vision GetVision(Element element)
    {
        // Exact element equality. Returns null when no vision has that element.
        return _provider.Visions.FirstOrDefault(x => x.Element == element);
    }

    public List<Vision> GetVisions(Element elements)
    {
        // With a single Element argument, the compiler picks this overload over the params one. A
        // combined flag value, such as two elements OR-ed together, returns every vision whose
        // element bits are all present in it. A vision whose element value is zero matches any
        // argument, because HasFlag of zero is always true.
        return _provider.Visions.Where(x => elements.HasFlag(x.Element)).ToList();
    }

    public List<Vision> GetVisions(params Element[] elements)
    {
        // Reached with two or more separate arguments or an explicit array. Each vision's element
        // is compared exactly with the listed values, so a combined flag inside the array only
        // matches a vision stored with that same value.
        return _provider.Visions.Where(x => elements.Contains(x.Element)).ToList();
    }

    public List<IWeeklyRewardSource> GetDayOfWeekRewardSources<T>() where T : IWeeklyRewardSource
    {
        // Indexes the provider's map by the concrete type of T, so T must be a type the provider
        // registered as a key. There is no fallback for an unregistered type.
        return _provider.DayOfWeekRewardSources[typeof(T)];
    }

    public List<IDailyRewardSource> GetRewardSources<T>() where T : IDailyRewardSource
    {
        // Same keyed access as GetDayOfWeekRewardSources, against the daily reward map.
        return _provider.RewardSources[typeof(T)];
    }

    public List<Domain> GetDomains()
    {
        return _provider.Domains;
    }

    public List<Domain> GetDomains<T>() where T : Domain
    {
        // Dispatches on the exact type of T, but each is-test also keeps subclasses of that domain
        // kind. T equal to Domain itself, or any other type, returns an empty list rather than
        // every domain; use GetDomains() for that.
        var type = typeof(T);

        if (type == typeof(DomainOfMastery))
        {
            var result = GetDomains()
                .Where(x => x is DomainOfMastery)
                .ToList();

            return result;
        }
        else if (type == typeof(DomainOfForgery))
        {
            return GetDomains()
                .Where(x => x is DomainOfForgery)
                .ToList();
        }
        else if (type == typeof(DomainOfBlessing))
        {
            return GetDomains()
                .Where(x => x is DomainOfBlessing)
                .ToList();
        }

        return new List<Domain>();
    }

    public IRewardSource GetEnemy(string typeOfEnemy, string name)
    {
        // typeOfEnemy is compared with class names through nameof, so callers must pass the exact
        // class name string. An unknown kind, or a name not found in that kind, returns null. The
        // elite and common kinds search the group lists, not the single-enemy lists that
        // GetEnemies uses.
        return typeOfEnemy switch
        {
            nameof(WeeklyBoss) => GetWeeklyBosses().FirstOrDefault(x => x.Name == name),
            nameof(NormalBoss) => GetNormalBosses().FirstOrDefault(x => x.Name == name),
            nameof(EliteEnemyGroup) => GetEliteEnemyGroup().FirstOrDefault(x => x.Name == name),
            nameof(CommonEnemyGroup) => GetCommonEnemyGroup().FirstOrDefault(x => x.Name == name),
            _ => null,
        };
    }

    public bool TryGetDomainChallenges(string name, out List<DomainChallenge> challenges)
    {
        // The domain name is passed to the lookup as given, with no null substitution like the one
        // in TryGetCharacter.
        return _provider.DomainChallenges.TryGetValue(name, out challenges);
    }

    public List<WeeklyBoss> GetWeeklyBosses()
    {
        return _provider.WeeklyBosses;
    }

    public List<NormalBoss> GetNormalBosses()
    {
        return _provider.NormalBosses;
    }

    public List<EliteEnemyGroup> GetEliteEnemyGroup()
    {
        return _provider.EliteEnemyGroup;
    }

    public List<EliteEnemy> GetEliteEnemies()
    {
        return _provider.EliteEnemies;
    }

    public List<CommonEnemyGroup> GetCommonEnemyGroup()
    {
        return _provider.CommonEnemyGroup;
    }

    public List<CommonEnemy> GetCommonEnemies()
    {
        return _provider.CommonEnemies;
    }

    public List<LeyLineOutcrop> GetLeyLineOutcrops()
    {
        return _provider.LeyLineOutcrops;
    }

    public Dictionary<TypeOfArtifact, List<Artifact>> GetArtifacts()
    {
        return _provider.Artifacts;
    }

    public List<Artifact> GetAllArtifacts()
    {
        // Flattens every artifact-type bucket into one new list, following the dictionary's
        // enumeration order.
        return GetArtifacts().SelectMany(x => x.Value).ToList();
    }

    public List<CharacterAscensionMaterial> GetCharacterAscensionMaterials()
    {
        return _provider.CharacterAscensionMaterials;
    }

    public List<NormalBossMaterial> GetNormalBossCharacterAscensionMaterials()
    {
        return _provider.NormalBossCharacterAscensionMaterials;
    }

    public List<LocalSpeciality> GetLocalSpecialities()
    {
        return _provider.LocalSpecialities;
    }

    public List<WeaponAscensionMaterial> GetWeaponAscensionMaterials()
    {
        return _provider.WeaponAscensionMaterials;
    }

    public List<EliteEnemyMaterial> GetEliteEnemyWeaponAscensionMaterials()
    {
        return _provider.EliteEnemyWeaponAscensionMaterials;
    }

    public List<CommonEnemyMaterial> GetCommonEnemyAscensionMaterials()
    {
        return _provider.CommonEnemyAscensionMaterials;
    }

    public List<TalentBookMaterial> GetTalentBookMaterials()
    {
        return _provider.TalentBookMaterials;
    }

    public List<WeeklyBossMaterial> GetWeeklyBossTalentMaterials()
    {
        return _provider.WeeklyBossTalentMaterials;
    }

    public List<EventMaterial> GetEventMaterials()
    {
        return _provider.EventMaterials;
    }

    public List<CharacterEnhancementMaterial> GetCharacterEnhancementMaterials()
    {
        return _provider.CharacterEnhancementMaterials;
    }

    public List<WeaponEnhancementMaterial> GetWeaponEnhancementMaterials()
    {
        return _provider.WeaponEnhancementMaterials;
    }

    public bool TryGetTalents(string name, out List<Talent> talents)
    {
        // This and the following name-keyed lookups return false on a miss and leave the out list
        // at its default.
        return _provider.Talents.TryGetValue(name, out talents);
    }

    public bool TryGetConstellations(string name, out List<Constellation> constellations)
    {
        return _provider.Constellations.TryGetValue(name, out constellations);
    }

    public bool TryGetTravelerTalents(Element element, out List<Talent> talents)
    {
        // Traveler talents and constellations are keyed by Element, not by name, because each
        // traveler variant is told apart by element.
        return _provider.TravelerTalents.TryGetValue(element, out talents);
    }

    public bool TryGetTravelerConstellations(Element element, out List<Constellation> constellations)
    {
        return _provider.TravelerConstellations.TryGetValue(element, out constellations);
    }

    public bool TryGetCharacterStory(string name, out CharacterStory story)
    {
        return _provider.CharacterStories.TryGetValue(name, out story);
    }

    public bool TryGetCharacterStats(string name, out List<CharacterStats> stats)
    {
        return _provider.CharacterStats.TryGetValue(name, out stats);
    }

    public bool TryGetWeaponStats(string name, out List<WeaponStats> stats)
    {
        return _provider.WeaponStats.TryGetValue(name, out stats);
    }

    public Dictionary<string, List<CharacterBuild>> GetCharacterBuilds()
    {
        return _provider.CharacterBuilds;
    }

    public Dictionary<Element, List<CharacterBuild>> GetTravelerBuilds()
    {
        return _provider.TravelerBuilds;
    }

    public List<CharacterBuild> GetAllTravelerBuilds()
    {
        // Looks up the three elements in a fixed order, so the result lists Anemo builds, then
        // Geo, then Electro. A lookup that misses leaves its variable null before it reaches
        // AddRanges.
        TryGetTravelerBuilds(Element.Anemo, out List<CharacterBuild> anemoBuilds);
        TryGetTravelerBuilds(Element.Geo, out List<CharacterBuild> geoBuilds);
        TryGetTravelerBuilds(Element.Electro, out List<CharacterBuild> electroBuilds);

        var result = new List<CharacterBuild>();
        result.AddRanges(anemoBuilds, geoBuilds, electroBuilds);
        return result;
    }

    public bool TryGetCharacterBuilds(string name, out List<CharacterBuild> builds)
    {
        return _provider.CharacterBuilds.TryGetValue(name, out builds);
    }

    public bool TryGetTravelerBuilds(Element element, out List<CharacterBuild> builds)
    {
        return _provider.TravelerBuilds.TryGetValue(element, out builds);
    }

    public bool TryGetArtifacts(TypeOfArtifact typeOfArtifact, out List<Artifact> artifacts)
    {
        // Goes through GetArtifacts, so this lookup uses the same dictionary that GetAllArtifacts
        // flattens.
        return GetArtifacts().TryGetValue(typeOfArtifact, out artifacts);
    }

    public List<MaterialSet> GetTalentBookMaterialSets(DayOfWeek day)
    {
        // Keeps the books that list the given day, groups them by book type, and turns each group
        // into one MaterialSet with the talent label. Formatting an enum key gives the member
        // name, or a comma-separated list for a combined flags value. Example: three materials
        // sharing one type that all list the day become one set of three, named after that type.
        return _provider.TalentBookMaterials
            .Where(x => x.DaysOfWeek.Contains(day))
            .GroupBy(x => x.TypeOfTalentBookMaterial)
            .Select(x => new MaterialSet(string.Format("{0}", x.Key), x.Key, Resources.GetString(Resource.String.Material_UsedIn_Talent), x.ToList<Material>()))
            .ToList();
    }

    public List<MaterialSet> GetTalentBookMaterialSets(TypeOfTalentBookMaterial material)
    {
        // The argument may combine several book types. A material is kept when all of its type
        // bits are in the argument, and grouping still yields one set per individual type.
        return _provider.TalentBookMaterials
            .Where(x => material.HasFlag(x.TypeOfTalentBookMaterial))
            .GroupBy(x => x.TypeOfTalentBookMaterial)
            .Select(x => new MaterialSet(string.Format("{0}", x.Key), x.Key, Resources.GetString(Resource.String.Material_UsedIn_Talent), x.ToList<Material>()))
            .ToList();
    }

    public List<MaterialSet> GetTalentBookMaterialSets(DayOfWeek day, DomainOfMastery domain)
    {
        return _provider.TalentBookMaterials
            .Where(x => x.DaysOfWeek.Contains(day) && domain.TalentBooksRewarded.HasFlag(x.TypeOfTalentBookMaterial))
            .GroupBy(x => x.TypeOfTalentBookMaterial)
            .Select(x => new MaterialSet(string.Format("{0}", x.Key), x.Key, Resources.GetString(Resource.String.Material_UsedIn_Talent), x.ToList<Material>()))
            .ToList();
    }

    public List<MaterialSet> GetCharacterAscensionMaterialSets(IRewardCharacterAscensionMaterial source) 
    {
        // The source's rewarded flags select the materials, giving one set per ascension type.
        // These sets are named by enum formatting, while the weapon sets below use ResolveName.
        return _provider.CharacterAscensionMaterials
            .Where(x => source.CharacterAscensionMaterialsRewarded.HasFlag(x.TypeOfCharacterAscensionMaterial)) 
            .GroupBy(x => x.TypeOfCharacterAscensionMaterial)
            .Select(x => new MaterialSet(string.Format("{0}", x.Key), x.Key, Resources.GetString(Resource.String.Material_UsedIn_Ascension), x.ToList<Material>()))
            .ToList();
    }

    public List<MaterialSet> GetWeaponAscensionMaterialSets(DayOfWeek day) 
    {
        // Same day filter as the talent book sets, but each set is named by the ResolveName
        // extension and carries the upgrade label.
        return _provider.WeaponAscensionMaterials
            .Where(x => x.DaysOfWeek.Contains(day))
            .GroupBy(x => x.TypeOfWeaponAscensionMaterial)
            .Select(x => new MaterialSet(x.Key.ResolveName(), x.Key, Resources.GetString(Resource.String.Material_UsedIn_Upgradation), x.ToList<Material>()))
            .ToList();
    }

    public List<MaterialSet> GetWeaponAscensionMaterialSets(DayOfWeek day, DomainOfForgery domain)
    {
        // Keeps weapon materials that list the day and whose type is in this domain's rewarded
        // flags, giving one set per type.
        return _provider.WeaponAscensionMaterials
            .Where(x => x.DaysOfWeek.Contains(day) && domain.WeaponAscensionSetsRewarded.HasFlag(x.TypeOfWeaponAscensionMaterial))
            .GroupBy(x => x.TypeOfWeaponAscensionMaterial)
            .Select(x => new MaterialSet(x.Key.ResolveName(), x.Key, Resources.GetString(Resource.String.Material_UsedIn_Upgradation), x.ToList<Material>()))
            .ToList();
    }

    public List<MaterialSet> GetWeaponAscensionMaterialSets(TypeOfWeaponAscensionMaterial material)
    {
        // Flag filter over weapon material types, so one call can return sets for several types at
        // once.
        return _provider.WeaponAscensionMaterials
            .Where(x => material.HasFlag(x.TypeOfWeaponAscensionMaterial))
            .GroupBy(x => x.TypeOfWeaponAscensionMaterial)
            .Select(x => new MaterialSet(x.Key.ResolveName(), x.Key, Resources.GetString(Resource.String.Material_UsedIn_Upgradation), x.ToList<Material>()))
            .ToList();
    }

    public List<MaterialSet> GetWeeklyBossTalentMaterialSets(WeeklyBoss boss)
    {
        // Keeps materials whose type is in the boss's rewarded flags. Each set takes its name from
        // the first material in its group, not from the enum key.
        return _provider.WeeklyBossTalentMaterials
            .Where(x => boss.WeeklyBossMaterialsRewarded.HasFlag(x.TypeOfWeeklyBossMaterial))
            .GroupBy(x => x.TypeOfWeeklyBossMaterial)
            .Select(x => new MaterialSet(x.FirstOrDefault()?.Name, x.Key, Resources.GetString(Resource.String.Material_UsedIn_Talent), x.ToList<Material>()))
            .ToList();
    }

    public List<MaterialSet> GetNormalBossCharacterAscensionMaterialSets(NormalBoss boss)
    {
        // Uses exact equality instead of HasFlag, so a boss only matches materials of exactly its
        // single material type, which gives at most one group.
        return _provider.NormalBossCharacterAscensionMaterials
            .Where(x => boss.NormalBossMaterialRewarded == x.TypeOfNormalBossMaterial)
            .GroupBy(x => x.TypeOfNormalBossMaterial)
            .Select(x => new MaterialSet(x.FirstOrDefault()?.Name, x.Key, Resources.GetString(Resource.String.Material_UsedIn_Ascension), x.ToList<Material>()))
            .ToList();
    }

    public List<MaterialSet> GetEliteEnemyWeaponAscensionMaterialSets(EliteEnemy enemy)
    {
        // Exact equality as for normal bosses, so there is at most one set, named through
        // ResolveName.
        return _provider.EliteEnemyWeaponAscensionMaterials
            .Where(x => enemy.WeaponAscensionMaterialsRewarded == x.TypeOfEliteEnemyMaterial)
            .GroupBy(x => x.TypeOfEliteEnemyMaterial)
            .Select(x => new MaterialSet(x.Key.ResolveName(), x.Key, Resources.GetString(Resource.String.Material_UsedIn_Upgradation), x.ToList<Material>()))
            .ToList();
    }

    public List<MaterialSet> GetLocalSpecialityMaterialSets(Location nation)
    {
        // Filters by exact location equality and groups by speciality type, so each speciality of
        // the nation becomes its own set, named after its first item.
        return _provider.LocalSpecialities
            .Where(x => x.Location == nation)
            .GroupBy(x => x.TypeOfLocalSpeciality)
            .Select(x => new MaterialSet(x.FirstOrDefault()?.Name, x.Key, Resources.GetString(Resource.String.Material_UsedIn_Ascension), x.ToList<Material>()))
            .ToList();
    }

    public List<MaterialSet> GetArtifactMaterialSets(IRewardArtifact source) 
    {
        // Groups ArtifactSets directly. ToList<Material> needs ArtifactSet to convert to Material,
        // and that conversion is what lets whole sets sit inside a MaterialSet.
        return _provider.ArtifactSets
            .Where(x => source.ArtifactsRewarded.HasFlag(x.TypeOfArtifact))
            .GroupBy(x => x.TypeOfArtifact)
            .Select(x => new MaterialSet(x.FirstOrDefault()?.Name, x.Key, Resources.GetString(Resource.String.Material_UsedIn_Artifact), x.ToList<Material>()))
            .ToList();
    }

    public List<MaterialSet> GetCommonEnemyMaterialSets(CommonEnemy enemy)
    {
        // Flag filter against the enemy's rewarded common materials. These sets carry the
        // enhancement label, the same label common drops get in the character and weapon
        // collections.
        return _provider.CommonEnemyAscensionMaterials
            .Where(x => enemy.CommonAscensionMaterialRewarded.HasFlag(x.TypeOfCommonEnemyMaterial))
            .GroupBy(x => x.TypeOfCommonEnemyMaterial)
            .Select(x => new MaterialSet(x.Key.ResolveName(), x.Key, Resources.GetString(Resource.String.Material_UsedIn_Enhancement), x.ToList<Material>()))
            .ToList();
    }

    public Mora GetMora()
    {
        return _provider.Mora;
    }

    public IntertwinedFate GetIntertwinedFate()
    {
        return _provider.IntertwinedFate;
    }

    public AcquaintFate GetAcquaintFate()
    {
        return _provider.AcquaintFate;
    }

    public OriginalResin GetOriginalResin()
    {
        return _provider.OriginalResin;
    }

    public List<Nation> GetNations()
    {
        return _provider.Nations;
    }

    public List<MaterialCollection> GetAscensionMaterialCollection(Character character)
    {
        // Builds five collections in a fixed display order: character ascension materials, normal
        // boss drop, common enemy drops, local speciality, and every character EXP material. The
        // boss and speciality entries wrap a single FirstOrDefault result, so a miss leaves a list
        // holding one null element rather than an empty list. The EXP entry uses literal English
        // strings instead of resource lookups.
        var collections = new List<MaterialCollection>
                {
                    new AscensionMaterialCollection
                    {
                        // The flag test keeps every material whose type bits are all in the
                        // character's value, so one value can select several materials. This set
                        // is named by enum formatting, while the others use ResolveName.
                        Materials = GetCharacterAscensionMaterials().Where(x => character.TypeOfCharacterAscensionMaterial.HasFlag(x.TypeOfCharacterAscensionMaterial)).ToList<Material>(),
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Name_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Ascension),
                        NameOfSet = string.Format("{0}", character.TypeOfCharacterAscensionMaterial),
                    },
                    new AscensionMaterialCollection
                    {
                        Materials = new List<Material>
                        {
                            GetNormalBossCharacterAscensionMaterials().FirstOrDefault(x => character.TypeOfNormalBossMaterial == x.TypeOfNormalBossMaterial),
                        },
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Boss_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Ascension),
                        NameOfSet = character.TypeOfNormalBossMaterial.ResolveName(),
                    },
                    new AscensionMaterialCollection
                    {
                        Materials = GetCommonEnemyAscensionMaterials().Where(x => character.TypeOfCommonEnemyMaterial.HasFlag(x.TypeOfCommonEnemyMaterial)).ToList<Material>(),
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Mob_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Enhancement),
                        NameOfSet = character.TypeOfCommonEnemyMaterial.ResolveName(),
                    },
                    new AscensionMaterialCollection
                    {
                        Materials = new List<Material>
                        {
                            GetLocalSpecialities().FirstOrDefault(x => x.TypeOfLocalSpeciality == character.TypeOfLocalSpeciality),
                        },
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Speciality_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Ascension),
                        NameOfSet = character.TypeOfLocalSpeciality.ResolveName()
                    },
                    new AscensionMaterialCollection
                    {
                        Materials = GetCharacterEnhancementMaterials().ToList<Material>(),
                        TypeOfMaterial = "Character Enhancement Material",
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_EXP),
                        NameOfSet = "Character EXP"
                    }
                };

        return collections;
    }

    public List<MaterialCollection> GetTalentMaterialCollection(Character character)
    {
        // Builds four collections: talent books, weekly boss drops, common enemy drops, and the
        // first event material in the provider list. The event entry is the same for every
        // character and does not depend on the character argument.
        var collections = new List<MaterialCollection>
                {
                    new TalentMaterialCollection
                    {
                        Materials = GetTalentBookMaterials().Where(x => character.TypeOfTalentBookMaterial.HasFlag(x.TypeOfTalentBookMaterial)).ToList<Material>(),
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_BooksOrDisks_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Talent),
                        NameOfSet = string.Format("{0}", character.TypeOfTalentBookMaterial)
                    },
                    new TalentMaterialCollection
                    {
                        Materials = GetWeeklyBossTalentMaterials().Where(x => character.TypeOfWeeklyBossMaterial.HasFlag(x.TypeOfWeeklyBossMaterial)).ToList<Material>(),
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_BossMaterial_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Talent),
                        NameOfSet = character.TypeOfWeeklyBossMaterial.ResolveName(),
                    },
                    new TalentMaterialCollection
                    {
                        Materials = GetCommonEnemyAscensionMaterials().Where(x => character.TypeOfCommonEnemyMaterial.HasFlag(x.TypeOfCommonEnemyMaterial)).ToList<Material>(),
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Mob_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Enhancement),
                        NameOfSet = character.TypeOfCommonEnemyMaterial.ResolveName(),
                    },
                    new TalentMaterialCollection
                    {
                        Materials = new List<Material>
                        {
                            GetEventMaterials().FirstOrDefault()
                        },
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Event_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Talent),
                        NameOfSet = Resources.GetString(Resource.String.Material_Event_1)
                    },
                };

        return collections;
    }

    public List<MaterialCollection> GetAscensionMaterialCollectionForTraveler(Traveler traveler)
    {
        // Traveler variant with four collections and no normal boss entry. Common drop names come
        // from traveler.GetNamedEnumerations with TypeOfCommon.Character, and the talent variant
        // passes TypeOfCommon.Talent instead.
        var collections = new List<MaterialCollection>
                {
                    new AscensionMaterialCollection
                    {
                        Materials = GetCharacterAscensionMaterials().Where(x => traveler.TypeOfCharacterAscensionMaterial.HasFlag(x.TypeOfCharacterAscensionMaterial)).ToList<Material>(),
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Name_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Ascension),
                        NameOfSet = string.Format("{0}", traveler.TypeOfCharacterAscensionMaterial)
                    },
                    new AscensionMaterialCollection
                    {
                        Materials = GetCommonEnemyAscensionMaterials()
                            .Where(x => traveler.TypeOfCommonEnemyMaterial.HasFlag(x.TypeOfCommonEnemyMaterial))
                            .ToList<Material>(),
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Mob_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Enhancement),
                        NameOfSet = traveler.GetNamedEnumerations(traveler.TypeOfCommonEnemyMaterial, TypeOfCommon.Character),
                    },
                    new AscensionMaterialCollection
                    {
                        Materials = new List<Material>
                        {
                            GetLocalSpecialities().FirstOrDefault(x => x.TypeOfLocalSpeciality == traveler.TypeOfLocalSpeciality),
                        },
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Speciality_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Ascension),
                        NameOfSet = traveler.TypeOfLocalSpeciality.ResolveName()
                    },
                    new AscensionMaterialCollection
                    {
                        Materials = GetCharacterEnhancementMaterials().ToList<Material>(),
                        TypeOfMaterial = "Character Enhancement Material",
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_EXP),
                        NameOfSet = "Character EXP"
                    }
                };

        return collections;
    }

    public List<MaterialCollection> GetTalentMaterialCollectionForTraveler(Traveler traveler)
    {
        // Same four collections and order as GetTalentMaterialCollection. The book, boss and
        // common drop names come from GetNamedEnumerations instead of enum formatting or
        // ResolveName.
        var collections = new List<MaterialCollection>
                {
                    new TalentMaterialCollection
                    {
                        Materials = GetTalentBookMaterials().Where(x => traveler.TypeOfTalentBookMaterial.HasFlag(x.TypeOfTalentBookMaterial)).ToList<Material>(),
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_BooksOrDisks_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Talent),
                        NameOfSet = traveler.GetNamedEnumerations(traveler.TypeOfTalentBookMaterial, TypeOfCommon.Talent)
                    },
                    new TalentMaterialCollection
                    {
                        Materials = GetWeeklyBossTalentMaterials().Where(x => traveler.TypeOfWeeklyBossMaterial.HasFlag(x.TypeOfWeeklyBossMaterial)).ToList<Material>(),
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_BossMaterial_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Talent),
                        NameOfSet = traveler.GetNamedEnumerations(traveler.TypeOfWeeklyBossMaterial, TypeOfCommon.Talent)
                    },
                    new TalentMaterialCollection
                    {
                        Materials = GetCommonEnemyAscensionMaterials()
                            .Where(x => traveler.TypeOfCommonEnemyMaterial.HasFlag(x.TypeOfCommonEnemyMaterial))
                            .ToList<Material>(),
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Mob_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Enhancement),
                        NameOfSet = traveler.GetNamedEnumerations(traveler.TypeOfCommonEnemyMaterial, TypeOfCommon.Talent)
                    },
                    new TalentMaterialCollection
                    {
                        Materials = new List<Material>
                        {
                            GetEventMaterials().FirstOrDefault()
                        },
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Event_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Talent),
                        NameOfSet = Resources.GetString(Resource.String.Material_Event_1)
                    },
                };

        return collections;
    }

    public List<MaterialCollection> GetWeaponAscensionMaterialCollection(Weapon weapon)
    {
        // Builds four collections: weapon ascension materials, elite enemy drops, common enemy
        // drops, and every weapon EXP material. The last entry uses literal strings and the level
        // label.
        var collections = new List<MaterialCollection>
                {
                    new AscensionMaterialCollection
                    {
                        Materials = GetWeaponAscensionMaterials().Where(x => weapon.TypeOfWeaponAscensionMaterial.HasFlag(x.TypeOfWeaponAscensionMaterial)).ToList<Material>(),
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Forged_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Upgradation),
                        NameOfSet = weapon.TypeOfWeaponAscensionMaterial.ResolveName(),
                    },
                    new AscensionMaterialCollection
                    {
                        Materials = GetEliteEnemyWeaponAscensionMaterials().Where(x => weapon.TypeOfEliteEnemyMaterial.HasFlag(x.TypeOfEliteEnemyMaterial)).ToList<Material>(),
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Boss_Type_2),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Upgradation),
                        NameOfSet = weapon.TypeOfEliteEnemyMaterial.ResolveName(),
                    },
                    new AscensionMaterialCollection
                    {
                        Materials = GetCommonEnemyAscensionMaterials().Where(x => weapon.TypeOfCommonEnemyMaterial.HasFlag(x.TypeOfCommonEnemyMaterial)).ToList<Material>(),
                        TypeOfMaterial = Resources.GetString(Resource.String.Material_Mob_Type),
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Enhancement),
                        NameOfSet = weapon.TypeOfCommonEnemyMaterial.ResolveName(),
                    },
                    new AscensionMaterialCollection
                    {
                        Materials = GetWeaponEnhancementMaterials().ToList<Material>(),
                        TypeOfMaterial = "Weapon Enhancement Material",
                        PurposeOfMaterial = Resources.GetString(Resource.String.Material_UsedIn_Level),
                        NameOfSet = "Weapon EXP"
                    },
                };

        return collections;
    }

    public Dictionary<Character, DateTime> GetCharacterBirthdays()
    {
        var result = new Dictionary<Character, DateTime>();

        try
        {
            var characters = GetCharacters();

            foreach (var character in characters)
            {
                // Birthday text must parse exactly as "MMMM dd" in the invariant culture: a full
                // English month name, a space, then the day. Entries that fail to parse are
                // skipped without an error.
                if (DateTime.TryParseExact(character.Birthday, "MMMM dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var monthDay))
                {
                    // Only the month and day from the parse are kept, and the year is set to the
                    // current one.
                    var birthday = new DateTime(DateTime.Now.Year, monthDay.Month, monthDay.Day);

                    // A date that has already passed this year moves to next year, so every stored
                    // value is today or later. Today's date stays in the current year. Example: a
                    // January birthday checked in June is stored as January of next year.
                    if (birthday < DateTime.Today)
                    {
                        birthday = birthday.AddYears(1);
                    }

                    // Add throws on a duplicate key, so the same Character object appearing twice
                    // would end in the catch block.
                    result.Add(character, birthday);
                }
            }

            // Rebuilds the dictionary from entries sorted by date, soonest first. The loop below
            // reads the first entry as the next birthday.
            result = result.OrderBy(x => x.Value)
                .ToDictionary(x => x.Key, x => x.Value);

            foreach (var item in result)
            {
                // Every stored date is today or later, so the first entry passes this test. Only
                // the soonest birthday is written to the console before the loop stops.
                if (item.Value >= DateTime.Today)
                {
                    System.Console.WriteLine($"Next Birthday: {item.Key} @ {item.Value.ToLongDateString()}");
                    break;
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception goes to ExceptionManager, and the method still returns result, which
            // holds whatever was added before the failure.
            Singleton<ExceptionManager>.Instance.HandleException<GIDatabase>("GetCharacterBirthdays", ex);
        }

        return result;
    }

    public List<Namecard> GetNamecards()
    {
        return _provider.Namecards;
    }

    public bool TryGetNamecard(string name, out Namecard namecard)
    {
        // The assignment inside the expression sets namecard and tests it in one step. The first
        // name match wins.
        return (namecard = _provider.Namecards.FirstOrDefault(x => x.Name == name)) is not null;
    }

    public List<CharacterWishBanner> GetCharacterWishBanners()
    {
        return _provider.CharacterWishBanners;
    }

    public WeaponWishBanner GetWeaponWishBanner()
    {
        return _provider.WeaponWishBanner;
    }

    public StandardWishBanner GetStandardWishBanner()
    {
        return _provider.StandardWishBanner;
    }

    public bool TryGetMaterial(string name, out Material material)
    {
        // Non-artifact materials are searched first, so a name found in both resolves to the
        // non-artifact material. Both lists are rebuilt on every call.
        material = GetMaterials().FirstOrDefault(x => x.Name == name);

        if (material is null)
        {
            material = GetAllArtifacts().FirstOrDefault(x => x.Name == name);
        }

        return material is not null;
    }

    public bool TryGetDomain(string name, out Domain domain)
    {
        domain = GetDomains().FirstOrDefault(x => x.Name == name);

        return domain is not null;
    }

    public bool TryGetEnemy(string name, out Enemy enemy)
    {
        // The first name match in GetEnemies' order wins. A weekly boss therefore shadows a normal
        // boss, elite or common enemy with the same name.
        enemy = GetEnemies().FirstOrDefault(x => x.Name == name);

        return enemy is not null;
    }

    public List<Enemy> GetEnemies()
    {
        var result = new List<Enemy>();

        // Fixed order: weekly bosses, normal bosses, elite enemies, common enemies. This uses the
        // single elite and common enemy lists, not the group lists that GetEnemy searches.
        result.AddRange(GetWeeklyBosses());
        result.AddRange(GetNormalBosses());
        result.AddRange(GetEliteEnemies());
        result.AddRange(GetCommonEnemies());

        return result;
    }

    public List<Material> GetMaterials()
    {
        var result = new List<Material>();

        result.AddRange(GetCharacterAscensionMaterials());
        result.AddRange(GetNormalBossCharacterAscensionMaterials());
        result.AddRange(GetLocalSpecialities());
        result.AddRange(GetTalentBookMaterials());
        result.AddRange(GetWeeklyBossTalentMaterials());
        result.AddRange(GetEventMaterials());
        result.AddRange(GetWeaponAscensionMaterials());
        result.AddRange(GetEliteEnemyWeaponAscensionMaterials());
        result.AddRange(GetCommonEnemyAscensionMaterials());
        result.AddRange(GetCharacterEnhancementMaterials());
        result.AddRange(GetWeaponEnhancementMaterials());
        // ForgingOreData, Mora and Primogem are created again on each call, while resin and the
        // two fates come from the provider. The Mora in this list is therefore a different object
        // from the one GetMora returns.
        result.AddRange(new ForgingOreData().GetData());
        result.Add(new Mora());
        result.Add(GetOriginalResin());
        result.Add(new Primogem());
        result.Add(GetIntertwinedFate());
        result.Add(GetAcquaintFate());

        return result;
    }

    public List<Material> GetDevelopmentMaterials()
    {
        var result = new List<Material>();
        var enemyMaterials = new List<Material>();

        // Common and elite drops are merged, then sorted together by InventoryOrder. Every one
        // must implement ICommonDevelopmentMaterial; otherwise the as-cast gives null and reading
        // InventoryOrder throws NullReferenceException. OrderBy is stable, so items with equal
        // InventoryOrder keep common before elite.
        enemyMaterials.AddRanges(GetCommonEnemyAscensionMaterials(), GetEliteEnemyWeaponAscensionMaterials());

        result.AddRange(enemyMaterials.OrderBy(x => (x as ICommonDevelopmentMaterial).InventoryOrder));
        // The remaining categories are appended in this fixed sequence, each in provider order and
        // unsorted.
        result.AddRange(GetWeeklyBossTalentMaterials());
        result.AddRange(GetNormalBossCharacterAscensionMaterials());
        result.AddRange(GetCharacterAscensionMaterials());
        result.AddRange(GetTalentBookMaterials());
        result.AddRange(GetEventMaterials());
        result.AddRange(GetWeaponAscensionMaterials());
        result.AddRange(GetLocalSpecialities());

        return result;
    }

    public List<CharacterAscensionMaterial> GetCharacterAscensionMaterials(TypeOfCharacterAscensionMaterial flags)
    {
        // Keeps materials whose type bits are all present in flags.
        return GetCharacterAscensionMaterials()
            .Where(x => flags.HasFlag(x.TypeOfCharacterAscensionMaterial))
            .ToList();
    }

    public List<CharacterAscensionMaterial> GetCharacterAscensionMaterials(Element element)
    {
        // Exact element equality. An element with no materials gives an empty list.
        return GetCharacterAscensionMaterials()
            .Where(x => x.Element == element)
            .ToList();
    }

    public List<GameActivity> GetActivities()
    {
        return _provider.Activities;
    }

    public int ValidateCharacterOrWeaponLevel(int level)
    {
        // Clamps into the inclusive range 1 to 90 using relational patterns: 0 becomes 1, 95
        // becomes 90, and 40 stays 40. Weapons share these character bounds, since no separate
        // weapon level constant exists.
        return level switch
        {
            < CHARACTER_LEVEL_MIN => CHARACTER_LEVEL_MIN,
            > CHARACTER_LEVEL_MAX => CHARACTER_LEVEL_MAX,
            _ => level,
        };
    }

    public int ValidateFriendshipLevel(int level)
    {
        // Clamps into 1 to 10: 0 becomes 1, and 12 becomes 10.
        return level switch
        {
            < FRIENDSHIP_LEVEL_MIN => FRIENDSHIP_LEVEL_MIN,
            > FRIENDSHIP_LEVEL_MAX => FRIENDSHIP_LEVEL_MAX,
            _ => level,
        };
    }

    public int ValidateAscensionPhase(int phase)
    {

        // Clamps into 0 to 6: -1 becomes 0, and 7 becomes 6.
        return phase switch
        {
            < ASCENSION_LEVEL_MIN => ASCENSION_LEVEL_MIN,
            > ASCENSION_LEVEL_MAX => ASCENSION_LEVEL_MAX,
            _ => phase,
        };
    }

    public int ValidateTalentPhase(int phase)
    {
        // Clamps into 1 to 10: 0 becomes 1, and 11 becomes 10.
        return phase switch
        {
            < TALENT_LEVEL_MIN => TALENT_LEVEL_MIN,
            > TALENT_LEVEL_MAX => TALENT_LEVEL_MAX,
            _ => phase,
        };
    }

    public int ValidateConstellationLevel(int level)
    {
        // Clamps into 0 to 6: -2 becomes 0, 8 becomes 6, and 3 stays 3.
        return level switch
        {
            < CHARACTER_CONSTELLATION_MIN => CHARACTER_CONSTELLATION_MIN,
            > CHARACTER_CONSTELLATION_MAX => CHARACTER_CONSTELLATION_MAX,
            _ => level,
        };
    }
}
