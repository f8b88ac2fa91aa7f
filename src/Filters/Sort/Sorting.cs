/*
 * Reorders a caller's list of game entities in place, by a key named in SortByValue and a
 * direction given by SortOrder. Sort picks a helper from the list's generic element type, and each
 * helper maps the key name to a selector through a string switch, with a fallback key when nothing
 * matches. Each helper returns a fully built new list, which Sort then copies back into the
 * original list object. If the element type has no helper, the list ends up empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;

namespace GenshinAssistant.Filters.Sort
{
    /// <summary>
    /// Both settings are init-only, so one instance describes a single fixed sort that can be
    /// applied to many lists.
    /// </summary>
    internal struct Sorting
    {
        /// <summary>
        /// The helpers compare SortByValue against these labels with exact, case-sensitive string
        /// equality, so a label must match one of these values character for character to take
        /// effect.
        /// </summary>
        public const string ATK = "ATK";
        public const string HP = "HP";
        public const string DEF = "DEF";
        public const string STAT = "Stat";
        public const string NAME = "Name";
        public const string RARITY = "Rarity";
        public const string VISION = "Vision";
        public const string WEAPON_TYPE = "Weapon Type";
        public const string TYPE_OF_STAT = "Stat Type";
        public const string TYPE_OF_DOMAIN = "Domain Type";
        public const string TYPE_OF_ENEMY = "Enemy Type";
        public const string LOCATION = "Location";

        /// <summary>
        /// A null value, or a label that a helper does not handle, fails every constant pattern and
        /// falls through to that helper's default key.
        /// </summary>
        public string SortByValue { get; init; }
        /// <summary>
        /// Only Descending is tested; every other value produces ascending order.
        /// </summary>
        public SortOrder SortOrder { get; init; }
        
        /// <summary>
        /// The order is stable, so items with equal keys keep their input order.
        /// </summary>
        public void Sort<T>(List<T> items) where T : GIEntity
        {
            // This switch tests typeof(T), the static type argument, not the runtime types of the
            // elements. A List<GIEntity> full of Character objects therefore matches no case and
            // takes the empty-list default.
            var results = typeof(T) switch
            {
                var y when y == typeof(Character) => SortCharacters(items),
                var y when y == typeof(Weapon) => SortWeapons(items),
                var y when y == typeof(ArtifactSet) => SortArtifacts(items),
                var y when y == typeof(Material) => SortMaterials(items),
                var y when y == typeof(Domain) => SortDomains(items),
                var y when y == typeof(Enemy) => SortEnemies(items),
                _ => new List<T>()
            };

            // Clearing here is safe only because each helper wraps its OrderBy result in a new
            // List<T>, which fully enumerates the source first. If the helper returned the lazy
            // query instead, Clear would empty the source before it was read, and the list would
            // come back empty.
            items.Clear();
            items.AddRange(results);
        }

        /// <summary>
        /// Every element is read through As&lt;Character&gt;(). The ATK, HP and DEF keys take the
        /// value from the last entry that TryGetStats supplies, and use 0 when it returns false.
        /// For example, a character without stats sorts before any character whose last MaxATK is
        /// 120 in ascending order. Unhandled labels sort by DisplayName.
        /// </summary>
        private List<T> SortCharacters<T>(List<T> items) where T : GIEntity
        {
            // For the STAT label, characters are first grouped by the name of their stat, with
            // null treated as an empty string so those sort first in ascending order. Within each
            // group they are then ordered by the last entry's Stat value.
            return SortByValue switch
            {
                ATK => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Character>().TryGetStats(out var list) ? list.Last().MaxATK : 0)) : new List<T>(items.OrderBy(x => x.As<Character>().TryGetStats(out var list) ? list.Last().MaxATK : 0)),
                HP => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Character>().TryGetStats(out var list) ? list.Last().MaxHP : 0)) : new List<T>(items.OrderBy(x => x.As<Character>().TryGetStats(out var list) ? list.Last().MaxHP : 0)),
                DEF => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Character>().TryGetStats(out var list) ? list.Last().MaxDEF : 0)) : new List<T>(items.OrderBy(x => x.As<Character>().TryGetStats(out var list) ? list.Last().MaxDEF : 0)),
                STAT => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Character>().Stat ?? String.Empty).ThenByDescending(x => x.As<Character>().TryGetStats(out var list) ? list.Last().Stat : 0)) : new List<T>(items.OrderBy(x => x.As<Character>().Stat ?? String.Empty).ThenBy(x => x.As<Character>().TryGetStats(out var list) ? list.Last().Stat : 0)),
                RARITY => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Character>().Rarity)) : new List<T>(items.OrderBy(x => x.As<Character>().Rarity)),
                VISION => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Character>().Element)) : new List<T>(items.OrderBy(x => x.As<Character>().Element)),
                WEAPON_TYPE => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Character>().TypeOfWeapon)) : new List<T>(items.OrderBy(x => x.As<Character>().TypeOfWeapon)),
                _ => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Character>().DisplayName)) : new List<T>(items.OrderBy(x => x.As<Character>().DisplayName))
            };
        }

        /// <summary>
        /// For the STAT label, weapons are ordered by stat name and then by the last entry's
        /// MaxStat, with 0 when no stats are available. Any label not handled here, including
        /// RARITY, falls through to Rarity.
        /// </summary>
        private List<T> SortWeapons<T>(List<T> items) where T : GIEntity
        {
            return SortByValue switch
            {
                ATK => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Weapon>().TryGetStats(out var list) ? list.Last().MaxATK : 0)) : new List<T>(items.OrderBy(x => x.As<Weapon>().TryGetStats(out var list) ? list.Last().MaxATK : 0)),
                STAT => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Weapon>().Stat).ThenByDescending(x => x.As<Weapon>().TryGetStats(out var list) ? list.Last().MaxStat : 0)) : new List<T>(items.OrderBy(x => x.As<Weapon>().Stat).ThenBy(x => x.As<Weapon>().TryGetStats(out var list) ? list.Last().MaxStat : 0)),
                NAME => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Weapon>().Name)) : new List<T>(items.OrderBy(x => x.As<Weapon>().Name)),
                WEAPON_TYPE => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Weapon>().TypeOfWeapon)) : new List<T>(items.OrderBy(x => x.As<Weapon>().TypeOfWeapon)),
                _ => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Weapon>().Rarity)) : new List<T>(items.OrderBy(x => x.As<Weapon>().Rarity))
            };
        }

        /// <summary>
        /// The fallback uses the Name from GIEntity directly, so it needs no cast.
        /// </summary>
        private List<T> SortArtifacts<T>(List<T> items) where T : GIEntity
        {
            return SortByValue switch
            {
                RARITY => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<ArtifactSet>().Rarity)) : new List<T>(items.OrderBy(x => x.As<ArtifactSet>().Rarity)),
                STAT => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<ArtifactSet>().Stat)) : new List<T>(items.OrderBy(x => x.As<ArtifactSet>().Stat)),
                _ => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.Name)) : new List<T>(items.OrderBy(x => x.Name))
            };
        }

        /// <summary>
        /// Only NAME and RARITY are recognised here, and any other label falls back to the same
        /// Name ordering that NAME uses.
        /// </summary>
        private List<T> SortMaterials<T>(List<T> items) where T : GIEntity
        {
            return SortByValue switch
            {
                NAME => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Material>().Name)) : new List<T>(items.OrderBy(x => x.As<Material>().Name)),
                RARITY => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Material>().Rarity)) : new List<T>(items.OrderBy(x => x.As<Material>().Rarity)),
                _ => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.Name)) : new List<T>(items.OrderBy(x => x.Name))
            };
        }

        /// <summary>
        /// LOCATION orders domains by their Location value; any other label sorts them by name.
        /// </summary>
        private List<T> SortDomains<T>(List<T> items) where T : GIEntity
        {
            return SortByValue switch
            {
                NAME => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Domain>().Name)) : new List<T>(items.OrderBy(x => x.As<Domain>().Name)),
                LOCATION => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Domain>().Location)) : new List<T>(items.OrderBy(x => x.As<Domain>().Location)),
                _ => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.Name)) : new List<T>(items.OrderBy(x => x.Name))
            };
        }

        /// <summary>
        /// For TYPE_OF_ENEMY, the key is the result of calling TypeOfEnemy() on each element.
        /// OrderBy computes that key once per element before it compares anything.
        /// </summary>
        private List<T> SortEnemies<T>(List<T> items) where T : GIEntity
        {
            return SortByValue switch
            {
                NAME => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Enemy>().Name)) : new List<T>(items.OrderBy(x => x.As<Enemy>().Name)),
                TYPE_OF_ENEMY => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Enemy>().TypeOfEnemy())) : new List<T>(items.OrderBy(x => x.As<Enemy>().TypeOfEnemy())),
                LOCATION => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.As<Enemy>().Location)) : new List<T>(items.OrderBy(x => x.As<Enemy>().Location)),
                _ => SortOrder == SortOrder.Descending ? new List<T>(items.OrderByDescending(x => x.Name)) : new List<T>(items.OrderBy(x => x.Name))
            };
        }
    }
}
