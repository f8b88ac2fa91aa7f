/*
 * A wish banner whose five-star pity threshold is GIDatabase's character wish pity constant.
 */
using GenshinAssistant.Singletons;

namespace GenshinAssistant.AppDomain.Models.Banners {
    internal class CharacterBanner : Banner {
        public override int FiveStarPity {
            get {
                return GIDatabase.CHARACTER_WISH_PITY;
            }
        }
    }
}
