/*
 * Records wishes and reports pity for the character, weapon and standard banners, with one level
 * of undo. It works directly on the WishBanners instance owned by FileSystem. Before each change
 * it snapshots the affected banner into the stored wish banner backup, then mutates the banner and
 * persists WishBanners. Undo swaps the snapshot back in and persists again. Any TypeOfBanner value
 * outside the three handled cases is a no-op that returns an empty default, such as false, 0 or a
 * new NextPity.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Banners;
using GenshinAssistant.Models.Banners;
using GenshinAssistant.Persistance;

namespace GenshinAssistant.Singletons
{
    class PityTracker : Singleton<PityTracker>
    {
        public WishBanners WishBanners { get; }


        public PityTracker() : base()
        {
            // This is a reference to FileSystem's object, not a copy, so changes made here are
            // visible through FileSystem.Instance.WishBanners and are included in its JSON backup.
            WishBanners = FileSystem.Instance.WishBanners;
            // Storing backup wish banner file to ensure it will be stored in internal file system
            // if there is none created
            FileSystem.Instance.WishBannerBackup.Store();
        }

        /// <summary>
        /// The order is snapshot, then mutate, then store. Taking the backup first is what allows
        /// UndoLastWishAction to return the banner to its state before these wishes were added.
        /// </summary>
        public void AddWishes(TypeOfBanner typeOfBanner, List<Models.Banners.Wish> wishes)
        {
            switch (typeOfBanner)
            {
                case TypeOfBanner.Character:
                    BackupBanner(WishBanners.CharacterBanner);
                    WishBanners.CharacterBanner.AddWishes(wishes);
                    break;
                case TypeOfBanner.Weapon:
                    BackupBanner(WishBanners.WeaponBanner);
                    WishBanners.WeaponBanner.AddWishes(wishes);
                    break;
                case TypeOfBanner.Standard:
                    BackupBanner(WishBanners.StandardBanner);
                    WishBanners.StandardBanner.AddWishes(wishes);
                    break;
                // An unhandled banner type returns before the Store call below, so neither the
                // banner file nor the backup is written.
                default:
                    return;
            }

            WishBanners.Store();
        }

        public bool HasWishes(TypeOfBanner banner)
        {
            switch (banner)
            {
                case TypeOfBanner.Character:
                    return WishBanners.CharacterBanner.HasWishes();
                case TypeOfBanner.Weapon:
                    return WishBanners.WeaponBanner.HasWishes();
                case TypeOfBanner.Standard:
                    return WishBanners.StandardBanner.HasWishes();
                default:
                    return false;
            }
        }

        public int GetTotalWishCount(TypeOfBanner banner)
        {
            switch (banner)
            {
                case TypeOfBanner.Character:
                    return WishBanners.CharacterBanner.TotalWishes.Count;
                case TypeOfBanner.Weapon:
                    return WishBanners.WeaponBanner.TotalWishes.Count;
                case TypeOfBanner.Standard:
                    return WishBanners.StandardBanner.TotalWishes.Count;
                default:
                    return 0;
            }
        }

        public int GetFiveStarPity(TypeOfBanner banner)
        {
            switch (banner)
            {
                case TypeOfBanner.Character:
                    return WishBanners.CharacterBanner.FiveStarPity;
                case TypeOfBanner.Weapon:
                    return WishBanners.WeaponBanner.FiveStarPity;
                case TypeOfBanner.Standard:
                    return WishBanners.StandardBanner.FiveStarPity;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// This and GetNextFiveStarPity hand back whatever the banner computes. For an unknown type
        /// the caller gets a default-constructed NextPity rather than null.
        /// </summary>
        public NextPity GetNextFourStarPity(TypeOfBanner banner)
        {
            switch (banner)
            {
                case TypeOfBanner.Character:
                    return WishBanners.CharacterBanner.GetNext4StarPity();
                case TypeOfBanner.Weapon:
                    return WishBanners.WeaponBanner.GetNext4StarPity();
                case TypeOfBanner.Standard:
                    return WishBanners.StandardBanner.GetNext4StarPity();
                default:
                    return new NextPity();
            }
        }

        public NextPity GetNextFiveStarPity(TypeOfBanner banner)
        {
            switch (banner)
            {
                case TypeOfBanner.Character:
                    return WishBanners.CharacterBanner.GetNext5StarPity();
                case TypeOfBanner.Weapon:
                    return WishBanners.WeaponBanner.GetNext5StarPity();
                case TypeOfBanner.Standard:
                    return WishBanners.StandardBanner.GetNext5StarPity();
                default:
                    return new NextPity();
            }
        }

        /// <summary>
        /// Reads the backup from storage on each call, so the answer reflects what BackupBanner
        /// last persisted.
        /// </summary>
        public bool CanUndoLastAction(TypeOfBanner banner)
        {
            return FileSystem.Instance.WishBannerBackup.HasBackup(banner);
        }

        /// <summary>
        /// Only the banner of the given type is replaced, and only when its snapshot can be
        /// retrieved. If it cannot, WishBanners is left untouched and is not stored.
        /// </summary>
        public void UndoLastWishAction(TypeOfBanner banner)
        {
            lock (_lock)
            {
                // The backup is read once into a local because each property access goes back to
                // storage.
                var backup = FileSystem.Instance.WishBannerBackup;

                switch (banner)
                {
                    case TypeOfBanner.Character:
                        if (backup.TryGetCharacterBannerBackup(out var characterBanner))
                        {
                            WishBanners.CharacterBanner = characterBanner;
                            WishBanners.Store();
                        }
                        break;
                    case TypeOfBanner.Weapon:
                        if (backup.TryGetWeaponBannerBackup(out var weaponBanner))
                        {
                            WishBanners.WeaponBanner = weaponBanner;
                            WishBanners.Store();
                        }
                        break;
                    case TypeOfBanner.Standard:
                        if (backup.TryGetStandardBannerBackup(out var standardBanner))
                        {
                            WishBanners.StandardBanner = standardBanner;
                            WishBanners.Store();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Holding one reference means Store persists the same instance that StoreBackup just
        /// changed. Reading the property twice could produce separate objects, and the snapshot
        /// would not be written.
        /// </summary>
        private void BackupBanner(Banner banner)
        {
            lock (_lock)
            {
                var backup = FileSystem.Instance.WishBannerBackup;
                backup.StoreBackup(banner);
                backup.Store();
            }
        }

        /// <summary>
        /// Follows the same snapshot-then-mutate order as AddWishes, so a reset can also be undone.
        /// </summary>
        public void ResetBanner(TypeOfBanner banner)
        {
            switch (banner)
            {
                case TypeOfBanner.Character:
                    BackupBanner(WishBanners.CharacterBanner);
                    WishBanners.CharacterBanner.ResetBanner();
                    break;
                case TypeOfBanner.Weapon:
                    BackupBanner(WishBanners.WeaponBanner);
                    WishBanners.WeaponBanner.ResetBanner();
                    break;
                case TypeOfBanner.Standard:
                    BackupBanner(WishBanners.StandardBanner);
                    WishBanners.StandardBanner.ResetBanner();
                    break;
                default:
                    return;
            }

            WishBanners.Store();
        }
    }
}
