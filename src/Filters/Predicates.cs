/*
 * Text search over game entities. Search(entity, text) picks the matcher registered for typeof(T)
 * and reports whether the entity's name, or one of the other listed fields, contains the text,
 * ignoring case. Because this is a static generic class, each closed Predicates<T> runs its own
 * static constructor and builds its own copy of the table.
 */
using GenshinAssistant.Extensions;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Filters
{
    internal static class Predicates<T>
    {
        /// <summary>
        /// Keyed by entity type. Each matcher first checks that the item really is that type, so a
        /// mismatch yields false.
        /// </summary>
        private static readonly Dictionary<Type, Func<T, string, bool>> _predicates;
        static Predicates()
        {
            _predicates = new Dictionary<Type, Func<T, string, bool>>
            {
                { typeof(Character), (item, text) =>
                    item is Character player && 
                        (player.DisplayName.Contains(text, System.StringComparison.OrdinalIgnoreCase) ||
                         (player.Element != 0 &&
                          player.Element.ToString().StartsWith(text, System.StringComparison.OrdinalIgnoreCase)))
                },
                { typeof(Weapon), (item, text) =>
                    item is Weapon weapon && 
                        (weapon.Name.Contains(text, System.StringComparison.OrdinalIgnoreCase) || 
                         weapon.TypeOfWeapon.ToString().Contains(text, System.StringComparison.OrdinalIgnoreCase) || 
                         weapon.Stat.Contains(text, System.StringComparison.OrdinalIgnoreCase)) 
                },
                { typeof(ArtifactSet), (item, text) =>
                    item is ArtifactSet set && 
                        (set.Name.Contains(text, System.StringComparison.OrdinalIgnoreCase) || 
                         set.Stat.Contains(text, System.StringComparison.OrdinalIgnoreCase))
                },
                { typeof(Material), (item, text) =>
                    item is Material material && 
                        (material.Name.Contains(text, System.StringComparison.OrdinalIgnoreCase) ||
                         material.PurposeOfMaterial.Contains(text, System.StringComparison.OrdinalIgnoreCase) || 
                         material.TypeOfMaterial.Contains(text, System.StringComparison.OrdinalIgnoreCase))
                },
                { typeof(Domain), (item, text) =>
                    item is Domain domain && (domain.Name.Contains(text, System.StringComparison.OrdinalIgnoreCase) || 
                                              domain.TypeOfMaterialDrop().Contains(text, System.StringComparison.OrdinalIgnoreCase))
                },
                { typeof(Enemy), (item, text) =>
                    item is Enemy enemy && (enemy.Name.Contains(text, System.StringComparison.OrdinalIgnoreCase) || 
                                            enemy.GetType().Name.Contains(text, System.StringComparison.OrdinalIgnoreCase))
                },
                { typeof(Namecard), (item, text) => 
                    item is Namecard card && (card.Name.Contains(text, System.StringComparison.OrdinalIgnoreCase) || 
                                              card.TypeOfNamecard.Contains(text, System.StringComparison.OrdinalIgnoreCase))
                }
            };
        }

        /// <summary>
        /// typeof(T) is looked up with the indexer, which throws KeyNotFoundException for a type
        /// that is not a key. The ?? false returns false when the stored matcher is null.
        /// </summary>
        public static bool Search(T entity, string text) => _predicates[typeof(T)]?.Invoke(entity, text) ?? false;
    }
}
