/*
 * Pairs a weapon name with a refinement level, formats that level for display and looks the weapon
 * up by name in the shared game database.
 */
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Singletons;
using System.Linq;

namespace GenshinAssistant.AppDomain.Models.Builds
{
    internal class WeaponBuild
    {
        public string Weapon { get; init; }
        public int Refinement { get; init; }

        /// <summary>
        /// Below the database maximum the level is shown as a minimum, e.g. refinement 3 gives
        /// "R3+"; at the maximum the plus is dropped.
        /// </summary>
        public string GetRefinementString()
        {
            if (Refinement != GIDatabase.REFINEMENT_LEVEL_MAX)
                return string.Format("R{0}+", Refinement);

            return string.Format("R{0}", Refinement);
        }

        /// <summary>
        /// Matches on Name and returns null when no weapon has that name.
        /// </summary>
        public Weapon GetWeapon()
        {
            return Singleton<GIDatabase>.Instance.GetWeapons().FirstOrDefault(x => x.Name == Weapon);
        }
    }
}
