/*
 * Tracks one banner's wish history by feeding every added wish to a four-star and a five-star
 * WishTracker, and reports the next pity state from each of them. The five-star pity threshold
 * comes from the subclass, while four-star pity is fixed at ten in the constructor. Whenever the
 * five-star tracker's AddWish returns true, the four-star tracker's guarantee is reset.
 */
using GenshinAssistant.Models.Banners;
using GenshinAssistant.Models.Trackers;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Models.Banners; 

internal abstract class Banner {
    public abstract int FiveStarPity { get; }
    public int FourStarPity { get; }

    public List<Wish> TotalWishes {
        get; set;
    }

    public WishTracker FourStarWishTracker {
        get; set;
    }

    public WishTracker FiveStarWishTracker {
        get; set;
    }

    public Banner() {
        FourStarPity = 10;
        TotalWishes = new List<Wish>();
        FourStarWishTracker = new WishTracker() { Pity = FourStarPity, Rarity = 4 };
        // The abstract FiveStarPity is read here, during base construction; the overrides shown
        // return GIDatabase constants and use no subclass state.
        FiveStarWishTracker = new WishTracker() { Pity = FiveStarPity, Rarity = 5 };
    }

    public virtual bool HasWishes() {
        // A guarantee alone counts as having wishes here; StandardBanner drops that condition.
        return FiveStarWishTracker.Wishes.Count > 0 || FiveStarWishTracker.Guarantee;
    }

    public virtual void AddWishes(List<Wish> wishes) {
        for (int i = 0; i < wishes.Count; i++) {
            var wish = wishes[i];
            TotalWishes.Add(wish);
            FourStarWishTracker.AddWish(wish);

            // The four-star tracker gets the wish first, and its guarantee is reset only
            // afterwards, when the five-star AddWish returns true.
            if (FiveStarWishTracker.AddWish(wish))
                FourStarWishTracker.ResetGuarantee();
        }
    }

    public virtual NextPity GetNext4StarPity() {
        // Featured chance is 100 with a guarantee and 50 without; WeaponBanner uses 75 instead of
        // 50.
        return new NextPity() {
            ChanceOfFeatured = FourStarWishTracker.Guarantee ? 100 : 50,
            WishesUntilPity = FourStarWishTracker.GetWishesUntilPity()
        };
    }

    public virtual NextPity GetNext5StarPity() {
        return new NextPity() {
            ChanceOfFeatured = FiveStarWishTracker.Guarantee ? 100 : 50,
            WishesUntilPity = FiveStarWishTracker.GetWishesUntilPity()
        };
    }

    /// <summary>
    /// Clears both trackers' guarantees and the combined wish history.
    /// </summary>
    public void ResetBanner() {
        FiveStarWishTracker.ResetGuarantee();
        FourStarWishTracker.ResetGuarantee();
        TotalWishes.Clear();
    }
}
