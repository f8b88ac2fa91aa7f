/*
 * Models an event reward that is consumed during talent level-up and needed as a single unit at
 * one phase. The constructor sets a fixed type and a localized purpose, and inventory slot 9
 * places it.
 */
using System;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Talents;

namespace GenshinAssistant.AppDomain.Models.Materials
{
    internal class EventMaterial : Material, ITalentLevelUpMaterial, IInventoryItem
    {
        public TypeOfEventMaterial TypeOfEventMaterial { get; init; }
        public override string PurposeOfMaterial { get; }
        public override string TypeOfMaterial { get; }
        public override int InventoryPosition => 9;

        public override Enum GetEnum() => TypeOfEventMaterial;

        public EventMaterial()
        {
            TypeOfMaterial = EVENT_MATERIAL;
            PurposeOfMaterial = Resources.GetString(Resource.String.talent_level_up_talent_books);
        }

        public override string GetItemType() => TypeOfMaterial;
        
        /// <summary>
        /// Returns 1 for any entity, matching the single unit charged at Phase.Nine below.
        /// </summary>
        public int TotalAmountRequiredForTalentLevelUp(IRarity entity) => 1;

        /// <summary>
        /// The character and talent are ignored: only Phase.Nine costs one unit, and every other
        /// phase costs 0.
        /// </summary>
        public int AmountRequiredForTalentLevelUp(Phase phase, IRarity character, Talent talent) =>
            phase == Phase.Nine
                ? 1
                : 0;
    }
}
