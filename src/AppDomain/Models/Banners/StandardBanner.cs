/*
 * The standard banner: its pity comes from GIDatabase's standard constant, and HasWishes counts
 * only recorded five-star wishes, ignoring any guarantee.
 */
using GenshinAssistant.Singletons;

namespace GenshinAssistant.AppDomain.Models.Banners {
    internal class StandardBanner : Banner {
        public override int FiveStarPity {
            get {
                return GIDatabase.STANDARD_WISH_PITY;
            }
        }

        public override bool HasWishes() {
            return FiveStarWishTracker.Wishes.Count > 0;
        }
    }
}
