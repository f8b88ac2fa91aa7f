/*
 * Describes one saved team slot: a character name, a weapon name, up to three artifact set names,
 * a nickname, a role and a farming filter for that slot. Names are looked up in
 * GIDatabase.Instance on every call, and nothing is cached. RequiresMaterial combines these
 * lookups with the filter flags to decide whether the slot needs a given material. Equality and
 * hashing use only the character name, so two slots with the same character compare equal whatever
 * their gear.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Factory;
using GenshinAssistant.Filters.Farming;
using GenshinAssistant.Singletons;
using System;

namespace GenshinAssistant.Models.Collections
{
    class EntityCollection : IEquatable<EntityCollection>
    {
        public virtual string Character { get; set; }
        public string Weapon { get; set; }
        public string ArtifactSet_1 { get; set; }
        public string ArtifactSet_2 { get; set; }
        public string ArtifactSet_3 { get; set; }
        public string Nickname { get; set; }
        public Role Role { get; set; }
        /// <summary>
        /// RequiresMaterial reads this property directly rather than through GetFilter, so it must
        /// not be null when materials are checked.
        /// </summary>
        public EntityFarmingFilter EntityFarmingFilter { get; set; }

        public EntityCollection()
        {
            EntityFarmingFilter = FilterFactory.CreateNewEntityFarmingFilter();
        }

        public static EntityCollection From(Character character)
        {
            // A traveler becomes a TravelerEntityCollection that also keeps the element. Any other
            // character gets a plain collection with only its name, so weapon and artifact names
            // start as null.
            return character is AppDomain.Models.Entities.Traveler 
            ? new TravelerEntityCollection 
            { 
                Character = character.Name,
                Element = character.Element
            } 
            : new EntityCollection { Character = character.Name };    
        }

        public Character GetCharacter()
        {
            // The lookup result is ignored, and the caller receives whatever TryGetCharacter left
            // in its out value.
            TryGetCharacter(out Character character);
            return character;
        }

        public virtual bool TryGetCharacter(out Character character)
        {
            return GIDatabase.Instance.TryGetCharacter(Character, out character);
        }

        public bool TryGetWeapon(out Weapon weapon)
        {
            return GIDatabase.Instance.TryGetWeapon(Weapon, out weapon);
        }

        public bool TryGetArtifactSet1(out ArtifactSet artifact)
        {
            return GIDatabase.Instance.TryGetArtifact(ArtifactSet_1, out artifact);
        }

        public bool TryGetArtifactSet2(out ArtifactSet artifact)
        {
            return GIDatabase.Instance.TryGetArtifact(ArtifactSet_2, out artifact);
        }

        public bool TryGetArtifactSet3(out ArtifactSet artifact)
        {
            return GIDatabase.Instance.TryGetArtifact(ArtifactSet_3, out artifact);
        }

        public EntityFarmingFilter GetFilter()
        {
            // If the filter is null, a new all-on filter is created and stored, so later direct
            // reads of the property also see it.
            return EntityFarmingFilter ?? (EntityFarmingFilter = FilterFactory.CreateNewEntityFarmingFilter());
        }

        /// <summary>
        /// Sends a boxed enum to the typed overload that matches its runtime type. Each arm passes
        /// a typed variable, so overload resolution picks the specific method and not this one
        /// again. Enums of any other type return false.
        /// </summary>
        public bool RequiresMaterial(Enum material) => material switch
        {
            TypeOfCharacterAscensionMaterial e => RequiresMaterial(e),
            TypeOfNormalBossMaterial e => RequiresMaterial(e),
            TypeOfLocalSpeciality e => RequiresMaterial(e),
            TypeOfTalentBookMaterial e => RequiresMaterial(e),
            TypeOfWeeklyBossMaterial e => RequiresMaterial(e),
            TypeOfCommonEnemyMaterial e => RequiresMaterial(e),
            TypeOfWeaponAscensionMaterial e => RequiresMaterial(e),
            TypeOfEliteEnemyMaterial e => RequiresMaterial(e),
            TypeOfArtifact e => RequiresMaterial(e),
            _ => false
        };

        /// <summary>
        /// Character ascension gems, like normal boss drops and local specialities below, are gated
        /// by CharacterAscension and must match exactly.
        /// </summary>
        public bool RequiresMaterial(TypeOfCharacterAscensionMaterial material) => 
            EntityFarmingFilter.CharacterAscension 
            && TryGetCharacter(out Character character) && character.TypeOfCharacterAscensionMaterial == material;

        /// <summary>
        /// Either source can satisfy this check. The character's drops count only when
        /// CommonAscension is on, and the weapon's only when WeaponAscension is on; both are tested
        /// with HasFlag. For example, with CommonAscension off and WeaponAscension on, only the
        /// weapon's flags matter.
        /// </summary>
        public bool RequiresMaterial(TypeOfCommonEnemyMaterial material) => 
            (EntityFarmingFilter.CommonAscension 
            && TryGetCharacter(out Character character) && character.TypeOfCommonEnemyMaterial.HasFlag(material)) 
            || (EntityFarmingFilter.WeaponAscension && TryGetWeapon(out Weapon weapon) && weapon.TypeOfCommonEnemyMaterial.HasFlag(material));

        public bool RequiresMaterial(TypeOfTalentBookMaterial material) => 
            EntityFarmingFilter.CharacterTalent 
            && TryGetCharacter(out Character character) && character.TypeOfTalentBookMaterial.HasFlag(material);

        /// <summary>
        /// Weekly boss drops are gated by CharacterTalent, not by an ascension flag.
        /// </summary>
        public bool RequiresMaterial(TypeOfWeeklyBossMaterial material) => 
            EntityFarmingFilter.CharacterTalent 
            && TryGetCharacter(out Character character) && character.TypeOfWeeklyBossMaterial.HasFlag(material);

        public bool RequiresMaterial(TypeOfNormalBossMaterial material) => 
            EntityFarmingFilter.CharacterAscension 
            && TryGetCharacter(out Character character) && character.TypeOfNormalBossMaterial == material;

        public bool RequiresMaterial(TypeOfLocalSpeciality material) =>    
            EntityFarmingFilter.CharacterAscension 
            && TryGetCharacter(out Character character) && character.TypeOfLocalSpeciality == material;

        /// <summary>
        /// Weapon ascension drops, like elite enemy drops below, depend only on the weapon under
        /// WeaponAscension and must match exactly.
        /// </summary>
        public bool RequiresMaterial(TypeOfWeaponAscensionMaterial material) => 
            EntityFarmingFilter.WeaponAscension 
            && TryGetWeapon(out Weapon weapon) && weapon.TypeOfWeaponAscensionMaterial == material;

        public bool RequiresMaterial(TypeOfEliteEnemyMaterial material) => 
            EntityFarmingFilter.WeaponAscension 
            && TryGetWeapon(out Weapon weapon) && weapon.TypeOfEliteEnemyMaterial == material;

        /// <summary>
        /// The non-short-circuiting | runs all three set lookups even after a match. Any enabled
        /// set whose flags contain the material makes the result true.
        /// </summary>
        public bool RequiresMaterial(TypeOfArtifact material) =>
            (EntityFarmingFilter.ArtifactSet_1 && TryGetArtifactSet1(out var art1) && art1.TypeOfArtifact.HasFlag(material))
            | (EntityFarmingFilter.ArtifactSet_2 && TryGetArtifactSet2(out var art2) && art2.TypeOfArtifact.HasFlag(material))
            | (EntityFarmingFilter.ArtifactSet_3 && TryGetArtifactSet3(out var art3) && art3.TypeOfArtifact.HasFlag(material));    

        public override string ToString()
        {
            return Character ?? "Unknown";
        }

        /// <summary>
        /// Any EntityCollection, including a derived one, matches on Character alone. Other types
        /// fall through to object.Equals, which compares references.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is null)
                return false;

            if (obj is EntityCollection entity)
                return Character == entity.Character;

            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            // Hashes only Character, the same field Equals compares, so equal slots share a hash.
            return HashCode.Combine(Character);
        }
        public bool Equals(EntityCollection other)
        {
            // Two slots whose character names are both null also count as equal.
            return other != null && Character == other.Character;
        }
    }
}
