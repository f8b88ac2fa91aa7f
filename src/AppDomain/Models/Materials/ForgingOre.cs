/*
 * Describes a forging ore as a material with fixed purpose and type strings and no associated
 * enum, so code that calls GetEnum on it receives null.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Views.Activities.Abstract;
using System;

namespace GenshinAssistant.AppDomain.Models.Materials
{
    internal class ForgingOre : Material
    {
        /// <summary>
        /// Returns 0, the same inventory position that Artifact uses.
        /// </summary>
        public override int InventoryPosition => 0;
        public override string PurposeOfMaterial { get; }
        public override string TypeOfMaterial { get; }

        public ForgingOre()
        {
            PurposeOfMaterial = "Forging Material";
            TypeOfMaterial = "Mining Resource";
        }

        /// <summary>
        /// Ores have no enum value, so any caller of GetEnum must be ready for null here.
        /// </summary>
        public override Enum GetEnum() => null;
        public override string GetItemType() => TypeOfMaterial;
    }
}
