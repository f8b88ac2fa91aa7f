namespace GenshinAssistant.AppDomain.Models.Banners {
    internal class StandardBanner : Banner {
        public override int FiveStarPity {
            get {
                return 90;
            }
        }

        public override bool HasWishes() {
            return FiveStarWishTracker.Wishes.Count > 0;
        }
    }
}
