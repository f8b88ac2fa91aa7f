using System.Collections.Generic;
using GenshinAssistant.Models.Banners;

namespace GenshinAssistant.Models.Trackers
{
    /// <summary>
    /// Wishes holds the misses since the last hit at Rarity. Pity is the length of a cycle.
    /// </summary>
    internal class WishTracker
    {
        public int Pity { get; set; }

        public int Rarity { get; set; }

        public List<Wish> Wishes { get; set; }

        public bool Guarantee { get; set; }

        public WishTracker()
        {
            // Wishes is still null here, so a new list is always created.
            Wishes ??= new List<Wish>();
        }

        /// <summary>
        /// Adds the wish and checks if pity has occured or not,
        /// if pity occurs, it'll reset the <see cref="Wishes"/> list
        /// </summary>
        /// <param name="wish">Wish instance</param>
        /// <returns></returns>
        public bool AddWish(Wish wish)
        {
            // if the wish rarity is equal to the tracked rarity
            if (wish.Rarity == Rarity)
            {
                // if featured
                if (wish.Featured)
                {
                    // A featured hit clears Guarantee, while a non-featured hit at the tracked
                    // rarity sets it. In both cases the hit itself is not stored in Wishes.
                    ResetGuarantee();

                    return true;
                }

                Reset();

                return true;
            }

            // add new wish
            Wishes.Add(wish);

            // reset the list if the list count is equal to the pity count
            if (Wishes.Count == Pity)
                Wishes.Clear();

            // Reaching Pity without a hit empties the list and leaves Guarantee unchanged. With
            // Pity 90, the 90th miss clears the count to 0. A Pity of 0 never matches after an
            // add, so the list keeps growing.
            return false;
        }

        /// <summary>
        /// Clears the <see cref="Wishes"/> list and sets <see cref="Guarantee"/> value as true
        /// </summary>
        public void Reset()
        {
            Wishes.Clear();

            Guarantee = true;
        }

        /// <summary>
        /// Clears the <see cref="Wishes"/> list and sets <see cref="Guarantee"/> value as false
        /// </summary>
        public void ResetGuarantee()
        {
            Wishes.Clear();

            Guarantee = false;
        }

        /// <summary>
        /// Gets the result of <see cref="Pity"/> subtracted by <see cref="Wishes"/>'s count
        /// </summary>
        public int GetWishesUntilPity()
        {
            // With Pity 90 and 30 misses, this returns 60. It goes negative if Pity is set below
            // the current count.
            return Pity - Wishes.Count;
        }
    }
}
