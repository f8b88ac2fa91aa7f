/*
 * Models a boss drop used for character ascension and linked to an Element. Per-phase amounts
 * apply only to Character instances that are not a Traveler. The total of 46 is the sum of those
 * phase amounts.
 */
using System;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;

namespace GenshinAssistant.AppDomain.Models.Materials
{
    internal class NormalBossMaterial : Material, ICharacterAscensionMaterial, IInventoryItem
    {
        public TypeOfNormalBossMaterial TypeOfNormalBossMaterial { get; init; }
        public Element Element { get; init; }
        public override string PurposeOfMaterial { get; }
        public override string TypeOfMaterial { get; }
        public override int InventoryPosition => 6;

        public NormalBossMaterial() 
        { 
            TypeOfMaterial = NORMAL_BOSS_MATERIAL;
            PurposeOfMaterial = Resources.GetString(Resource.String.ascension_characters);
        }

        public override string GetItemType() => TypeOfMaterial;

        public override Enum GetEnum() => TypeOfNormalBossMaterial;

        /// <summary>
        /// 2 + 4 + 8 + 12 + 20 = 46; this returns 46 for any entity, with no Traveler or Character
        /// check.
        /// </summary>
        public int TotalAmountRequiredForCharacterAscension(IRarity entity) => 46;

        /// <summary>
        /// The Traveler test comes before the Character test, so a Traveler costs 0 at every phase,
        /// as does any non-Character entity. Phase Zero and phases after Five also cost 0; for
        /// example, a regular character at Phase.Three needs 8.
        /// </summary>
        public int AmountRequiredForCharacterAscension(Phase phase, IRarity character) =>
            character is not Traveler
            && character is Character
                ? phase switch
                {
                    Phase.One => 2,
                    Phase.Two => 4,
                    Phase.Three => 8,
                    Phase.Four => 12,
                    Phase.Five => 20,
                    _ => 0
                }
                : 0;
    }
}
