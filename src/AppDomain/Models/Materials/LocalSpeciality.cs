/*
 * Models a regional speciality used for character ascension, tagged with the Location it comes
 * from. The per-phase cost depends only on the phase. The total of 168 is the sum of those phase
 * amounts, so both must change together.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Interfaces;
using System;

namespace GenshinAssistant.AppDomain.Models.Materials
{
    internal class LocalSpeciality : Material, ICharacterAscensionMaterial, IInventoryItem
    {
        public TypeOfLocalSpeciality TypeOfLocalSpeciality { get; init; }
        public Location Location { get; init; }
        public override string PurposeOfMaterial { get; }
        public override string TypeOfMaterial { get; }
        public override int InventoryPosition => 11;
        /// <summary>
        /// Display label built from the Location enum's name; GetItemType returns this instead of
        /// the fixed TypeOfMaterial that the other materials return.
        /// </summary>
        public string TypeOfSpeciality => $"Local Speciality of {Location}";

        public LocalSpeciality() 
        {
            TypeOfMaterial = LOCAL_SPECIALITY;
            PurposeOfMaterial = Resources.GetString(Resource.String.ascension_characters);
        }

        public override string GetItemType() => TypeOfSpeciality;

        public override Enum GetEnum() => TypeOfLocalSpeciality;

        /// <summary>
        /// 3 + 10 + 20 + 30 + 45 + 60 = 168, the same for every entity.
        /// </summary>
        public int TotalAmountRequiredForCharacterAscension(IRarity entity) => 168;

        /// <summary>
        /// The character argument is unused, and phases after Five yield 0.
        /// </summary>
        public int AmountRequiredForCharacterAscension(Phase phase, IRarity character) 
        { 
            return phase switch
            {
                Phase.Zero => 3,
                Phase.One => 10,
                Phase.Two => 20,
                Phase.Three => 30,
                Phase.Four => 45,
                Phase.Five => 60,
                _ => 0
            };
        }
    }
}
