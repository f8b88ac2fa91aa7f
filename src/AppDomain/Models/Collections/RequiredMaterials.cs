/*
 * Builds the list of materials a character, weapon or talent needs by filtering the GIDatabase
 * catalog lists with the entity's own requirement checks, then wraps that list in the matching
 * subclass. Subclasses supply the per-level and remaining-amount arithmetic through the abstract
 * methods. Character ascension lists are cached in a static dictionary keyed by character name, so
 * each character's list is built once and later calls return the same instance. Weapon,
 * enhancement and talent lists are built anew on every call.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Exceptions;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.AppDomain.Models.Talents;
using GenshinAssistant.Singletons;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.AppDomain.Models.Collections
{
    abstract class RequiredMaterials
    {
        private static Dictionary<string, RequiredCharacterAscensionMaterials> RequiredCharacterAscensionMaterialCache { get; }
        private static Dictionary<string, RequiredWeaponAscensionMaterials> RequiredWeaponAscensionMaterialCache { get; }
        private static Dictionary<string, RequiredTalentMaterials> RequiredTalentMaterialCache { get; }

        public List<Material> Materials { get; }

        static RequiredMaterials()
        {
            RequiredCharacterAscensionMaterialCache = new Dictionary<string, RequiredCharacterAscensionMaterials>();
            RequiredWeaponAscensionMaterialCache = new Dictionary<string, RequiredWeaponAscensionMaterials>();
            RequiredTalentMaterialCache = new Dictionary<string, RequiredTalentMaterials>();
        }

        public RequiredMaterials(List<Material> materials)
        {
            Materials = materials;
        }

        public abstract int GetAmountRequired(int level, Material material);

        public abstract int GetAmountRemaining(int level, int max, Material material);

        public abstract int GetMoraRequired(int level, Mora mora);

        public abstract int GetMoraRemaining(int phase, int max, Mora mora);

        /// <summary>
        /// Dispatches on the runtime type so that callers holding only an IRarity reach the typed
        /// overloads. Anything other than Character or Weapon throws UnknownEntityException.
        /// </summary>
        public static RequiredMaterials GetRequiredAscensionMaterials(GIDatabase database, IRarity entity)
        {
            if (entity is Character character)
                return GetRequiredAscensionMaterials(database, character);
            else if (entity is Weapon weapon)
                return GetRequiredAscensionMaterials(database, weapon);
            else
                throw new UnknownEntityException<IRarity>(nameof(GetRequiredAscensionMaterials));
        }

        public static RequiredCharacterAscensionMaterials GetRequiredAscensionMaterials(GIDatabase database, Character character)
        {
            // A cache hit returns the stored instance without reading database, so once a name has
            // been built from one database it keeps that list for the life of the process.
            if (RequiredCharacterAscensionMaterialCache.TryGetValue(character.Name, out RequiredCharacterAscensionMaterials cached))
                return cached;

            // The list keeps the category order below: character ascension materials, normal boss
            // materials, local specialities, then common enemy materials, each filtered by the
            // character's requirement check.
            var materials = new List<Material>();
            materials.AddRange(database.GetCharacterAscensionMaterials().Where(x => character.RequiresMaterialForCharacterAscension(x.GetEnum())));
            materials.AddRange(database.GetNormalBossCharacterAscensionMaterials().Where(x => character.RequiresMaterialForCharacterAscension(x.GetEnum())));
            materials.AddRange(database.GetLocalSpecialities().Where(x => character.RequiresMaterialForCharacterAscension(x.GetEnum())));
            materials.AddRange(database.GetCommonEnemyAscensionMaterials().Where(x => character.RequiresMaterialForCharacterAscension(x.GetEnum())));

            var result = new RequiredCharacterAscensionMaterials(character, materials);
            // Add throws on a duplicate key, but the TryGetValue check above means the name is not
            // yet present at this point.
            RequiredCharacterAscensionMaterialCache.Add(character.Name, result);

            return result;
        }

        /// <summary>
        /// Unlike the character overload, this one has no cache, so each call filters the database
        /// again and returns a new instance.
        /// </summary>
        public static RequiredWeaponAscensionMaterials GetRequiredAscensionMaterials(GIDatabase database, Weapon weapon)
        {
            var materials = new List<Material>();
            materials.AddRange(database.GetWeaponAscensionMaterials().Where(x => weapon.RequiresMaterial(x.GetEnum())));
            materials.AddRange(database.GetEliteEnemyWeaponAscensionMaterials().Where(x => weapon.RequiresMaterial(x.GetEnum())));
            materials.AddRange(database.GetCommonEnemyAscensionMaterials().Where(x => weapon.RequiresMaterial(x.GetEnum())));

            return new RequiredWeaponAscensionMaterials(weapon, materials);
        }

        /// <summary>
        /// Enhancement materials are sorted by ascending Rarity. An entity that is neither a
        /// Character nor a Weapon gets an empty list rather than an exception.
        /// </summary>
        public static RequiredEnhancementMaterials GetRequiredEnhancementMaterials(GIDatabase database, IRarity entity)
        {
            if (entity is Character)
                return new RequiredEnhancementMaterials(entity, new List<Material>(database.GetCharacterEnhancementMaterials().OrderBy(x => x.Rarity)));
            else if (entity is Weapon)
                return new RequiredEnhancementMaterials(entity, new List<Material>(database.GetWeaponEnhancementMaterials().OrderBy(x => x.Rarity)));
            else
                return new RequiredEnhancementMaterials(entity, new List<Material>());
        }

        /// <summary>
        /// Talent book and common enemy materials are filtered by the character. After that, one
        /// entry each is appended: the first matching weekly boss material and the first event
        /// material.
        /// </summary>
        public static RequiredTalentMaterials GetRequiredTalentMaterials(GIDatabase database, Character character, Talent talent)
        {
            var materials = new List<Material>();
            materials.AddRange(database.GetTalentBookMaterials().Where(x => character.RequiresMaterialForTalentLevelUp(x.GetEnum())));
            materials.AddRange(database.GetCommonEnemyAscensionMaterials().Where(x => character.RequiresMaterialForTalentLevelUp(x.GetEnum())));
            materials.Add(database.GetWeeklyBossTalentMaterials().FirstOrDefault(x => character.RequiresMaterialForTalentLevelUp(x.GetEnum())));
            materials.Add(database.GetEventMaterials().FirstOrDefault());

            return new RequiredTalentMaterials(character, talent, materials);
        }
    }
}
