/*
 * Keeps the character, weapon and standard banners together as one storable unit. The constructor
 * creates all three empty, and Store writes the whole object through DataStorage under the
 * WishBanners file name.
 */
using GenshinAssistant.Interfaces;
using GenshinAssistant.Persistance;

namespace GenshinAssistant.AppDomain.Models.Banners {
    internal class WishBanners : IStorable {
        public CharacterBanner CharacterBanner {
            get; set;
        }

        public WeaponBanner WeaponBanner {
            get; set;
        }

        public StandardBanner StandardBanner {
            get; set;
        }

        public WishBanners() {
            CharacterBanner = new CharacterBanner();
            WeaponBanner = new WeaponBanner();
            StandardBanner = new StandardBanner();
        }

        public void Store() {
            DataStorage.StoreFile(this, Filename.WishBanners);
        }
    }
}
