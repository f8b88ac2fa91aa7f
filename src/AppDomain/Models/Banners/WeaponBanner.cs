/*
 * A wish banner with the weapon pity constant whose next-pity reports give a 75 percent featured
 * chance when no guarantee is held.
 */
using GenshinAssistant.Models.Banners;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.AppDomain.Models.Banners {
    internal class WeaponBanner : Banner {
        public override int FiveStarPity {
            get {
                return GIDatabase.WEAPON_WISH_PITY;
            }
        }

        public override NextPity GetNext5StarPity() {
            return new NextPity() {
                ChanceOfFeatured = FiveStarWishTracker.Guarantee ? 100 : 75,
                WishesUntilPity = FiveStarWishTracker.GetWishesUntilPity()
            };
        }

        /// <summary>
        /// The four-star report follows the same rule as the five-star one: 100 with a guarantee,
        /// otherwise 75.
        /// </summary>
        public override NextPity GetNext4StarPity() {
            return new NextPity() {
                ChanceOfFeatured = FourStarWishTracker.Guarantee ? 100 : 75,
                WishesUntilPity = FourStarWishTracker.GetWishesUntilPity()
            };
        }
    }
}
