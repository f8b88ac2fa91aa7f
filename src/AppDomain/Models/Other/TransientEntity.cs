/*
 * Turns an entity known only by its name and a type string into an icon number by looking the name
 * up in the shared GIDatabase singleton. The type string decides which lookup runs.
 */
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Singletons;
using System;

namespace GenshinAssistant.AppDomain.Models.Other
{
    internal class TransientEntity
    {
        public string Name { get; set; }
        public string TypeOfEntity { get; set; }

        /// <summary>
        /// Icon is recomputed on every read, so it always follows the current Name and
        /// TypeOfEntity.
        /// </summary>
        public int Icon => GetIcon();

        private int GetIcon()
        {
            // Matching is exact and case-sensitive. "Character" and "Traveler" share the character
            // lookup, and any other value, including null, yields 0.
            switch (TypeOfEntity)
            {
                case "Character":
                case "Traveler":
                    Singleton<GIDatabase>.Instance.TryGetCharacter(Name, out var character);
                    return character.Icon;
                case "Weapon":
                    Singleton<GIDatabase>.Instance.TryGetWeapon(Name, out var weapon);
                    return weapon.Icon;
                case "ArtifactSet":
                    Singleton<GIDatabase>.Instance.TryGetArtifact(Name, out var artifact);
                    return artifact.Icon;
                case "Material":
                    Singleton<GIDatabase>.Instance.TryGetMaterial(Name, out var material);
                    return material.Icon;
                case "Enemy":
                    Singleton<GIDatabase>.Instance.TryGetEnemy(Name, out var enemy);
                    return enemy.Icon;
                default:
                    return 0;
            }
        }
    }
}
