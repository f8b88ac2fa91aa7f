namespace GenshinAssistant.AppDomain.Models.Banners {
    internal class CharacterBanner : Banner {
        public override int FiveStarPity {
            get {
                return 90;
            }
        }
    }
}
