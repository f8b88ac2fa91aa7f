using GenshinAssistant.Models.Banners;

namespace GenshinAssistant.AppDomain.Models.Banners {
    internal class WeaponBanner : Banner {
        public override int FiveStarPity {
            get {
                return 80;
            }
        }

        public override NextPity GetNext5StarPity() {
            return new NextPity() {
                ChanceOfFeatured = FiveStarWishTracker.Guarantee ? 100 : 75,
                WishesUntilPity = FiveStarWishTracker.GetWishesUntilPity()
            };
        }

        public override NextPity GetNext4StarPity() {
            return new NextPity() {
                ChanceOfFeatured = FourStarWishTracker.Guarantee ? 100 : 75,
                WishesUntilPity = FourStarWishTracker.GetWishesUntilPity()
            };
        }
    }
}
