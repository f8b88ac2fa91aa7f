/*
 * Models a character ascension gem whose elemental type and rarity determine how many a character
 * needs. The per-phase amounts and the totals come from the same rarity table, so the two methods
 * must be kept in step when either changes.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Database;
using System;
using System.Text;

namespace GenshinAssistant.AppDomain.Models.Materials
{
    internal class CharacterAscensionMaterial : Material, ICharacterAscensionMaterial, IInventoryItem
    {
        public TypeOfCharacterAscensionMaterial TypeOfCharacterAscensionMaterial { get; init; }
        public Element Element { get; init; }

        public override string PurposeOfMaterial { get; }
        public override string TypeOfMaterial { get; }
        public override int InventoryPosition => 7;

        /// <summary>
        /// The total is chosen from this material's own Rarity, and each value is the sum of the
        /// per-phase amounts below: rarity 3 gives 3 at phase One plus 6 at phase Two, which is 9.
        /// Unlisted rarities give 0.
        /// </summary>
        public int TotalAmountRequiredForCharacterAscension(IRarity entity)
            => Rarity switch
            {
                2 => 1,
                3 => 9,
                4 => 9,
                5 => 6,
                _ => 0,
            };

        public override Enum GetEnum() => TypeOfCharacterAscensionMaterial;

        /// <summary>
        /// TypeOfMaterial is fixed to ASCENSION_GEM and the purpose text is loaded from string
        /// resources; both are get-only once the object is built.
        /// </summary>
        public CharacterAscensionMaterial()
        {
            TypeOfMaterial = ASCENSION_GEM;
            PurposeOfMaterial = Resources.GetString(Resource.String.Material_Purpose_CharacterAscensionMaterial);
        }

        /// <summary>
        /// Each rarity is needed only in specific phases, e.g. rarity 4 needs 3 at phase Three and
        /// 6 at phase Four. Any other phase, or an unlisted rarity, yields 0.
        /// </summary>
        public int AmountRequiredForCharacterAscension(Phase phase, IRarity character)
            => Rarity switch
            {
                2 => phase switch
                {
                    Phase.Zero => 1,
                    _ => 0,
                },
                3 => phase switch
                {
                    Phase.One=> 3,
                    Phase.Two => 6,
                    _ => 0,
                },
                4 => phase switch
                {
                    Phase.Three => 3,
                    Phase.Four => 6,
                    _ => 0,
                },
                5 => phase switch
                {
                    Phase.Five => 6,
                    _ => 0
                },
                _ => 0,
            };

        public override string GetItemType() => TypeOfMaterial;
    }
}
