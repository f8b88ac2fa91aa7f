using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Banners;
using GenshinAssistant.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.Persistance
{
    /// <summary>
    /// Keeps one stack of saved banners per banner kind and persists the whole object after every
    /// change. StoreBackup routes a banner to its list by runtime type. The TryGet methods pop the
    /// most recently stored banner of their kind.
    /// </summary>
    class WishBannerBackup : IStorable
    {
        public List<CharacterBanner> CharacterBanners { get; set; }

        public List<WeaponBanner> WeaponBanners { get; set; }

        public List<StandardBanner> StandardBanners { get; set; }

        public WishBannerBackup()
        {
            CharacterBanners = new List<CharacterBanner>();
            WeaponBanners = new List<WeaponBanner>();
            StandardBanners = new List<StandardBanner>();
        }

        public void StoreBackup(Banner banner)
        {
            // Matching is on the runtime type. A banner of any other type is ignored without
            // saving.
            switch (banner)
            {
                case CharacterBanner b:
                    CharacterBanners.Add(b);
                    break;

                case WeaponBanner b:
                    WeaponBanners.Add(b);
                    break;

                case StandardBanner b:
                    StandardBanners.Add(b);
                    break;

                default:
                    return;
            }

            Store();
        }

        public bool HasBackup(TypeOfBanner banner)
        {
            // Answers by banner type only, without reading anything back from disk.
            return banner switch
            {
                TypeOfBanner.Character => CharacterBanners.Count > 0,
                TypeOfBanner.Weapon => WeaponBanners.Count > 0,
                TypeOfBanner.Standard => StandardBanners.Count > 0,
                _ => false,
            };
        }

        public bool TryGetCharacterBannerBackup(out CharacterBanner banner)
        {
            // The last-added banner is returned first. An empty list gives null, and the method
            // returns false.
            banner = CharacterBanners.LastOrDefault();

            if (banner != null)
                CharacterBanners.Remove(banner);

            // Saves even when nothing was removed, so the file is rewritten on every call.
            Store();

            return banner != null;
        }

        public bool TryGetWeaponBannerBackup(out WeaponBanner banner)
        {
            // Same last-in, first-out behavior as the character list.
            banner = WeaponBanners.LastOrDefault();

            if (banner != null)
                WeaponBanners.Remove(banner);

            Store();

            return banner != null;
        }

        public bool TryGetStandardBannerBackup(out StandardBanner banner)
        {
            // Same last-in, first-out behavior as the character list.
            banner = StandardBanners.LastOrDefault();

            if (banner != null)
                StandardBanners.Remove(banner);

            Store();

            return banner != null;
        }

        public void Store()
        {
            // Writes every list to the wish banner backup file.
            DataStorage.StoreFile(this, Filename.WishBannerBackup);
        }
    }
}
